// Stand-in for KnTViewLib, the type library of the time-view ActiveX control, which can't be had
// here: the objects that AxKnTView hands to the forms, with the members that the forms call.
// Colours are OLE colours, 0x00BBGGRR.
namespace KnTViewLib
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	public enum TivScaleUnit
	{
		tivScaleUnitYear, tivScaleUnitMonth, tivScaleUnitWeek, tivScaleUnitDay, tivScaleUnitHour, tuMinute,
		tuWeek = tivScaleUnitWeek, tuDay = tivScaleUnitDay, tuHour = tivScaleUnitHour
	}

	/// <summary>
	/// Numbered as System.DayOfWeek, so that Sunday, the first day of the week unless set, is the default.
	/// </summary>
	public enum TivDayOfWeek
	{
		tivSunday = 0, tivSaturday = 6, tivDayOfWeekSaturday = tivSaturday
	}

	/// <summary>
	/// The default, 0, leaves WidthPerScale in force.
	/// </summary>
	public enum TivWindowFit
	{
		wfFitToWindow = 1
	}

	public enum TivSpecialTime
	{
		stWeek
	}

	/// <summary>
	/// A list that makes its entries. The forms leave Key and Index empty: each new entry goes at the end.
	/// </summary>
	public class Collection<T> : IEnumerable<T> where T : new()
	{
		private readonly List<T> FList = new List<T>();

		public T Add(object Key, object Index)
		{
			T Result = new T();
			FList.Add(Result);
			return Result;
		}

		public IEnumerator<T> GetEnumerator()
		{
			return FList.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class Fill
	{
		public uint BackColor;
	}

	public class Line
	{
		public uint Color;
	}

	/// <summary>
	/// A font as the forms set it through stdole.Font.
	/// </summary>
	public class ScaleFont : stdole.Font
	{
		public string Name { get; set; }
		public decimal Size { get; set; }
		public bool Bold { get; set; }
		public bool Italic { get; set; }
		public bool Underline { get; set; }
		public bool Strikethrough { get; set; }
		public short Weight { get; set; }
		public short Charset { get; set; }
	}

	/// <summary>
	/// One tier of the time scale: Large, Medium or Small.
	/// </summary>
	public class TimeScaleTier
	{
		public TivScaleUnit Unit;
		public byte Interval = 1;
		public string Format = "";
		public stdole.Font Font;
		public bool Hidden;
		public TivScaleUnit SubUnit;
		public byte SubInterval = 1;
		public Fill Fill = new Fill();
		public uint Color;
		public Line Line = new Line();
		public Line SubLine = new Line();
		public bool SlidingLetter = true;

		/// <summary>
		/// Starts from the control's own font and colours.
		/// </summary>
		internal TimeScaleTier(System.Drawing.Font AFont, uint AForeColor, uint ABackColor)
		{
			Font = new ScaleFont { Name = AFont.Name, Size = (decimal) AFont.SizeInPoints, Bold = AFont.Bold, Italic = AFont.Italic };
			Color = AForeColor;
			Line.Color = AForeColor;
			SubLine.Color = AForeColor;
			Fill.BackColor = ABackColor;
		}
	}

	public class TimeScale
	{
		public readonly TimeScaleTier Large, Medium, Small;
		public float WidthPerScale = 20f;
		public TivWindowFit WindowFit;
		public TivDayOfWeek FirstDayOfWeek;
		public SpecialTimeSet SpecialTimeSet;
		/// <summary>
		/// The label colour of day divisions on each weekday that DayOfWeekColor was given.
		/// </summary>
		internal readonly Dictionary<DayOfWeek, uint> FDayOfWeekColors = new Dictionary<DayOfWeek, uint>();

		internal TimeScale(System.Drawing.Font AFont, uint AForeColor, uint ABackColor)
		{
			Large = new TimeScaleTier(AFont, AForeColor, ABackColor);
			Medium = new TimeScaleTier(AFont, AForeColor, ABackColor);
			Small = new TimeScaleTier(AFont, AForeColor, ABackColor);
		}

		public void DayOfWeekColor(TivDayOfWeek ADayOfWeek, int AColor)
		{
			FDayOfWeekColors[(DayOfWeek) ADayOfWeek] = (uint) AColor;
		}
	}

	public class Cell
	{
		public string Value;
	}

	public class Cells
	{
		private readonly List<Cell> FCells = new List<Cell>();

		/// <summary>
		/// The n-th cell, counted from 1; cells up to n are made when first asked for.
		/// </summary>
		public Cell Item(byte n)
		{
			while (FCells.Count < n)
				FCells.Add(new Cell());
			return FCells[n - 1];
		}
	}

	public class Item
	{
		public readonly Cells Cells = new Cells();
	}

	public class Items : Collection<Item>
	{
	}

	/// <summary>
	/// The view's columns at the left of the rows: one until Clear takes it away.
	/// </summary>
	public class ColumnHeaders
	{
		internal int FCount = 1;

		public void Clear()
		{
			FCount = 0;
		}
	}

	public class SpecialTime
	{
		public TivSpecialTime Pattern;
		public TivDayOfWeek Target;
		public string Start;
		public string Finish;
		public Fill Fill = new Fill();
	}

	public class SpecialTimes : Collection<SpecialTime>
	{
	}

	public class SpecialTimeSet
	{
		public readonly SpecialTimes SpecialTimes = new SpecialTimes();
	}

	public class SpecialTimeSets : Collection<SpecialTimeSet>
	{
	}

	/// <summary>
	/// The pane over the rows, with a vertical line at each Large and each Medium division.
	/// </summary>
	public class PiecePane
	{
		public Line LargeLine = new Line();
		public Line MediumLine = new Line();
	}
}
