/*
 * A Windows Forms page that shows four time-view ActiveX controls, each with a different
 * time-scale layout, and places read-only, borderless text boxes under each one to describe its
 * setup. The designer method creates and positions the controls and restores each view's saved
 * state from the form's resources. The Load handler then sets scale units, intervals, formats,
 * fonts and colors on the live controls. The last view also gets weekday colors and a special-time
 * set, and all colors are passed as integers packed by a local helper.
 */
namespace TimeScale2 {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Resources;

	public class SecondForm : System.Windows.Forms.Form {
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.TextBox TextBox1;
		private AxKnTViewLib.AxKnTView KnTView1;
		private AxKnTViewLib.AxKnTView KnTView2;
		private AxKnTViewLib.AxKnTView KnTView3;
		private System.Windows.Forms.TextBox TextBox2;
		private System.Windows.Forms.TextBox TextBox3;
		private System.Windows.Forms.TextBox TextBox4;
		private System.Windows.Forms.TextBox TextBox6;
		private AxKnTViewLib.AxKnTView KnTView4;
		private System.Windows.Forms.TextBox TextBox8;
		
		public SecondForm() : base() {
			InitializeComponent();
		}
		
		/// <summary>
		/// Layout is suspended and each ActiveX host is wrapped in BeginInit/EndInit, so its
		/// OcxState and other properties are applied as one batch before the control starts. This
		/// must finish before the Load handler touches the views.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TimeScale2.SecondForm));
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.KnTView1 = new AxKnTViewLib.AxKnTView();
			this.KnTView2 = new AxKnTViewLib.AxKnTView();
			this.KnTView3 = new AxKnTViewLib.AxKnTView();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.TextBox4 = new System.Windows.Forms.TextBox();
			this.TextBox6 = new System.Windows.Forms.TextBox();
			this.KnTView4 = new AxKnTViewLib.AxKnTView();
			this.TextBox8 = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.KnTView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KnTView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KnTView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KnTView4)).BeginInit();
			this.SuspendLayout();
			// 
			// TextBox1
			// 
			this.TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextBox1.Location = new System.Drawing.Point(8, 94);
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ReadOnly = true;
			this.TextBox1.Size = new System.Drawing.Size(472, 16);
			this.TextBox1.TabIndex = 19;
			this.TextBox1.Text = "↑■大区分: 日単位で１日間隔　■中区分: 時単位で１２時間間隔";
			// 
			// KnTView1
			// 
			this.KnTView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.KnTView1.Location = new System.Drawing.Point(0, 0);
			this.KnTView1.Name = "KnTView1";
			this.KnTView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("KnTView1.OcxState")));
			this.KnTView1.Size = new System.Drawing.Size(496, 88);
			this.KnTView1.TabIndex = 15;
			// 
			// KnTView2
			// 
			this.KnTView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.KnTView2.Location = new System.Drawing.Point(0, 136);
			this.KnTView2.Name = "KnTView2";
			this.KnTView2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("KnTView2.OcxState")));
			this.KnTView2.Size = new System.Drawing.Size(496, 88);
			this.KnTView2.TabIndex = 13;
			// 
			// KnTView3
			// 
			this.KnTView3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.KnTView3.Location = new System.Drawing.Point(0, 272);
			this.KnTView3.Name = "KnTView3";
			this.KnTView3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("KnTView3.OcxState")));
			this.KnTView3.Size = new System.Drawing.Size(496, 88);
			this.KnTView3.TabIndex = 14;
			// 
			// TextBox2
			// 
			this.TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextBox2.Location = new System.Drawing.Point(8, 110);
			this.TextBox2.Multiline = true;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.ReadOnly = true;
			this.TextBox2.Size = new System.Drawing.Size(472, 16);
			this.TextBox2.TabIndex = 20;
			this.TextBox2.Text = "■小区分: 表示しない";
			// 
			// TextBox3
			// 
			this.TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextBox3.Location = new System.Drawing.Point(8, 246);
			this.TextBox3.Multiline = true;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.ReadOnly = true;
			this.TextBox3.Size = new System.Drawing.Size(472, 16);
			this.TextBox3.TabIndex = 21;
			this.TextBox3.Text = "■小区分: 分単位で５分間隔　■補助目盛: 分単位で１分間隔";
			// 
			// TextBox4
			// 
			this.TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextBox4.Location = new System.Drawing.Point(8, 230);
			this.TextBox4.Multiline = true;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.ReadOnly = true;
			this.TextBox4.Size = new System.Drawing.Size(472, 16);
			this.TextBox4.TabIndex = 16;
			this.TextBox4.Text = "↑■大区分: 表示しない　　　　■中区分: 分単位で１５分間隔";
			// 
			// TextBox6
			// 
			this.TextBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextBox6.Location = new System.Drawing.Point(8, 366);
			this.TextBox6.Multiline = true;
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.ReadOnly = true;
			this.TextBox6.Size = new System.Drawing.Size(328, 16);
			this.TextBox6.TabIndex = 18;
			this.TextBox6.Text = "↑大区分の１目盛分を１画面内に表示するようにも設定できます。";
			// 
			// KnTView4
			// 
			this.KnTView4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.KnTView4.Location = new System.Drawing.Point(0, 392);
			this.KnTView4.Name = "KnTView4";
			this.KnTView4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("KnTView4.OcxState")));
			this.KnTView4.Size = new System.Drawing.Size(496, 88);
			this.KnTView4.TabIndex = 22;
			// 
			// TextBox8
			// 
			this.TextBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextBox8.Location = new System.Drawing.Point(8, 486);
			this.TextBox8.Multiline = true;
			this.TextBox8.Name = "TextBox8";
			this.TextBox8.ReadOnly = true;
			this.TextBox8.Size = new System.Drawing.Size(328, 16);
			this.TextBox8.TabIndex = 24;
			this.TextBox8.Text = "↑タイムスケールに特別時間帯を設定することもできます。";
			// 
			// SecondForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(492, 506);
			this.Controls.Add(this.KnTView4);
			this.Controls.Add(this.TextBox8);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.TextBox2);
			this.Controls.Add(this.TextBox3);
			this.Controls.Add(this.TextBox4);
			this.Controls.Add(this.TextBox6);
			this.Controls.Add(this.KnTView1);
			this.Controls.Add(this.KnTView2);
			this.Controls.Add(this.KnTView3);
			this.Name = "SecondForm";
			this.Text = "ﾀｲﾑ ﾋﾞｭｰ 機能紹介 - ﾀｲﾑ ｽｹｰﾙ 2";
			this.Load += new System.EventHandler(this.SecondForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.KnTView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KnTView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KnTView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KnTView4)).EndInit();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Runs once the form loads, after InitializeComponent has created every view, so it can
		/// set scale properties on the real control objects. Each view also gets an Items.Add call
		/// with null arguments.
		/// </summary>
		private void SecondForm_Load(System.Object sender, System.EventArgs e) {
			// Font sizes are held in bytes and assigned to the scale fonts below.
			byte MediumSize = 8;
			byte LargeSize = 10;
			this.KnTView1.TimeScale.Large.Unit = KnTViewLib.TivScaleUnit.tuDay;
			this.KnTView1.TimeScale.Large.Interval = 1;
			this.KnTView1.TimeScale.Large.Format = "m/d";
			this.KnTView1.TimeScale.Medium.Unit = KnTViewLib.TivScaleUnit.tuHour;
			this.KnTView1.TimeScale.Medium.Interval = 12;
			this.KnTView1.TimeScale.Medium.Format = "AMPM";
			this.KnTView1.TimeScale.Medium.Font.Size = MediumSize;
			this.KnTView1.TimeScale.Small.Hidden = true;
			this.KnTView1.TimeScale.WidthPerScale = 30;
			this.KnTView1.Items.Add(null, null);
			this.KnTView2.TimeScale.Large.Hidden = true;
			this.KnTView2.TimeScale.Medium.Unit = KnTViewLib.TivScaleUnit.tuMinute;
			this.KnTView2.TimeScale.Medium.Interval = 15;
			this.KnTView2.TimeScale.Medium.Format = "HH:nn";
			this.KnTView2.TimeScale.Small.Unit = KnTViewLib.TivScaleUnit.tuMinute;
			this.KnTView2.TimeScale.Small.Interval = 5;
			this.KnTView2.TimeScale.Small.SubUnit = KnTViewLib.TivScaleUnit.tuMinute;
			this.KnTView2.TimeScale.Small.SubInterval = 1;
			this.KnTView2.TimeScale.WidthPerScale = 120;
			this.KnTView2.Items.Add(null, null);
			this.KnTView3.TimeScale.Large.Unit = KnTViewLib.TivScaleUnit.tuDay;
			this.KnTView3.TimeScale.Large.Interval = 1;
			this.KnTView3.TimeScale.Large.Format = "yyyy/m/d";
			this.KnTView3.TimeScale.Medium.Unit = KnTViewLib.TivScaleUnit.tuHour;
			this.KnTView3.TimeScale.Medium.Interval = 1;
			this.KnTView3.TimeScale.Medium.Format = "HH";
			this.KnTView3.TimeScale.Small.Unit = KnTViewLib.TivScaleUnit.tuMinute;
			this.KnTView3.TimeScale.Small.Interval = 60;
			this.KnTView3.TimeScale.Small.SubUnit = KnTViewLib.TivScaleUnit.tuMinute;
			this.KnTView3.TimeScale.Small.SubInterval = 15;
			// This view sets WindowFit rather than WidthPerScale, so its scale width follows the
			// fit mode and not a fixed width.
			this.KnTView3.TimeScale.WindowFit = KnTViewLib.TivWindowFit.wfFitToWindow;
			this.KnTView3.Items.Add(null, null);
			this.KnTView4.ViewTopTime = "2010/1/1";
			this.KnTView4.ColumnHeaders.Clear();
			this.KnTView4.TimeScale.Large.Unit = KnTViewLib.TivScaleUnit.tuWeek;
			this.KnTView4.TimeScale.Large.Interval = 1;
			this.KnTView4.TimeScale.Large.Format = "yyyy年第ww週";
			// The large and medium rows use the same fill color, and only their text colors
			// differ.
			this.KnTView4.TimeScale.Large.Fill.BackColor = (uint)this.RGB(120, 214, 128);
			this.KnTView4.TimeScale.Large.Color = (uint)this.RGB(0, 0, 0);
			this.KnTView4.TimeScale.Large.Font.Size = LargeSize;
			this.KnTView4.TimeScale.Large.Font.Italic = true;
			this.KnTView4.TimeScale.Medium.Unit = KnTViewLib.TivScaleUnit.tuDay;
			this.KnTView4.TimeScale.Medium.Interval = 1;
			this.KnTView4.TimeScale.Medium.Format = "aaa";
			this.KnTView4.TimeScale.Medium.Fill.BackColor = (uint)this.RGB(120, 214, 128);
			this.KnTView4.TimeScale.Medium.Color = (uint)this.RGB(255, 255, 255);
			this.KnTView4.TimeScale.Medium.Font.Bold = true;
			this.KnTView4.TimeScale.Small.Hidden = true;
			this.KnTView4.TimeScale.WidthPerScale = 20;
			this.KnTView4.Items.Add(null, null);
			// DayOfWeekColor takes the packed integer directly, while the Fill and Color
			// properties above need a uint cast.
			this.KnTView4.TimeScale.DayOfWeekColor(KnTViewLib.TivDayOfWeek.tivSaturday, this.RGB(128, 255, 255));
			this.KnTView4.TimeScale.DayOfWeekColor(KnTViewLib.TivDayOfWeek.tivSunday, this.RGB(255, 255, 0));
			// The set is created on the view and filled with two weekly entries, one for Sunday
			// and one for Saturday. It only takes effect on the scale once it is assigned to
			// TimeScale.SpecialTimeSet at the end.
			KnTViewLib.SpecialTimeSet SpecialTimeSet = this.KnTView4.SpecialTimeSets.Add(null, null);
			KnTViewLib.SpecialTime SpecialTime;
			SpecialTime = SpecialTimeSet.SpecialTimes.Add(null, null);
			SpecialTime.Pattern = KnTViewLib.TivSpecialTime.stWeek;
			SpecialTime.Target = KnTViewLib.TivDayOfWeek.tivSunday;
			SpecialTime.Start = "0:00";
			SpecialTime.Finish = "0:00";
			SpecialTime.Fill.BackColor = (uint)this.RGB(241, 91, 233);
			SpecialTime = SpecialTimeSet.SpecialTimes.Add(null, null);
			SpecialTime.Pattern = KnTViewLib.TivSpecialTime.stWeek;
			SpecialTime.Target = KnTViewLib.TivDayOfWeek.tivSaturday;
			SpecialTime.Start = "0:00";
			SpecialTime.Finish = "0:00";
			SpecialTime.Fill.BackColor = (uint)this.RGB(0, 0, 255);
			this.KnTView4.TimeScale.SpecialTimeSet = SpecialTimeSet;
		}
		
		/// <summary>
		/// The Components container is disposed only on an explicit Dispose call. The base class
		/// then disposes the form and its child controls.
		/// </summary>
		protected override void Dispose(bool Disposing) {
			if (Disposing && (this.Components != null)) {
				this.Components.Dispose();
			}
			base.Dispose(Disposing);
		}
		
		/// <summary>
		/// Packs the color with red in the low byte and blue in the third byte. For example,
		/// RGB(120, 214, 128) = 8388608 + 54784 + 120 = 8443512. The inputs are not masked, so a
		/// component above 255 carries into the next byte.
		/// </summary>
		internal int RGB(int red, int green, int blue) {
			return (blue << 16) + (green << 8) + red;
		}
	}
}
