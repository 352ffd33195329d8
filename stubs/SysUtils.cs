// Stand-in for the unit class of Borland's VCL runtime unit SysUtils, which can't be had here.
// Every unit runs its class constructor; it has nothing of its own to set up.
namespace Borland.Vcl.Units
{
	public sealed class SysUtils
	{
		static SysUtils()
		{
			Initialize();
		}

		public static void Initialize()
		{
		}
	}
}
