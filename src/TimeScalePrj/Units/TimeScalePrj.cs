/*
 * Starts the application, first initializing the Delphi runtime and all three form units, then
 * running a TWinForm as the main window.
 */
using System;
using System.Configuration.Assemblies;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AxKnTViewLib;
using KnTViewLib;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using TimeScale.Units;
using TimeScale2.Units;
using TimeScale3.Units;
using Microsoft.Win32;
namespace TimeScalePrj.Units
{
	public sealed class TimeScalePrj
	{

		/// <summary>
		/// Windows Forms and the ActiveX view controls need a single-threaded apartment on the UI
		/// thread.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// Blocks in the message loop until this form closes, which ends the program.
			Application.Run(new TimeScale.TWinForm());
		}

		/// <summary>
		/// Runs before Main executes, so every unit is initialized before the form is created.
		/// </summary>
		static TimeScalePrj()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(TimeScale.Units.TimeScale).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(TimeScale2.Units.TimeScale2).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(TimeScale3.Units.TimeScale3).TypeHandle);
		}
	
	}
}
