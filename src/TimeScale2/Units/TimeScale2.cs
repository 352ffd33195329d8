/*
 * Initializes the second form's unit: the static constructor runs the Delphi System and SysUtils
 * class constructors first, then calls the empty Initialize.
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
using Microsoft.Win32;
namespace TimeScale2.Units
{
	public sealed class TimeScale2
	{
		private static class Globals
		{
			private static SecondForm SecondForm;
		}

		static TimeScale2()
		{
			// System comes before SysUtils, so the base runtime unit is ready before anything
			// built on it.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			Initialize();
		}

		public static void Initialize()
		{
		}
	
	}
}
