/*
 * A demo main form stacks three time-scale views, each with read-only text boxes beneath it that
 * describe its scale settings. InitializeComponent builds the controls and restores each view's
 * stored state. The Load handler then sets every view's large, medium and small scales and its
 * width per scale, and adds one empty item to each view. Two buttons open new instances of the
 * second and third forms. Static constructors make the related unit types run their class
 * initialization before this form is used.
 */
namespace TimeScale
{
	using System;
	using System.Drawing;
	using Borland.Delphi;
	using TimeScale2;
	using TimeScale3;
	using System.Windows.Forms;

	[Borland.Delphi.TUnitName("TimeScale")]
	public class TWinForm : Form
	{
		#region Windows フォーム デザイナにより生成されたコード

		// Container of Component‐Class‐Object That Is Adaptable For The Designs
		private System.ComponentModel.Container Components;

		/// <summary>
		/// Borderless, read-only multiline TextBox used as a caption for the whole form.
		/// </summary>
		private System.Windows.Forms.TextBox lblDescription;
		/// <summary>
		/// The three views sit at y 56, 200 and 344, each 96 high. They are anchored top, left and
		/// right, so they stretch only horizontally.
		/// </summary>
		private AxKnTViewLib.AxKnTView KnTView1;
		private AxKnTViewLib.AxKnTView KnTView2;
		private AxKnTViewLib.AxKnTView KnTView3;
		/// <summary>
		/// Captions come in pairs under each view: TextBox1/2 at y 160/176, TextBox4/3 at y 302/318
		/// (4 above 3), and TextBox6/5 at y 446/462.
		/// </summary>
		private System.Windows.Forms.TextBox TextBox1;
		private System.Windows.Forms.TextBox TextBox2;
		private System.Windows.Forms.TextBox TextBox3;
		private System.Windows.Forms.TextBox TextBox4;
		private System.Windows.Forms.TextBox TextBox5;
		private System.Windows.Forms.TextBox TextBox6;
		private System.Windows.Forms.Button cmdShow2ndForm;
		private System.Windows.Forms.Button cmdShow3rdForm;


