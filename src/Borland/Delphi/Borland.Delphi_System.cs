/*
 * Defines attributes that tag classes with a Delphi unit name and methods with an integer message
 * ID, plus a metaclass object that records the message attribute's type handle and builds
 * instances by ID. Static constructors chain, so first use of the metaclass runs the attribute's
 * class constructor, which in turn runs the Borland.Delphi.Units.System class constructor.
 */
#pragma warning disable 1591

namespace Borland.Delphi
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Borland.Delphi.Units;
	
	
	/// <summary>
	/// Names the Delphi unit that a class was declared in.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class TUnitNameAttribute : Attribute
	{
		internal string FUnitName;
		public TUnitNameAttribute(string AUnitName)
		{
			FUnitName = AUnitName;
		}
	}
	
	/// <summary>
	/// Base of the metaclass objects: each records the type that it stands for.
	/// </summary>
	public class TBaseClass
	{
		protected RuntimeTypeHandle FInstanceTypeHandle;
	}
	
	[AttributeUsage(AttributeTargets.Method, AllowMultiple=false)]
	[TUnitName("Borland.Delphi.System")]
	public class MessageMethodAttribute : Attribute
	{
		internal int FID;
		public MessageMethodAttribute(int AID)
		{
			FID = AID;
		}
		[Browsable(false)]
		public int ID
		{
			get
			{
				return FID;
			}
		}
		
		static MessageMethodAttribute()
		{
			// RunClassConstructor runs the unit's static constructor at most once, so repeated
			// triggers are harmless.
			RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.Units.System).TypeHandle);
		}
		
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MessageMethodAttributeMeta : TBaseClass
		{
			public static MessageMethodAttributeMeta Instance = new MessageMethodAttributeMeta();
			
			public MessageMethodAttributeMeta()
			{
				FInstanceTypeHandle = typeof (MessageMethodAttribute).TypeHandle;
			}
			
			static MessageMethodAttributeMeta()
			{
				RuntimeHelpers.RunClassConstructor(typeof (MessageMethodAttribute).TypeHandle);
			}
			
			/// <summary>
			/// Passes the ID straight through, so Create(5) returns an attribute whose ID reads 5.
			/// </summary>
			public virtual object Create(int AID)
			{
				return new MessageMethodAttribute(AID);
			}
		}
	} /* class MessageMethodAttribute */
	
} /* namespace Borland.Delphi */
