/*
 * Initializes the third form's unit, forcing the Delphi System and SysUtils units to initialize
 * before calling its empty Initialize.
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
namespace TimeScale3.Units
{
	public sealed class TimeScale3
	{
		private static class Globals
		{
			private static ThirdForm ThirdForm;
		}

		static TimeScale3()
		{
			// Forcing these here means code in this unit can rely on both runtime units being set
			// up.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			Initialize();
		}

		public static void Initialize()
		{
		}
	
	}
}
