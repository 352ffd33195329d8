// Stand-in for AxKnTViewLib.AxKnTView, the Windows Forms wrapper of the time-view ActiveX control,
// which can't be had here and which Mono couldn't host. It is a plain Control that holds what the
// forms set on it and paints the time scale and rows that those settings describe.
namespace AxKnTViewLib
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Globalization;
	using System.Linq;
	using System.Text;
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
			ResizeRedraw = true;
			DoubleBuffered = true;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		private const int ColumnWidth = 40;
		private const int SmallTierHeight = 12;
		private static readonly string[] FormatCodes = { "yyyy", "AMPM", "mmm", "ddd", "aaa", "ww", "HH", "nn", "m", "d" };

		/// <summary>
		/// The nominal length in days of one division, which sets the scale's pixels per day.
		/// </summary>
		private static double Days(TivScaleUnit AUnit, int AInterval)
		{
			double[] UnitDays = { 365.2425, 365.2425 / 12, 7, 1, 1.0 / 24, 1.0 / 1440 };
			return UnitDays[(int) AUnit] * AInterval;
		}

		/// <summary>
		/// The start of the unit that holds ATime: 1 January, the 1st, the week's first day, midnight, the hour or the minute.
		/// </summary>
		private DateTime Floor(DateTime ATime, TivScaleUnit AUnit)
		{
			switch (AUnit)
			{
				case TivScaleUnit.tivScaleUnitYear: return new DateTime(ATime.Year, 1, 1);
				case TivScaleUnit.tivScaleUnitMonth: return new DateTime(ATime.Year, ATime.Month, 1);
				case TivScaleUnit.tivScaleUnitWeek: return ATime.Date.AddDays(-(((int) ATime.DayOfWeek - (int) TimeScale.FirstDayOfWeek + 7) % 7));
				case TivScaleUnit.tivScaleUnitDay: return ATime.Date;
				case TivScaleUnit.tivScaleUnitHour: return ATime.Date.AddHours(ATime.Hour);
				default: return ATime.Date.AddHours(ATime.Hour).AddMinutes(ATime.Minute);
			}
		}

		private static DateTime Add(DateTime ATime, TivScaleUnit AUnit, int ACount)
		{
			switch (AUnit)
			{
				case TivScaleUnit.tivScaleUnitYear: return ATime.AddYears(ACount);
				case TivScaleUnit.tivScaleUnitMonth: return ATime.AddMonths(ACount);
				case TivScaleUnit.tivScaleUnitWeek: return ATime.AddDays(7 * ACount);
				case TivScaleUnit.tivScaleUnitDay: return ATime.AddDays(ACount);
				case TivScaleUnit.tivScaleUnitHour: return ATime.AddHours(ACount);
				default: return ATime.AddMinutes(ACount);
			}
		}

		/// <summary>
		/// The unit that a division's interval is counted from, where there is one: month in year, day in month,
		/// hour in day, minute in hour.
		/// </summary>
		private static TivScaleUnit? Larger(TivScaleUnit AUnit)
		{
			switch (AUnit)
			{
				case TivScaleUnit.tivScaleUnitMonth: return TivScaleUnit.tivScaleUnitYear;
				case TivScaleUnit.tivScaleUnitDay: return TivScaleUnit.tivScaleUnitMonth;
				case TivScaleUnit.tivScaleUnitHour: return TivScaleUnit.tivScaleUnitDay;
				case TivScaleUnit.tuMinute: return TivScaleUnit.tivScaleUnitHour;
				default: return null;
			}
		}

		/// <summary>
		/// The division after ADivision: AInterval units on, or the start of the next larger unit where that comes first.
		/// </summary>
		private DateTime Next(DateTime ADivision, TivScaleUnit AUnit, int AInterval)
		{
			DateTime Result = Add(ADivision, AUnit, AInterval);
			TivScaleUnit? LargerUnit = Larger(AUnit);
			if (LargerUnit != null)
			{
				DateTime NextLarger = Add(Floor(ADivision, LargerUnit.Value), LargerUnit.Value, 1);
				if (NextLarger < Result)
					Result = NextLarger;
			}
			return Result;
		}

		/// <summary>
		/// The divisions from the one that holds AFrom to the last that starts before ATo.
		/// </summary>
		private IEnumerable<DateTime> Divisions(TivScaleUnit AUnit, int AInterval, DateTime AFrom, DateTime ATo)
		{
			TivScaleUnit? LargerUnit = Larger(AUnit);
			DateTime Division = Floor(AFrom, LargerUnit ?? AUnit);
			while (Next(Division, AUnit, AInterval) <= AFrom)
				Division = Next(Division, AUnit, AInterval);
			for (; Division < ATo; Division = Next(Division, AUnit, AInterval))
				yield return Division;
		}

		private string FormatLabel(string AFormat, DateTime ATime)
		{
			StringBuilder Result = new StringBuilder();
			for (int i = 0; i < AFormat.Length;)
			{
				string Code = FormatCodes.FirstOrDefault(c => string.CompareOrdinal(AFormat, i, c, 0, c.Length) == 0);
				if (Code == null)
				{
					Result.Append(AFormat[i++]);
					continue;
				}
				i += Code.Length;
				switch (Code)
				{
					case "yyyy": Result.Append(ATime.Year); break;
					case "AMPM": Result.Append(ATime.Hour < 12 ? "AM" : "PM"); break;
					case "mmm": Result.Append(ATime.ToString("MMM", CultureInfo.InvariantCulture)); break;
					case "ddd": Result.Append(ATime.ToString("ddd", CultureInfo.InvariantCulture)); break;
					case "aaa": Result.Append("日月火水木金土"[(int) ATime.DayOfWeek]); break;
					case "ww": Result.Append(CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(ATime, CalendarWeekRule.FirstDay, (DayOfWeek) TimeScale.FirstDayOfWeek)); break;
					case "HH": Result.Append(ATime.ToString("HH")); break;
					case "nn": Result.Append(ATime.ToString("mm")); break;
					case "m": Result.Append(ATime.Month); break;
					default: Result.Append(ATime.Day); break;
				}
			}
			return Result.ToString();
		}

		private static Color OleColor(uint AColor)
		{
			return ColorTranslator.FromWin32((int) AColor);
		}

		private static Font TierFont(TimeScaleTier ATier)
		{
			return new Font(ATier.Font.Name, (float) ATier.Font.Size,
				(ATier.Font.Bold ? FontStyle.Bold : FontStyle.Regular) | (ATier.Font.Italic ? FontStyle.Italic : FontStyle.Regular));
		}

		/// <summary>
		/// Paints the tiers of the scale from the top, then the rows under it: the first column and, to its right,
		/// the special times and the Large and Medium division lines.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			int Left = ColumnHeaders.FCount * ColumnWidth;
			TimeScaleTier Finest = TimeScale.Small.Hidden ? TimeScale.Medium : TimeScale.Small;
			double PixelsPerDay = TimeScale.WindowFit == TivWindowFit.wfFitToWindow
				? (ClientSize.Width - Left) / Days(TimeScale.Large.Unit, TimeScale.Large.Interval)
				: TimeScale.WidthPerScale / Days(Finest.Unit, Finest.Interval);
			DateTime Top = ViewTopTime == null ? DateTime.Today : DateTime.Parse(ViewTopTime, CultureInfo.InvariantCulture);
			DateTime Bottom = Top.AddDays((ClientSize.Width - Left) / PixelsPerDay);
			Func<DateTime, float> X = t => Left + (float) ((t - Top).TotalDays * PixelsPerDay);
			int Y = 0;
			foreach (TimeScaleTier Tier in new[] { TimeScale.Large, TimeScale.Medium, TimeScale.Small }.Where(t => !t.Hidden))
			{
				using (Font LabelFont = TierFont(Tier))
				using (Pen LinePen = new Pen(OleColor(Tier.Line.Color)))
				{
					int Height = Tier == TimeScale.Small ? SmallTierHeight : LabelFont.Height + 4;
					Rectangle Area = new Rectangle(Left, Y, ClientSize.Width - Left, Height);
					using (Brush Fill = new SolidBrush(OleColor(Tier.Fill.BackColor)))
						g.FillRectangle(Fill, Area);
					g.SetClip(Area);
					if (Tier == TimeScale.Small && Tier.SubInterval > 0)
						using (Pen SubPen = new Pen(OleColor(Tier.SubLine.Color)))
							foreach (DateTime Division in Divisions(Tier.SubUnit, Tier.SubInterval, Top, Bottom))
								g.DrawLine(SubPen, X(Division), Y + Height / 2, X(Division), Y + Height);
					foreach (DateTime Division in Divisions(Tier.Unit, Tier.Interval, Top, Bottom))
					{
						g.DrawLine(LinePen, X(Division), Y, X(Division), Y + Height);
						if (Tier == TimeScale.Small)
							continue;
						string Label = FormatLabel(Tier.Format, Division);
						float LabelX = X(Division);
						if (Tier.SlidingLetter && LabelX < Left)
							LabelX = Math.Max(LabelX, Math.Min(Left, X(Next(Division, Tier.Unit, Tier.Interval)) - g.MeasureString(Label, LabelFont).Width));
						uint LabelColor;
						if (Tier.Unit != TivScaleUnit.tivScaleUnitDay || !TimeScale.FDayOfWeekColors.TryGetValue(Division.DayOfWeek, out LabelColor))
							LabelColor = Tier.Color;
						using (Brush LabelBrush = new SolidBrush(OleColor(LabelColor)))
							g.DrawString(Label, LabelFont, LabelBrush, LabelX + 1, Y + 2);
					}
					g.ResetClip();
					g.DrawLine(LinePen, Left, Y + Height - 1, ClientSize.Width, Y + Height - 1);
					Y += Height;
				}
			}

			if (Left > 0)
				using (Brush TextBrush = new SolidBrush(ForeColor))
				using (Pen ColumnPen = new Pen(ForeColor))
				{
					g.DrawLine(ColumnPen, Left - 1, Y, Left - 1, ClientSize.Height);
					int RowY = Y;
					foreach (Item NItem in Items)
					{
						if (RowY >= ClientSize.Height)
							break;
						g.DrawString(NItem.Cells.Item(1).Value, Font, TextBrush, 2, RowY + 2);
						RowY += Font.Height + 4;
					}
				}

			g.SetClip(new Rectangle(Left, Y, ClientSize.Width - Left, ClientSize.Height - Y));
			if (TimeScale.SpecialTimeSet != null)
				foreach (SpecialTime Special in TimeScale.SpecialTimeSet.SpecialTimes)
					using (Brush Fill = new SolidBrush(OleColor(Special.Fill.BackColor)))
						foreach (DateTime Day in Divisions(TivScaleUnit.tivScaleUnitDay, 1, Top, Bottom).Where(d => d.DayOfWeek == (DayOfWeek) Special.Target))
						{
							DateTime Start = Day + TimeSpan.Parse(Special.Start), Finish = Day + TimeSpan.Parse(Special.Finish);
							if (Finish <= Start)
								Finish = Day.AddDays(1);
							g.FillRectangle(Fill, X(Start), Y, X(Finish) - X(Start), ClientSize.Height - Y);
						}
			foreach (TimeScaleTier Tier in new[] { TimeScale.Medium, TimeScale.Large }.Where(t => !t.Hidden))
				using (Pen PanePen = new Pen(OleColor(Tier == TimeScale.Large ? PiecePane.LargeLine.Color : PiecePane.MediumLine.Color)))
					foreach (DateTime Division in Divisions(Tier.Unit, Tier.Interval, Top, Bottom))
						g.DrawLine(PanePen, X(Division), Y, X(Division), ClientSize.Height);
			g.ResetClip();
		}
	}
}