		//***************************************************************

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources=new System.Resources.ResourceManager(typeof(TWinForm));
			this.lblDescription=new System.Windows.Forms.TextBox();
			this.KnTView1=new AxKnTViewLib.AxKnTView();
			this.KnTView2=new AxKnTViewLib.AxKnTView();
			this.KnTView3=new AxKnTViewLib.AxKnTView();
			this.TextBox1=new System.Windows.Forms.TextBox();
			this.TextBox2=new System.Windows.Forms.TextBox();
			this.TextBox3=new System.Windows.Forms.TextBox();
			this.TextBox4=new System.Windows.Forms.TextBox();
			this.TextBox5=new System.Windows.Forms.TextBox();
			this.TextBox6=new System.Windows.Forms.TextBox();
			this.cmdShow2ndForm=new System.Windows.Forms.Button();
			this.cmdShow3rdForm=new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize) this.KnTView1).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.KnTView2).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.KnTView3).BeginInit();
			this.SuspendLayout();
			// 
			// lblDescription
			// 
			this.lblDescription.BorderStyle=System.Windows.Forms.BorderStyle.None;
			this.lblDescription.Location=new System.Drawing.Point(8,8);
			this.lblDescription.Multiline=true;
			this.lblDescription.Name="lblDescription";
			this.lblDescription.ReadOnly=true;
			this.lblDescription.Size=new System.Drawing.Size(472,40);
			this.lblDescription.TabIndex=10;
			this.lblDescription.Text="大区分、中区分、小区分の３段の目盛り表示が行えます。大区分と中区分は文字で、小区分は線"
				+"で目盛りを表示します。大区分と小区分の目盛りは非表示にすることも可能です。各区分毎に、「"
				+"分単位で10分おき」のように目盛りの単位と間隔を設定することができます。";
			// 
			// KnTView1
			// 
			this.KnTView1.Anchor=((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.KnTView1.Location=new System.Drawing.Point(0,56);
			this.KnTView1.Name="KnTView1";
			this.KnTView1.OcxState=((System.Windows.Forms.AxHost.State) (resources.GetObject("KnTView1.OcxState")));
			this.KnTView1.Size=new System.Drawing.Size(496,96);
			this.KnTView1.TabIndex=11;
			// 
			// KnTView2
			// 
			this.KnTView2.Anchor=((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.KnTView2.Location=new System.Drawing.Point(0,200);
			this.KnTView2.Name="KnTView2";
			this.KnTView2.OcxState=((System.Windows.Forms.AxHost.State) (resources.GetObject("KnTView2.OcxState")));
			this.KnTView2.Size=new System.Drawing.Size(496,96);
			this.KnTView2.TabIndex=11;
			// 
			// KnTView3
			// 
			this.KnTView3.Anchor=((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.KnTView3.Location=new System.Drawing.Point(0,344);
			this.KnTView3.Name="KnTView3";
			this.KnTView3.OcxState=((System.Windows.Forms.AxHost.State) (resources.GetObject("KnTView3.OcxState")));
			this.KnTView3.Size=new System.Drawing.Size(496,96);
			this.KnTView3.TabIndex=11;
			// 
			// TextBox1
			// 
			this.TextBox1.BorderStyle=System.Windows.Forms.BorderStyle.None;
			this.TextBox1.Location=new System.Drawing.Point(8,160);
			this.TextBox1.Multiline=true;
			this.TextBox1.Name="TextBox1";
			this.TextBox1.ReadOnly=true;
			this.TextBox1.Size=new System.Drawing.Size(472,16);
			this.TextBox1.TabIndex=12;
			this.TextBox1.Text="↑■大区分: 年単位で１年間隔　　■中区分: 月単位で３ヶ月間隔";
			// 
			// TextBox2
			// 
			this.TextBox2.BorderStyle=System.Windows.Forms.BorderStyle.None;
			this.TextBox2.Location=new System.Drawing.Point(8,176);
			this.TextBox2.Multiline=true;
			this.TextBox2.Name="TextBox2";
			this.TextBox2.ReadOnly=true;
			this.TextBox2.Size=new System.Drawing.Size(472,16);
			this.TextBox2.TabIndex=12;
			this.TextBox2.Text="■小区分: 月単位で３ヶ月間隔　■補助目盛: 月単位で１ヶ月間隔";
			// 
			// TextBox3
			// 
			this.TextBox3.BorderStyle=System.Windows.Forms.BorderStyle.None;
			this.TextBox3.Location=new System.Drawing.Point(8,318);
			this.TextBox3.Multiline=true;
			this.TextBox3.Name="TextBox3";
			this.TextBox3.ReadOnly=true;
			this.TextBox3.Size=new System.Drawing.Size(472,16);
			this.TextBox3.TabIndex=12;
			this.TextBox3.Text="■小区分: 週単位で１週間隔　　■補助目盛: 日単位で１日間隔";
			// 
			// TextBox4
			// 
			this.TextBox4.BorderStyle=System.Windows.Forms.BorderStyle.None;
			this.TextBox4.Location=new System.Drawing.Point(8,302);
			this.TextBox4.Multiline=true;
			this.TextBox4.Name="TextBox4";
			this.TextBox4.ReadOnly=true;
			this.TextBox4.Size=new System.Drawing.Size(472,16);
			this.TextBox4.TabIndex=12;
			this.TextBox4.Text="↑■大区分: 月単位で１ヶ月間隔　■中区分: 週単位で１週間隔";
			// 
			// TextBox5
			// 
			this.TextBox5.BorderStyle=System.Windows.Forms.BorderStyle.None;
			this.TextBox5.Location=new System.Drawing.Point(8,462);
			this.TextBox5.Multiline=true;
			this.TextBox5.Name="TextBox5";
			this.TextBox5.ReadOnly=true;
			this.TextBox5.Size=new System.Drawing.Size(296,16);
			this.TextBox5.TabIndex=12;
			this.TextBox5.Text="■小区分: 表示しない";
			// 
			// TextBox6
			// 
			this.TextBox6.BorderStyle=System.Windows.Forms.BorderStyle.None;
			this.TextBox6.Location=new System.Drawing.Point(8,446);
			this.TextBox6.Multiline=true;
			this.TextBox6.Name="TextBox6";
			this.TextBox6.ReadOnly=true;
			this.TextBox6.Size=new System.Drawing.Size(328,16);
			this.TextBox6.TabIndex=12;
			this.TextBox6.Text="↑■大区分: 週単位で１週間隔　■中区分: 日単位で１日間隔";
			// 
			// cmdShow2ndForm
			// 
			this.cmdShow2ndForm.Location=new System.Drawing.Point(360,448);
			this.cmdShow2ndForm.Name="cmdShow2ndForm";
			this.cmdShow2ndForm.Size=new System.Drawing.Size(120,23);
			this.cmdShow2ndForm.TabIndex=13;
			this.cmdShow2ndForm.Text="第２フォーム表示";
			this.cmdShow2ndForm.Click += new System.EventHandler(this.cmdShow2ndForm_Click);
			// 
			// cmdShow3rdForm
			// 
			this.cmdShow3rdForm.Location=new System.Drawing.Point(360,478);
			this.cmdShow3rdForm.Name="cmdShow3rdForm";
			this.cmdShow3rdForm.Size=new System.Drawing.Size(120,23);
			this.cmdShow3rdForm.TabIndex=13;
			this.cmdShow3rdForm.Text="第３フォーム表示";
			this.cmdShow3rdForm.Click += new System.EventHandler(this.cmdShow3rdForm_Click);
			// 
			// TWinForm
			// 
			this.AutoScaleBaseSize=new System.Drawing.Size(5,12);
			this.ClientSize=new System.Drawing.Size(492,506);
			this.Controls.Add(this.cmdShow2ndForm);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.TextBox2);
			this.Controls.Add(this.TextBox3);
			this.Controls.Add(this.TextBox4);
			this.Controls.Add(this.TextBox5);
			this.Controls.Add(this.TextBox6);
			this.Controls.Add(this.KnTView1);
			this.Controls.Add(this.KnTView2);
			this.Controls.Add(this.KnTView3);
			this.Controls.Add(this.cmdShow3rdForm);
			this.Name="TWinForm";
			this.Text="ﾀｲﾑ ﾋﾞｭｰ 機能紹介 - ﾀｲﾑ ｽｹｰﾙ";
			this.Load += new System.EventHandler(this.TWinForm_Load);
			((System.ComponentModel.ISupportInitialize) this.KnTView1).EndInit();
			((System.ComponentModel.ISupportInitialize) this.KnTView2).EndInit();
			((System.ComponentModel.ISupportInitialize) this.KnTView3).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Runs after the views have restored their OcxState, so each value set here replaces the
		/// stored one. Intervals are bytes, from 0 to 255.
		/// </summary>
		private void TWinForm_Load(object sender,EventArgs e)
		{
			// [Large]
			int  // Integer
				pnFontSize;

			// [Large] Scale Unit
			KnTView1.TimeScale.Large.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitYear;
			// [Large] Scale Interval
			KnTView1.TimeScale.Large.Interval = 1;
			// [Large] Scale Format
			KnTView1.TimeScale.Large.Format = "yyyy年";

			// [Large] Font Size
			pnFontSize = 16;
			// Only the first view's large-scale font is resized here; the other views keep the
			// font size from their stored state.
			KnTView1.TimeScale.Large.Font.Size = pnFontSize;

			// [Medium]
			// [Medium] Scale Unit
			KnTView1.TimeScale.Medium.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitMonth;
			// [Medium] Scale Interval
			KnTView1.TimeScale.Medium.Interval = 3;
			// [Medium] Scale Format
			KnTView1.TimeScale.Medium.Format = "m月";

			// [Small]
			// [Small] Scale Unit
			KnTView1.TimeScale.Small.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitMonth;
			// [Small] Scale Interval
			KnTView1.TimeScale.Small.Interval = 3;
			// [Small] Sub Unit
			KnTView1.TimeScale.Small.SubUnit = KnTViewLib.TivScaleUnit.tivScaleUnitMonth;
			// [Small] Sub Interval
			KnTView1.TimeScale.Small.SubInterval = 1;

			// [Format]
			// [Format] Width Per Scale
			KnTView1.TimeScale.WidthPerScale = 50f;

			// Add Empty Item
			KnTView1.Items.Add(null, null);

			// Daily 1
			// [Large] Scale Unit
			KnTView2.TimeScale.Large.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitMonth;
			// [Large] Scale Interval
			KnTView2.TimeScale.Large.Interval = 1;
			// [Large] Scale Format
			KnTView2.TimeScale.Large.Format = "yyyy年m月";

			// [Medium]
			// [Medium] Scale Unit
			KnTView2.TimeScale.Medium.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitWeek;
			// [Medium] Scale Interval
			KnTView2.TimeScale.Medium.Interval = 1;
			// [Medium] Scale Format
			KnTView2.TimeScale.Medium.Format = "d日";

			// [Small]
			// [Small] Scale Unit
			KnTView2.TimeScale.Small.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitWeek;
			// [Small] Scale Interval
			KnTView2.TimeScale.Small.Interval = 1;
			// [Small] Sub Unit
			KnTView2.TimeScale.Small.SubUnit = KnTViewLib.TivScaleUnit.tivScaleUnitDay;
			// [Small] Sub Interval
			KnTView2.TimeScale.Small.SubInterval = 1;

			// [Format]
			// [Format] Width Per Scale
			KnTView2.TimeScale.WidthPerScale = 40f;

			// Add Empty Item
			KnTView2.Items.Add(null, null);


			// Daily 2
			// [Large] Scale Unit
			KnTView3.TimeScale.Large.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitWeek;
			// [Large] Scale Interval
			KnTView3.TimeScale.Large.Interval = 1;
			// [Large] Scale Format
			KnTView3.TimeScale.Large.Format = "yyyy年m月d日";

			// [Medium] Scale Unite
			KnTView3.TimeScale.Medium.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitDay;
			// Medium Line Unit Interval
			KnTView3.TimeScale.Medium.Interval = 1;
			// [Medium] Scale Format
			KnTView3.TimeScale.Medium.Format = "d";

			// [Small] Scale Show/Hide
			KnTView3.TimeScale.Small.Hidden = true;

			// [Format] Width Per Scale
			KnTView3.TimeScale.WidthPerScale = 20f;

			// Add Empty Item
			KnTView3.Items.Add(null, null);
		}


		///<summary>
		/// 第２フォームを開く
		///</summary>
		private void cmdShow2ndForm_Click(object sender,EventArgs e)
		{
			// A new form is created on every click and shown modelessly with no reference kept, so
			// repeated clicks open several windows.
			new SecondForm().Show();
		}


		///<summary>
		/// 第３フォームを開く
		///</summary>
		private void cmdShow3rdForm_Click(object sender,EventArgs e)
		{
			new ThirdForm().Show();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			// Components is disposed only on an explicit Dispose, not on finalization.
			if (Disposing && this.Components!=null) {
				this.Components.Dispose();
			}

			// The base Form disposal also disposes the child controls, including the three views.
			base.Dispose(Disposing);
		}


		//***************************************************************
		public TWinForm()
		{
			InitializeComponent();
		}

		static TWinForm()
		{
			// Forces the class constructor of TimeScale.Units.TimeScale to run before any TWinForm
			// static use.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::TimeScale.Units.TimeScale).TypeHandle);
		}

		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class TWinFormMeta : Borland.Delphi.TBaseClass
		{
			/// <summary>
			/// Assigned once by the static constructor below.
			/// </summary>
			public static TWinForm.TWinFormMeta Instance;

			public TWinFormMeta()
			{
				// Ties this metaclass object to the TWinForm type.
				base.FInstanceTypeHandle=typeof(TWinForm).TypeHandle;
			}

			static TWinFormMeta()
			{
				Instance=new TWinForm.TWinFormMeta();
				// Creating Instance first and then running TWinForm's class constructor chains the
				// unit initialization for both types.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWinForm).TypeHandle);
			}

			public virtual object Create()
			{
				// Returns a new, unshown form on each call.
				return new TWinForm();
			}

		}
	}
}
