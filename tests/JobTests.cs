/*
 * Tests drive the forms as the program joins them: the constructor shows a new main window, and
 * each test finds controls by name, clicks buttons with PerformClick and reads what the forms left
 * on the AxKnTView objects. Every window that a button opened stays open until Dispose, which
 * disposes all open forms and then the main window. Because tests share Application.OpenForms and
 * the WinForms state, they run one at a time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AxKnTViewLib;
using Borland.Delphi;
using KnTViewLib;
using TimeScale;
using TimeScale2;
using TimeScale3;
using Xunit;

// WinForms under Mono wants one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimeScalePrj.Tests
{
	/// <summary>
	/// One test a job of shared/JOBS.md, through the forms as the program joins them.
	/// </summary>
	public class JobTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance of the class for each test, so every test starts from its own
		/// main window.
		/// </summary>
		private readonly TWinForm MainForm = new TWinForm();

		public JobTests()
		{
			MainForm.Show();
		}

		public void Dispose()
		{
			// ToList copies the open forms first, because disposing a form takes it out of
			// Application.OpenForms while the loop would still be walking it.
			foreach (Form OpenForm in Application.OpenForms.Cast<Form>().ToList())
				OpenForm.Dispose();
			MainForm.Dispose();
		}

		private static T Find<T>(Control Parent, string Name) where T : Control
		{
			// Only direct children are searched (false), and Single throws when the name matches
			// no control or more than one.
			return (T) Parent.Controls.Find(Name, false).Single();
		}

		private static string[] FirstCells(AxKnTView View)
		{
			// Item(1) makes an empty first cell when a row has none, so a row without a value
			// yields null, not an error.
			return View.Items.Select(NItem => NItem.Cells.Item(1).Value).ToArray();
		}

		/// <summary>
		/// Clicks the main window's button once and returns every window of type T that is open.
		/// </summary>
		private T[] Opened<T>(string ButtonName) where T : Form
		{
			Find<Button>(MainForm, ButtonName).PerformClick();
			// All open windows of type T are returned, including those opened by earlier clicks in
			// the same test.
			return Application.OpenForms.OfType<T>().ToArray();
		}

		[Fact]
		public void MainWindowViewsHoldTheirSettings()
		{
			KnTViewLib.TimeScale Scale1 = Find<AxKnTView>(MainForm, "KnTView1").TimeScale;
			Assert.Equal(TivScaleUnit.tivScaleUnitYear, Scale1.Large.Unit);
			Assert.Equal(16m, Scale1.Large.Font.Size);
			Assert.Equal(3, Scale1.Medium.Interval);
			KnTViewLib.TimeScale Scale2 = Find<AxKnTView>(MainForm, "KnTView2").TimeScale;
			Assert.Equal(new[] { TivScaleUnit.tivScaleUnitWeek, TivScaleUnit.tivScaleUnitWeek, TivScaleUnit.tivScaleUnitDay },
				new[] { Scale2.Medium.Unit, Scale2.Small.Unit, Scale2.Small.SubUnit });
			KnTViewLib.TimeScale Scale3 = Find<AxKnTView>(MainForm, "KnTView3").TimeScale;
			Assert.Equal(new[] { TivScaleUnit.tivScaleUnitWeek, TivScaleUnit.tivScaleUnitDay }, new[] { Scale3.Large.Unit, Scale3.Medium.Unit });
			Assert.True(Scale3.Small.Hidden);
			foreach (string Name in new[] { "KnTView1", "KnTView2", "KnTView3" })
				Assert.Single(Find<AxKnTView>(MainForm, Name).Items);
		}

		[Fact]
		public void SecondFormButtonOpensANewSecondFormEachClick()
		{
			SecondForm Second = Opened<SecondForm>("cmdShow2ndForm").Single();
			Assert.Equal(TivWindowFit.wfFitToWindow, Find<AxKnTView>(Second, "KnTView3").TimeScale.WindowFit);
			AxKnTView View4 = Find<AxKnTView>(Second, "KnTView4");
			Assert.Equal("2010/1/1", View4.ViewTopTime);
			// Each special time's fill colour is written as six hex digits of its OLE colour.
			Assert.Equal(new[] { "stWeek tivSunday 0:00-0:00 E95BF1", "stWeek tivSaturday 0:00-0:00 FF0000" },
				View4.TimeScale.SpecialTimeSet.SpecialTimes.Select(t => $"{t.Pattern} {t.Target} {t.Start}-{t.Finish} {t.Fill.BackColor:X6}"));
			// The first SecondForm is still open, so the second click leaves two.
			Assert.Equal(2, Opened<SecondForm>("cmdShow2ndForm").Length);
		}

		[Fact]
		public void ThirdFormButtonOpensViewsOfAHundredNumberedRows()
		{
			ThirdForm Third = Opened<ThirdForm>("cmdShow3rdForm").Single();
			string[] Numbers = Enumerable.Range(1, 100).Select(n => n.ToString()).ToArray();
			Assert.Equal(Numbers, FirstCells(Find<AxKnTView>(Third, "KnTView1")));
			Assert.Equal(Numbers, FirstCells(Find<AxKnTView>(Third, "KnTView2")));
			Assert.Equal(2, Opened<ThirdForm>("cmdShow3rdForm").Length);
		}

		[Fact]
		public void MetaclassesMakeANewInstanceEachCall()
		{
			// Forms made through Create are never shown, so they are not among the open forms and
			// are disposed here.
			object Form1 = TWinForm.TWinFormMeta.Instance.Create();
			object Form2 = TWinForm.TWinFormMeta.Instance.Create();
			object Form3 = ThirdForm.ThirdFormMeta.Instance.Create();
			object Form4 = ThirdForm.ThirdFormMeta.Instance.Create();
			Assert.IsType<TWinForm>(Form1);
			Assert.NotSame(Form1, Form2);
			Assert.IsType<ThirdForm>(Form3);
			Assert.NotSame(Form3, Form4);
			foreach (object Made in new[] { Form1, Form2, Form3, Form4 })
				((Form) Made).Dispose();

			object Attribute1 = MessageMethodAttribute.MessageMethodAttributeMeta.Instance.Create(0x0400);
			object Attribute2 = MessageMethodAttribute.MessageMethodAttributeMeta.Instance.Create(0x0400);
			Assert.Equal(0x0400, Assert.IsType<MessageMethodAttribute>(Attribute1).ID);
			Assert.NotSame(Attribute1, Attribute2);
		}
	}
}
