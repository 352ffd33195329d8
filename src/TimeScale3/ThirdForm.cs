namespace TimeScale3 {
	using System;
	using System.Drawing;
	using Borland.Delphi;
	using TimeScale3.Units;
	using System.Windows.Forms;

	[Borland.Delphi.TUnitName("TimeScale3")]
	public class ThirdForm: Form 
	{

		#region Windows フォーム デザイナにより生成されたコード
		// Container of Component‐Class‐Object That Is Adaptable For The Designs
		private System.ComponentModel.Container Components;

		private AxKnTViewLib.AxKnTView KnTView1;
		/// <summary>
		/// KnTView1 is anchored on all four sides and grows with the window. KnTView2 is anchored
		/// to the bottom and keeps its 200-pixel height.
		/// </summary>
		private AxKnTViewLib.AxKnTView KnTView2;

		
		//***************************************************************


		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources=new System.Resources.ResourceManager(typeof(ThirdForm));
			this.KnTView1=new AxKnTViewLib.AxKnTView();
			this.KnTView2=new AxKnTViewLib.AxKnTView();
			((System.ComponentModel.ISupportInitialize)(this.KnTView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KnTView2)).BeginInit();
			this.SuspendLayout();
			// 
			// KnTView1
			// 
			this.KnTView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.KnTView1.Location = new System.Drawing.Point(0, 0);
			this.KnTView1.Name = "KnTView1";
			this.KnTView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("KnTView1.OcxState")));
			this.KnTView1.Size = new System.Drawing.Size(496, 184);
			this.KnTView1.TabIndex = 0;
			// 
			// KnTView2
			// 
			this.KnTView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.KnTView2.Location = new System.Drawing.Point(0, 184);
			this.KnTView2.Name = "KnTView2";
			this.KnTView2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("KnTView2.OcxState")));
			this.KnTView2.Size = new System.Drawing.Size(496, 200);
			this.KnTView2.TabIndex = 1;
			// 
			// ThirdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(492, 382);
			this.Controls.Add(this.KnTView2);
			this.Controls.Add(this.KnTView1);
			this.Name = "ThirdForm";
			this.Text = "ﾀｲﾑ ﾋﾞｭｰ 機能紹介 - ﾀｲﾑ ｽｹｰﾙ 3";
			this.Load += new System.EventHandler(this.ThirdForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.KnTView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KnTView2)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		

		//***************************************************************
		private void ThirdForm_Load(object sender, EventArgs e)
		{
			// The Object Local Declared = All Type
			int  // Integer
				wFontSize;


			// [Large]
			// [Large] Scale Unit
			KnTView1.TimeScale.Large.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitYear;
			// [Large] Scale Interval
			KnTView1.TimeScale.Large.Interval = 1;
			// [Large] Scale Format
			KnTView1.TimeScale.Large.Format = "yyyy";

			// [Medium]
			// [Medium] Scale Unit
			KnTView1.TimeScale.Medium.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitMonth;
			// [Medium] Scale Interval
			KnTView1.TimeScale.Medium.Interval = 1;
			// [Medium] Scale Format
			KnTView1.TimeScale.Medium.Format = "mmm";

			// [Small]
			// [Small] Scale Unit
			KnTView1.TimeScale.Small.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitMonth;
			// [Small] Scale Interval
			KnTView1.TimeScale.Small.Interval = 3;
			// [Small] Scale Sub Unit
			KnTView1.TimeScale.Small.SubUnit = KnTViewLib.TivScaleUnit.tivScaleUnitMonth;
			// [Small] Scale Sub Interval
			KnTView1.TimeScale.Small.SubInterval = 1;

			// [Format]
			// [Format] Width Per Scale
			KnTView1.TimeScale.WidthPerScale = 70f;

			// [Large]
			KnTView1.TimeScale.Large.Fill.BackColor = (uint)RGB(0,0,0);
			// Font Name
			KnTView1.TimeScale.Large.Font.Name = "Small Fonts";
			// Font Size
			wFontSize = 12;
			KnTView1.TimeScale.Large.Font.Size = wFontSize;
			// Font Color
			KnTView1.TimeScale.Large.Color = (uint)RGB(0,130,114);

			// [Medium]
			KnTView1.TimeScale.Medium.Fill.BackColor = (uint)RGB(32,32,32);
			// Font Color
			KnTView1.TimeScale.Medium.Color = (uint)RGB(255,255,255);
			// Although it sits among the medium settings, this sets the small tier's fill. The
			// backgrounds lighten from large to small tier, going 0, 32, 64.
			KnTView1.TimeScale.Small.Fill.BackColor = (uint)RGB(64,64,64);

			// [Small]
			// Long Line Color
			KnTView1.TimeScale.Small.Line.Color = (uint)RGB(0,162,130);
			// Sub Short Line Color
			KnTView1.TimeScale.Small.SubLine.Color = (uint)RGB(255,255,0);

			// [Line]
			// Long Line Color
			KnTView1.PiecePane.LargeLine.Color = (uint)RGB(0,0,255);
			// Short Line Color
			KnTView1.PiecePane.MediumLine.Color = (uint)RGB(255,128,0);

			// Item Counter
			int  // Integer
				Counter;
			Counter = 1;
			// Adds exactly 100 rows labelled "1" to "100". The test runs after the increment, so
			// the only exit is Counter reaching 101. A start value of 101 or more would run far
			// past 100 rows.
			for (;;) {
				// Add Data
				KnTViewLib.Item NObject;
				// Add returns the new item, so its first cell can be filled at once.
				NObject = KnTView1.Items.Add(null, null);

				// Set Number In First Cell
				NObject.Cells.Item( 1 ).Value = Convert.ToString( Counter );

				// Number Increase
				Counter ++;
				// To Next Loop
				if ( Counter == 101 ) break;
			}


			// Daily
			// Time To Begin DayOfWeek
			KnTView2.TimeScale.FirstDayOfWeek = KnTViewLib.TivDayOfWeek.tivDayOfWeekSaturday;

			// [Format] Scale Width
			KnTView2.TimeScale.WidthPerScale = 80f;

			// [Large] Scale Unit
			KnTView2.TimeScale.Large.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitDay;
			// [Large] Scale Interval
			KnTView2.TimeScale.Large.Interval = 1;
			// [Large] Scale Format
			KnTView2.TimeScale.Large.Format = "m/d";
			// [Large] Sliding Letter
			KnTView2.TimeScale.Large.SlidingLetter = false;

			// [Medium] Scale Unit
			KnTView2.TimeScale.Medium.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitWeek;
			// [Medium] Scale Interval
			KnTView2.TimeScale.Medium.Interval = 1;
			// [Medium] Scale Format
			KnTView2.TimeScale.Medium.Format = "d(ddd)";

			// [Small] Scale Unit
			KnTView2.TimeScale.Small.Unit = KnTViewLib.TivScaleUnit.tivScaleUnitHour;
			// [Small] Scale Interval
			KnTView2.TimeScale.Small.Interval = 12;
			// [Small] Sub Unit
			KnTView2.TimeScale.Small.SubUnit = KnTViewLib.TivScaleUnit.tivScaleUnitHour;
			// [Small] Sub Interval
			KnTView2.TimeScale.Small.SubInterval = 0;


			// Item Counter Reset
			Counter = 1;
			// Counter must be reset to 1 just above this loop. Left at 101, it would step to 102
			// and miss the exit test.
			for (;;) {
				// Add Data
				KnTViewLib.Item NObject;
				NObject = KnTView2.Items.Add(null, null);
				
				// Set Number In First Cell
				NObject.Cells.Item( 1 ).Value = Convert.ToString( Counter );

				//  Incremental Increase
				Counter ++;
				// To Loop Start
				if ( Counter == 101 ) break;
			}
		}


		//***************************************************************
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool Disposing )
		{
			// Managed members are released only on the Dispose path, never from the finalizer.
			if( Disposing )
			{
				if (Components != null) 
				{
					Components.Dispose();
				}
			}
			// The base call disposes both ActiveX view hosts along with the other child controls.
			base.Dispose( Disposing );
		}


		//***************************************************************
		// Designated Component To Specific RGB Variable Value
		internal int RGB(int red, int green, int blue) 
		{
			// Calculate RGB Value
			// Packs the channels with red in the low byte, the COLORREF/OLE_COLOR order, unlike
			// .NET ARGB. For example, RGB(0,130,114) = 114·65536 + 130·256 = 7504384 (0x728200).
			// Each channel must be 0 to 255; a larger value spills into the next one, so red 256
			// becomes green 1.
			return (blue << 16) + (green << 8) + red;
		}


		//***************************************************************
		public ThirdForm()
		{
			// Window Form Designer Supported Call Required
			InitializeComponent();
		}

		static ThirdForm()
		{
			// Forces the class constructor of TimeScale3.Units.TimeScale3 to run before this form
			// is first used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::TimeScale3.Units.TimeScale3).TypeHandle);
		}

		//***************************************************************
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class ThirdFormMeta : Borland.Delphi.TBaseClass
		{

			/// <summary>
			/// Shared metaclass object for ThirdForm, created once by the static constructor.
			/// </summary>
			public static ThirdForm.ThirdFormMeta Instance;

			public ThirdFormMeta() {

				FInstanceTypeHandle = typeof(ThirdForm).TypeHandle;
			}

			static  ThirdFormMeta()
			{
				ThirdForm.ThirdFormMeta.Instance = new ThirdForm.ThirdFormMeta();
				// Also triggers ThirdForm's class constructor and, through it, the unit's
				// initialization.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ThirdForm).TypeHandle);
			}

			/// <summary>
			/// Creates a new ThirdForm on every call; nothing is cached.
			/// </summary>
			public virtual object Create()
			{
				return new ThirdForm();
			}
		}
	}
}
