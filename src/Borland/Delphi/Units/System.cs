namespace Borland.Delphi.Units
{
	/// <summary>
	/// Unit class of Borland.Delphi.System; every unit runs its class constructor before its own.
	/// </summary>
	public sealed class System
	{
		static System()
		{
			Initialize();
		}

		public static void Initialize()
		{
		}
	}
}
