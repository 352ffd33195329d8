// Stand-in for AxKnTViewLib.AxKnTView, the Windows Forms wrapper of the time-view ActiveX control,
// which can't be had here and which Mono couldn't host. It is a plain Control that holds what the
// forms set on it.
namespace AxKnTViewLib
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using KnTViewLib;

	public class AxKnTView : Control, ISupportInitialize
	{
		/// <summary>
		/// The state stored in the form's resources; null means none, and the stand-in reads none.
		/// </summary>
		public AxHost.State OcxState;
		/// <summary>
		/// The time at the left edge, such as "2010/1/1"; today when unset.
		/// </summary>
		public string ViewTopTime;
		public readonly KnTViewLib.TimeScale TimeScale;
		public readonly Items Items = new Items();
		public readonly ColumnHeaders ColumnHeaders = new ColumnHeaders();
		public readonly SpecialTimeSets SpecialTimeSets = new SpecialTimeSets();
		public readonly PiecePane PiecePane = new PiecePane();

		public AxKnTView()
		{
			uint ForeOle = (uint) ColorTranslator.ToWin32(ForeColor);
			TimeScale = new KnTViewLib.TimeScale(Font, ForeOle, (uint) ColorTranslator.ToWin32(BackColor));
			PiecePane.LargeLine.Color = ForeOle;
			PiecePane.MediumLine.Color = ForeOle;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
