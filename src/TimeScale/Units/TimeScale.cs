/*
 * Initializes the main form's unit: its static constructor makes the Delphi System and SysUtils
 * units, then both other form units, finish their static setup before its own Initialize runs.
 */
using System.Configuration.Assemblies;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AxKnTViewLib;
using KnTViewLib;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using TimeScale2.Units;
using TimeScale3.Units;
using Microsoft.Win32;
namespace TimeScale.Units
{
	public sealed class TimeScale
	{
		private static class Globals
		{
			private static TWinForm TWinForm;
		}

		static TimeScale()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			// RunClassConstructor is a no-op for a type already initialized, so repeating these
			// calls elsewhere is harmless.
			RuntimeHelpers.RunClassConstructor(typeof(TimeScale2.Units.TimeScale2).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(TimeScale3.Units.TimeScale3).TypeHandle);
			Initialize();
		}

		public static void Initialize()
		{
		}
	
	}
}
