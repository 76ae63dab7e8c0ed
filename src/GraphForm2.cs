/*
 * Plots one energy series from VForm against time as red circles on graphPanel2, with a dashed
 * grid in sixths, tick labels on both axes and, when VForm.anaMode is 2, a red zero line. Nearly
 * every action ends in rcWritingGraph: the radio buttons, the combo box, moving or resizing the
 * form, the Enter-key button, a mass change and the timer that polls VForm's flags. rcWritingGraph
 * clears the panel, has VForm recalculate, then passes the chosen array to WriteGraph. WriteGraph
 * works out the axis ranges from the data, lets the hidden override text boxes replace them, and
 * stores the ranges and the zero row in fields that GraphDrawLine reads next. Printing copies the
 * form's on-screen pixels into a bitmap, which the print page handler then draws.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace moa2d1_41
{
	/// <summary>
	/// GraphForm2 の概要の説明です。
	/// </summary>
	public class GraphForm2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel graphPanel1;
		private System.Windows.Forms.Label timeGraphLabel6;
		private System.Windows.Forms.Label timeGraphLabel4;
		private System.Windows.Forms.Label timeGraphLabel2;
		private System.Windows.Forms.Label timeGraphLabel7;
		private System.Windows.Forms.Label timeGraphLabel5;
		private System.Windows.Forms.Label timeGraphLabel3;
		private System.Windows.Forms.Label timeGraphLabel1;
		private System.Windows.Forms.Label xNameLabel;
		private System.Windows.Forms.Panel graphPanel2;
        private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label dis_XGraphLabel6;
		private System.Windows.Forms.Label dis_XGraphLabel4;
		private System.Windows.Forms.Label dis_XGraphLabel2;
		private System.Windows.Forms.Label dis_XGraphLabel7;
		private System.Windows.Forms.Label dis_XGraphLabel5;
		private System.Windows.Forms.Label dis_XGraphLabel3;
		private System.Windows.Forms.Label dis_XGraphLabel1;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem pageSetUpMenu;
		private System.Windows.Forms.MenuItem previewMenu;
		private System.Windows.Forms.MenuItem printMenu;
		/// <summary>
		/// The seven hidden override boxes follow one rule: an empty box keeps the computed axis
		/// limit, and a non-empty one replaces that limit on every redraw until it is emptied.
		/// </summary>
		private System.Windows.Forms.TextBox timeMaxTextBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox disxMaxTextBox;
        private System.Windows.Forms.TextBox velxMaxTextBox;
        private System.Windows.Forms.TextBox accxMaxTextBox;
        /// <summary>
        /// A 1x1 button set as the form's AcceptButton, so pressing Enter in an override box
        /// redraws the graph and hides the box.
        /// </summary>
        private System.Windows.Forms.Button enterButton;
        private System.Windows.Forms.TextBox velxMinTextBox;
        private System.Windows.Forms.TextBox accxMinTextBox;
        private System.Windows.Forms.TextBox disxMinTextBox;
        private System.Windows.Forms.GroupBox resultGroupBox;
        private System.Windows.Forms.Label resultLabel1;
        private System.Windows.Forms.Label yNameLabel1;
        private System.Windows.Forms.RadioButton kepeRadioButton;
        private System.Windows.Forms.RadioButton peRadioButton;
        private System.Windows.Forms.RadioButton keRadioButton;
        private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox massGroupBox;
		private System.Windows.Forms.Label massLabel2;
		private System.Windows.Forms.Label massLabel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox massTextBox;
		private System.Windows.Forms.Button masschButton;
		private System.Windows.Forms.ComboBox peComboBox;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MainForm MForm;
		/// <summary>
		/// Supplies the samples, their times, the mass and the redraw flags. It must be assigned
		/// before the form loads, because Load, the timer and every redraw dereference it.
		/// </summary>
		public VideoForm VForm;
        public TableForm2 TForm2;

		/// <summary>
		/// Snapshot of the form taken by CaptureGForm and drawn by the print page handler. Each
		/// capture disposes the previous one.
		/// </summary>
		private Bitmap memoryImage;
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern long BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop); 

        /// <summary>
        /// Set to 0 by Enter so that the next timer tick redraws once and resets it to -1.
        /// </summary>
        int graphActive = -1;
		int xD_yZeroPoint = 0;
		/// <summary>
		/// State of the mass button: 0 while the mass is shown, 1 while the text box is open for
		/// editing.
		/// </summary>
		int mchange = 0;
		/// <summary>
		/// The axis limits last used by WriteGraph. The plotting loop and the tick labels read them
		/// after any overrides have been applied.
		/// </summary>
		double timeDataMax;
		double DataMax;
		double DataMin;
		/// <summary>
		/// The last VForm.mass the timer saw. A difference triggers a redraw.
		/// </summary>
		double m;
		/// <summary>
		/// The value parsed from massTextBox, or 0 when the text is empty or cannot be parsed.
		/// </summary>
		double mtxt;
		public GraphForm2()
		{
			//
			// Windows フォーム デザイナ サポートに必須です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GraphForm2));
			this.graphPanel1 = new System.Windows.Forms.Panel();
			this.accxMinTextBox = new System.Windows.Forms.TextBox();
			this.timeMaxTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.accxMaxTextBox = new System.Windows.Forms.TextBox();
			this.velxMinTextBox = new System.Windows.Forms.TextBox();
			this.velxMaxTextBox = new System.Windows.Forms.TextBox();
			this.disxMinTextBox = new System.Windows.Forms.TextBox();
			this.disxMaxTextBox = new System.Windows.Forms.TextBox();
			this.dis_XGraphLabel6 = new System.Windows.Forms.Label();
			this.dis_XGraphLabel4 = new System.Windows.Forms.Label();
			this.dis_XGraphLabel2 = new System.Windows.Forms.Label();
			this.timeGraphLabel6 = new System.Windows.Forms.Label();
			this.timeGraphLabel4 = new System.Windows.Forms.Label();
			this.timeGraphLabel2 = new System.Windows.Forms.Label();
			this.dis_XGraphLabel5 = new System.Windows.Forms.Label();
			this.dis_XGraphLabel3 = new System.Windows.Forms.Label();
			this.timeGraphLabel5 = new System.Windows.Forms.Label();
			this.timeGraphLabel3 = new System.Windows.Forms.Label();
			this.timeGraphLabel1 = new System.Windows.Forms.Label();
			this.xNameLabel = new System.Windows.Forms.Label();
			this.timeGraphLabel7 = new System.Windows.Forms.Label();
			this.yNameLabel1 = new System.Windows.Forms.Label();
			this.dis_XGraphLabel1 = new System.Windows.Forms.Label();
			this.dis_XGraphLabel7 = new System.Windows.Forms.Label();
			this.graphPanel2 = new System.Windows.Forms.Panel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.pageSetUpMenu = new System.Windows.Forms.MenuItem();
			this.previewMenu = new System.Windows.Forms.MenuItem();
			this.printMenu = new System.Windows.Forms.MenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.enterButton = new System.Windows.Forms.Button();
			this.resultLabel1 = new System.Windows.Forms.Label();
			this.resultGroupBox = new System.Windows.Forms.GroupBox();
			this.peComboBox = new System.Windows.Forms.ComboBox();
			this.kepeRadioButton = new System.Windows.Forms.RadioButton();
			this.peRadioButton = new System.Windows.Forms.RadioButton();
			this.keRadioButton = new System.Windows.Forms.RadioButton();
			this.massGroupBox = new System.Windows.Forms.GroupBox();
			this.massLabel2 = new System.Windows.Forms.Label();
			this.massLabel1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.massTextBox = new System.Windows.Forms.TextBox();
			this.masschButton = new System.Windows.Forms.Button();
			this.graphPanel1.SuspendLayout();
			this.resultGroupBox.SuspendLayout();
			this.massGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// graphPanel1
			// 
			this.graphPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.graphPanel1.BackColor = System.Drawing.SystemColors.Window;
			this.graphPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.graphPanel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.accxMinTextBox,
																					  this.timeMaxTextBox,
																					  this.label1,
																					  this.accxMaxTextBox,
																					  this.velxMinTextBox,
																					  this.velxMaxTextBox,
																					  this.disxMinTextBox,
																					  this.disxMaxTextBox,
																					  this.dis_XGraphLabel6,
																					  this.dis_XGraphLabel4,
																					  this.dis_XGraphLabel2,
																					  this.timeGraphLabel6,
																					  this.timeGraphLabel4,
																					  this.timeGraphLabel2,
																					  this.dis_XGraphLabel5,
																					  this.dis_XGraphLabel3,
																					  this.timeGraphLabel5,
																					  this.timeGraphLabel3,
																					  this.timeGraphLabel1,
																					  this.xNameLabel,
																					  this.timeGraphLabel7,
																					  this.yNameLabel1,
																					  this.dis_XGraphLabel1,
																					  this.dis_XGraphLabel7,
																					  this.graphPanel2});
			this.graphPanel1.Location = new System.Drawing.Point(0, 36);
			this.graphPanel1.Name = "graphPanel1";
			this.graphPanel1.Size = new System.Drawing.Size(456, 295);
			this.graphPanel1.TabIndex = 53;
			// 
			// accxMinTextBox
			// 
			this.accxMinTextBox.AutoSize = false;
			this.accxMinTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.accxMinTextBox.Location = new System.Drawing.Point(48, 232);
			this.accxMinTextBox.Name = "accxMinTextBox";
			this.accxMinTextBox.Size = new System.Drawing.Size(32, 16);
			this.accxMinTextBox.TabIndex = 59;
			this.accxMinTextBox.Text = "";
			this.toolTip1.SetToolTip(this.accxMinTextBox, "数値を入力したらEnterキーを押してください。");
			this.accxMinTextBox.Visible = false;
			this.accxMinTextBox.TextChanged += new System.EventHandler(this.accxMinTextBox_TextChanged);
			this.accxMinTextBox.Leave += new System.EventHandler(this.accxMinTextBox_Leave);
			// 
			// timeMaxTextBox
			// 
			this.timeMaxTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeMaxTextBox.AutoSize = false;
			this.timeMaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeMaxTextBox.Location = new System.Drawing.Point(416, 246);
			this.timeMaxTextBox.Name = "timeMaxTextBox";
			this.timeMaxTextBox.Size = new System.Drawing.Size(32, 16);
			this.timeMaxTextBox.TabIndex = 50;
			this.timeMaxTextBox.Text = "";
			this.toolTip1.SetToolTip(this.timeMaxTextBox, "数値を入力したらEnterキーを押してください。");
			this.timeMaxTextBox.Visible = false;
			this.timeMaxTextBox.TextChanged += new System.EventHandler(this.timeMaxTextBox_TextChanged);
			this.timeMaxTextBox.Leave += new System.EventHandler(this.timeMaxTextBox_Leave);
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.SystemColors.Window;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(0, 176);
			this.label1.Name = "label1";
			this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label1.Size = new System.Drawing.Size(78, 12);
			this.label1.TabIndex = 64;
			this.label1.Text = "(kg*m*m/s*s)";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// accxMaxTextBox
			// 
			this.accxMaxTextBox.AutoSize = false;
			this.accxMaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.accxMaxTextBox.Location = new System.Drawing.Point(48, 16);
			this.accxMaxTextBox.Name = "accxMaxTextBox";
			this.accxMaxTextBox.Size = new System.Drawing.Size(32, 16);
			this.accxMaxTextBox.TabIndex = 54;
			this.accxMaxTextBox.Text = "";
			this.toolTip1.SetToolTip(this.accxMaxTextBox, "数値を入力したらEnterキーを押してください。");
			this.accxMaxTextBox.Visible = false;
			this.accxMaxTextBox.TextChanged += new System.EventHandler(this.accxMaxTextBox_TextChanged);
			this.accxMaxTextBox.Leave += new System.EventHandler(this.accxMaxTextBox_Leave);
			// 
			// velxMinTextBox
			// 
			this.velxMinTextBox.AutoSize = false;
			this.velxMinTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.velxMinTextBox.Location = new System.Drawing.Point(48, 232);
			this.velxMinTextBox.Name = "velxMinTextBox";
			this.velxMinTextBox.Size = new System.Drawing.Size(32, 16);
			this.velxMinTextBox.TabIndex = 58;
			this.velxMinTextBox.Text = "";
			this.toolTip1.SetToolTip(this.velxMinTextBox, "数値を入力したらEnterキーを押してください。");
			this.velxMinTextBox.Visible = false;
			this.velxMinTextBox.TextChanged += new System.EventHandler(this.velxMinTextBox_TextChanged);
			this.velxMinTextBox.Leave += new System.EventHandler(this.velxMinTextBox_Leave);
			// 
			// velxMaxTextBox
			// 
			this.velxMaxTextBox.AutoSize = false;
			this.velxMaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.velxMaxTextBox.Location = new System.Drawing.Point(48, 16);
			this.velxMaxTextBox.Name = "velxMaxTextBox";
			this.velxMaxTextBox.Size = new System.Drawing.Size(32, 16);
			this.velxMaxTextBox.TabIndex = 53;
			this.velxMaxTextBox.Text = "";
			this.toolTip1.SetToolTip(this.velxMaxTextBox, "数値を入力したらEnterキーを押してください。");
			this.velxMaxTextBox.Visible = false;
			this.velxMaxTextBox.TextChanged += new System.EventHandler(this.velxMaxTextBox_TextChanged);
			this.velxMaxTextBox.Leave += new System.EventHandler(this.velxMaxTextBox_Leave);
			// 
			// disxMinTextBox
			// 
			this.disxMinTextBox.AutoSize = false;
			this.disxMinTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.disxMinTextBox.Location = new System.Drawing.Point(48, 232);
			this.disxMinTextBox.Name = "disxMinTextBox";
			this.disxMinTextBox.Size = new System.Drawing.Size(32, 16);
			this.disxMinTextBox.TabIndex = 57;
			this.disxMinTextBox.Text = "";
			this.toolTip1.SetToolTip(this.disxMinTextBox, "数値を入力したらEnterキーを押してください。");
			this.disxMinTextBox.Visible = false;
			this.disxMinTextBox.TextChanged += new System.EventHandler(this.disxMinTextBox_TextChanged);
			this.disxMinTextBox.Leave += new System.EventHandler(this.disxMinTextBox_Leave);
			// 
			// disxMaxTextBox
			// 
			this.disxMaxTextBox.AutoSize = false;
			this.disxMaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.disxMaxTextBox.Location = new System.Drawing.Point(48, 16);
			this.disxMaxTextBox.Name = "disxMaxTextBox";
			this.disxMaxTextBox.Size = new System.Drawing.Size(32, 16);
			this.disxMaxTextBox.TabIndex = 52;
			this.disxMaxTextBox.Text = "";
			this.toolTip1.SetToolTip(this.disxMaxTextBox, "数値を入力したらEnterキーを押してください。");
			this.disxMaxTextBox.Visible = false;
			this.disxMaxTextBox.TextChanged += new System.EventHandler(this.disxMaxTextBox_TextChanged);
			this.disxMaxTextBox.Leave += new System.EventHandler(this.disxMaxTextBox_Leave);
			// 
			// dis_XGraphLabel6
			// 
			this.dis_XGraphLabel6.AutoSize = true;
			this.dis_XGraphLabel6.Location = new System.Drawing.Point(48, 52);
			this.dis_XGraphLabel6.Name = "dis_XGraphLabel6";
			this.dis_XGraphLabel6.Size = new System.Drawing.Size(11, 12);
			this.dis_XGraphLabel6.TabIndex = 40;
			this.dis_XGraphLabel6.Text = "0";
			// 
			// dis_XGraphLabel4
			// 
			this.dis_XGraphLabel4.AutoSize = true;
			this.dis_XGraphLabel4.Location = new System.Drawing.Point(48, 124);
			this.dis_XGraphLabel4.Name = "dis_XGraphLabel4";
			this.dis_XGraphLabel4.Size = new System.Drawing.Size(11, 12);
			this.dis_XGraphLabel4.TabIndex = 39;
			this.dis_XGraphLabel4.Text = "0";
			// 
			// dis_XGraphLabel2
			// 
			this.dis_XGraphLabel2.AutoSize = true;
			this.dis_XGraphLabel2.Location = new System.Drawing.Point(48, 196);
			this.dis_XGraphLabel2.Name = "dis_XGraphLabel2";
			this.dis_XGraphLabel2.Size = new System.Drawing.Size(11, 12);
			this.dis_XGraphLabel2.TabIndex = 38;
			this.dis_XGraphLabel2.Text = "0";
			// 
			// timeGraphLabel6
			// 
			this.timeGraphLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeGraphLabel6.AutoSize = true;
			this.timeGraphLabel6.Location = new System.Drawing.Point(368, 248);
			this.timeGraphLabel6.Name = "timeGraphLabel6";
			this.timeGraphLabel6.Size = new System.Drawing.Size(11, 12);
			this.timeGraphLabel6.TabIndex = 37;
			this.timeGraphLabel6.Text = "0";
			this.timeGraphLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timeGraphLabel4
			// 
			this.timeGraphLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeGraphLabel4.AutoSize = true;
			this.timeGraphLabel4.Location = new System.Drawing.Point(248, 248);
			this.timeGraphLabel4.Name = "timeGraphLabel4";
			this.timeGraphLabel4.Size = new System.Drawing.Size(11, 12);
			this.timeGraphLabel4.TabIndex = 36;
			this.timeGraphLabel4.Text = "0";
			this.timeGraphLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timeGraphLabel2
			// 
			this.timeGraphLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeGraphLabel2.AutoSize = true;
			this.timeGraphLabel2.Location = new System.Drawing.Point(128, 248);
			this.timeGraphLabel2.Name = "timeGraphLabel2";
			this.timeGraphLabel2.Size = new System.Drawing.Size(11, 12);
			this.timeGraphLabel2.TabIndex = 35;
			this.timeGraphLabel2.Text = "0";
			this.timeGraphLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dis_XGraphLabel5
			// 
			this.dis_XGraphLabel5.AutoSize = true;
			this.dis_XGraphLabel5.Location = new System.Drawing.Point(48, 88);
			this.dis_XGraphLabel5.Name = "dis_XGraphLabel5";
			this.dis_XGraphLabel5.Size = new System.Drawing.Size(11, 12);
			this.dis_XGraphLabel5.TabIndex = 33;
			this.dis_XGraphLabel5.Text = "0";
			// 
			// dis_XGraphLabel3
			// 
			this.dis_XGraphLabel3.AutoSize = true;
			this.dis_XGraphLabel3.Location = new System.Drawing.Point(48, 160);
			this.dis_XGraphLabel3.Name = "dis_XGraphLabel3";
			this.dis_XGraphLabel3.Size = new System.Drawing.Size(11, 12);
			this.dis_XGraphLabel3.TabIndex = 32;
			this.dis_XGraphLabel3.Text = "0";
			// 
			// timeGraphLabel5
			// 
			this.timeGraphLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeGraphLabel5.AutoSize = true;
			this.timeGraphLabel5.Location = new System.Drawing.Point(304, 248);
			this.timeGraphLabel5.Name = "timeGraphLabel5";
			this.timeGraphLabel5.Size = new System.Drawing.Size(11, 12);
			this.timeGraphLabel5.TabIndex = 30;
			this.timeGraphLabel5.Text = "0";
			this.timeGraphLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timeGraphLabel3
			// 
			this.timeGraphLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeGraphLabel3.AutoSize = true;
			this.timeGraphLabel3.Location = new System.Drawing.Point(192, 248);
			this.timeGraphLabel3.Name = "timeGraphLabel3";
			this.timeGraphLabel3.Size = new System.Drawing.Size(11, 12);
			this.timeGraphLabel3.TabIndex = 29;
			this.timeGraphLabel3.Text = "0";
			this.timeGraphLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timeGraphLabel1
			// 
			this.timeGraphLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeGraphLabel1.AutoSize = true;
			this.timeGraphLabel1.Location = new System.Drawing.Point(72, 248);
			this.timeGraphLabel1.Name = "timeGraphLabel1";
			this.timeGraphLabel1.Size = new System.Drawing.Size(11, 12);
			this.timeGraphLabel1.TabIndex = 27;
			this.timeGraphLabel1.Text = "0";
			this.timeGraphLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// xNameLabel
			// 
			this.xNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.xNameLabel.AutoSize = true;
			this.xNameLabel.Location = new System.Drawing.Point(200, 272);
			this.xNameLabel.Name = "xNameLabel";
			this.xNameLabel.Size = new System.Drawing.Size(54, 12);
			this.xNameLabel.TabIndex = 26;
			this.xNameLabel.Text = "時間（秒）";
			// 
			// timeGraphLabel7
			// 
			this.timeGraphLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeGraphLabel7.AutoSize = true;
			this.timeGraphLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeGraphLabel7.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.timeGraphLabel7.Location = new System.Drawing.Point(416, 248);
			this.timeGraphLabel7.Name = "timeGraphLabel7";
			this.timeGraphLabel7.Size = new System.Drawing.Size(13, 14);
			this.timeGraphLabel7.TabIndex = 31;
			this.timeGraphLabel7.Text = "0";
			this.timeGraphLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.timeGraphLabel7, "クリックすると最大値を入力できます。");
			this.timeGraphLabel7.Click += new System.EventHandler(this.timeGraphLabel7_Click);
			// 
			// yNameLabel1
			// 
			this.yNameLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.yNameLabel1.ForeColor = System.Drawing.Color.Black;
			this.yNameLabel1.Location = new System.Drawing.Point(8, 72);
			this.yNameLabel1.Name = "yNameLabel1";
			this.yNameLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.yNameLabel1.Size = new System.Drawing.Size(16, 96);
			this.yNameLabel1.TabIndex = 63;
			this.yNameLabel1.Text = "運動エネルギ｜";
			this.yNameLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dis_XGraphLabel1
			// 
			this.dis_XGraphLabel1.AutoSize = true;
			this.dis_XGraphLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dis_XGraphLabel1.Location = new System.Drawing.Point(48, 232);
			this.dis_XGraphLabel1.Name = "dis_XGraphLabel1";
			this.dis_XGraphLabel1.Size = new System.Drawing.Size(13, 14);
			this.dis_XGraphLabel1.TabIndex = 28;
			this.dis_XGraphLabel1.Text = "0";
			this.toolTip1.SetToolTip(this.dis_XGraphLabel1, "クリックすると最小値を入力できます。");
			this.dis_XGraphLabel1.Click += new System.EventHandler(this.dis_XGraphLabel1_Click);
			// 
			// dis_XGraphLabel7
			// 
			this.dis_XGraphLabel7.AutoSize = true;
			this.dis_XGraphLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dis_XGraphLabel7.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.dis_XGraphLabel7.ForeColor = System.Drawing.Color.Black;
			this.dis_XGraphLabel7.Location = new System.Drawing.Point(48, 16);
			this.dis_XGraphLabel7.Name = "dis_XGraphLabel7";
			this.dis_XGraphLabel7.Size = new System.Drawing.Size(13, 14);
			this.dis_XGraphLabel7.TabIndex = 34;
			this.dis_XGraphLabel7.Text = "0";
			this.toolTip1.SetToolTip(this.dis_XGraphLabel7, "クリックすると最大値を入力できます。");
			this.dis_XGraphLabel7.Click += new System.EventHandler(this.dis_XGraphLabel7_Click);
			// 
			// graphPanel2
			// 
			this.graphPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.graphPanel2.BackColor = System.Drawing.SystemColors.Window;
			this.graphPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.graphPanel2.Location = new System.Drawing.Point(72, 16);
			this.graphPanel2.Name = "graphPanel2";
			this.graphPanel2.Size = new System.Drawing.Size(366, 228);
			this.graphPanel2.TabIndex = 0;
			this.graphPanel2.SizeChanged += new System.EventHandler(this.graphPanel2_SizeChanged);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// pageSetupDialog1
			// 
			this.pageSetupDialog1.Document = this.printDocument1;
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Document = this.printDocument1;
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Location = new System.Drawing.Point(536, 15);
			this.printPreviewDialog1.MaximumSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Opacity = 1;
			this.printPreviewDialog1.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialog1.Visible = false;
			// 
			// printDialog1
			// 
			this.printDialog1.Document = this.printDocument1;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.pageSetUpMenu,
																					  this.previewMenu,
																					  this.printMenu});
			this.menuItem1.Text = "印刷";
			// 
			// pageSetUpMenu
			// 
			this.pageSetUpMenu.Index = 0;
			this.pageSetUpMenu.Text = "ページ設定";
			this.pageSetUpMenu.Click += new System.EventHandler(this.pageSetUpMenu_Click);
			// 
			// previewMenu
			// 
			this.previewMenu.Index = 1;
			this.previewMenu.Text = "印刷プレビュー";
			this.previewMenu.Click += new System.EventHandler(this.previewMenu_Click);
			// 
			// printMenu
			// 
			this.printMenu.Index = 2;
			this.printMenu.Text = "印刷（グラフ）";
			this.printMenu.Click += new System.EventHandler(this.printMenu_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 2500;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.ReshowDelay = 100;
			// 
			// enterButton
			// 
			this.enterButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.enterButton.ForeColor = System.Drawing.SystemColors.Control;
			this.enterButton.Location = new System.Drawing.Point(8, 8);
			this.enterButton.Name = "enterButton";
			this.enterButton.Size = new System.Drawing.Size(1, 1);
			this.enterButton.TabIndex = 57;
			this.enterButton.Click += new System.EventHandler(this.enterButton_Click);
			// 
			// resultLabel1
			// 
			this.resultLabel1.AutoSize = true;
			this.resultLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.resultLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.resultLabel1.Location = new System.Drawing.Point(168, 16);
			this.resultLabel1.Name = "resultLabel1";
			this.resultLabel1.Size = new System.Drawing.Size(193, 13);
			this.resultLabel1.TabIndex = 107;
			this.resultLabel1.Text = "運動エネルギー(KE)-時間(t)の関係";
			this.resultLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.resultLabel1.Visible = false;
			// 
			// resultGroupBox
			// 
			this.resultGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.resultGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.peComboBox,
																						 this.kepeRadioButton,
																						 this.peRadioButton,
																						 this.keRadioButton});
			this.resultGroupBox.Location = new System.Drawing.Point(464, 16);
			this.resultGroupBox.Name = "resultGroupBox";
			this.resultGroupBox.Size = new System.Drawing.Size(120, 200);
			this.resultGroupBox.TabIndex = 108;
			this.resultGroupBox.TabStop = false;
			this.resultGroupBox.Text = "表示選択";
			// 
			// peComboBox
			// 
			this.peComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.peComboBox.Items.AddRange(new object[] {
															"mgh",
															"ばねx(1/2*x*x)",
															"ばねy(1/2*x*x)"});
			this.peComboBox.Location = new System.Drawing.Point(15, 104);
			this.peComboBox.Name = "peComboBox";
			this.peComboBox.Size = new System.Drawing.Size(104, 20);
			this.peComboBox.TabIndex = 8;
			this.peComboBox.Tag = "";
			this.peComboBox.SelectedIndexChanged += new System.EventHandler(this.peComboBox_SelectedIndexChanged);
			// 
			// kepeRadioButton
			// 
			this.kepeRadioButton.Location = new System.Drawing.Point(8, 144);
			this.kepeRadioButton.Name = "kepeRadioButton";
			this.kepeRadioButton.Size = new System.Drawing.Size(104, 40);
			this.kepeRadioButton.TabIndex = 7;
			this.kepeRadioButton.Text = "運動エネルギー\u3000\u3000\u3000\u3000\u3000   \u3000＋\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000位置エネルギー";
			this.kepeRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.kepeRadioButton.CheckedChanged += new System.EventHandler(this.kepeRadioButton_CheckedChanged);
			// 
			// peRadioButton
			// 
			this.peRadioButton.Location = new System.Drawing.Point(8, 72);
			this.peRadioButton.Name = "peRadioButton";
			this.peRadioButton.Size = new System.Drawing.Size(104, 32);
			this.peRadioButton.TabIndex = 6;
			this.peRadioButton.Text = "位置エネルギー";
			this.peRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.peRadioButton.CheckedChanged += new System.EventHandler(this.peRadioButton_CheckedChanged);
			// 
			// keRadioButton
			// 
			this.keRadioButton.Location = new System.Drawing.Point(8, 24);
			this.keRadioButton.Name = "keRadioButton";
			this.keRadioButton.Size = new System.Drawing.Size(104, 32);
			this.keRadioButton.TabIndex = 5;
			this.keRadioButton.Text = "運動エネルギー";
			this.keRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.keRadioButton.CheckedChanged += new System.EventHandler(this.keRadioButton_CheckedChanged);
			// 
			// massGroupBox
			// 
			this.massGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.massGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.massLabel2,
																					   this.massLabel1,
																					   this.label2,
																					   this.massTextBox,
																					   this.masschButton});
			this.massGroupBox.Location = new System.Drawing.Point(464, 232);
			this.massGroupBox.Name = "massGroupBox";
			this.massGroupBox.Size = new System.Drawing.Size(120, 96);
			this.massGroupBox.TabIndex = 109;
			this.massGroupBox.TabStop = false;
			this.massGroupBox.Text = "質量(m)の設定";
			// 
			// massLabel2
			// 
			this.massLabel2.AutoSize = true;
			this.massLabel2.ForeColor = System.Drawing.Color.Red;
			this.massLabel2.Location = new System.Drawing.Point(56, 40);
			this.massLabel2.Name = "massLabel2";
			this.massLabel2.Size = new System.Drawing.Size(11, 12);
			this.massLabel2.TabIndex = 4;
			this.massLabel2.Text = "1";
			this.massLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// massLabel1
			// 
			this.massLabel1.AutoSize = true;
			this.massLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.massLabel1.Location = new System.Drawing.Point(16, 40);
			this.massLabel1.Name = "massLabel1";
			this.massLabel1.Size = new System.Drawing.Size(24, 12);
			this.massLabel1.TabIndex = 3;
			this.massLabel1.Text = "m =";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(88, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(23, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "(kg)";
			// 
			// massTextBox
			// 
			this.massTextBox.Location = new System.Drawing.Point(17, 32);
			this.massTextBox.Name = "massTextBox";
			this.massTextBox.Size = new System.Drawing.Size(64, 19);
			this.massTextBox.TabIndex = 0;
			this.massTextBox.Text = "";
			this.massTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.massTextBox.Visible = false;
			this.massTextBox.TextChanged += new System.EventHandler(this.massTextBox_TextChanged);
			// 
			// masschButton
			// 
			this.masschButton.Location = new System.Drawing.Point(27, 64);
			this.masschButton.Name = "masschButton";
			this.masschButton.TabIndex = 2;
			this.masschButton.Text = "変更";
			this.masschButton.Click += new System.EventHandler(this.masschButton_Click);
			// 
			// GraphForm2
			// 
			this.AcceptButton = this.enterButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(592, 334);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.massGroupBox,
																		  this.resultGroupBox,
																		  this.resultLabel1,
																		  this.graphPanel1,
																		  this.enterButton});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "GraphForm2";
			this.Text = "エネルギーの分析結果（グラフ）";
			this.Resize += new System.EventHandler(this.GraphForm_Resize);
			this.Load += new System.EventHandler(this.GraphForm2_Load);
			this.Move += new System.EventHandler(this.GraphForm_Move);
			this.Leave += new System.EventHandler(this.GraphForm_Leave);
			this.Enter += new System.EventHandler(this.GraphForm_Enter);
			this.graphPanel1.ResumeLayout(false);
			this.resultGroupBox.ResumeLayout(false);
			this.massGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Takes one value per sample, indexed like VForm.TimeData for the first VForm.protCount
		/// entries, and draws each sample on the panel as a circle of radius 5.
		/// </summary>
		internal void WriteGraph(double[] Data)
		{
			timeDataMax=0;
			DataMax=0;
			DataMin=0;
			int x=0,y=0;

			// データの最大値を求める
			for (int i=0; i<VForm.protCount; i++)
			{
				// The time axis ends at the latest sample time, not at the time of the last index.
				timeDataMax=Math.Max(VForm.TimeData[i],timeDataMax);
				DataMax=Math.Max(Data[i],DataMax);
				// Values equal to -1.1111 are left out of the minimum and are never plotted.
				if(Data[i]!=-1.1111)
				{
					DataMin=Math.Min(Data[i],DataMin);
				}
			}
			// The axis top is twice the largest value, rounded to tenths: 3.14 gives 3.14*20+0.5 =
			// 63.3, floored to 63, so 6.3.
			if(DataMax>=0){
				DataMax=Math.Floor(DataMax*2*10+0.5)/10;}
			else{
				DataMax=Math.Floor(DataMax*2*10-0.5)/10;}
			// A non-negative minimum pins the axis at zero. A negative one is doubled and rounded
			// outward: -1.23 gives ceiling(-25.1) = -25, so -2.5.
			if(DataMin>=0){
				DataMin=0;}
			else{
				DataMin=Math.Ceiling(DataMin*2*10-0.5)/10;}
			// With no samples, or only zeros, the axis runs from 0 to 1 so that the divisions
			// by DataMax and DataMax - DataMin stay finite.
			if(DataMax==DataMin){
				DataMax=1;}

			

			// 時間データの最大値を踏まえて時間（秒）目盛を作成

			timeDataMax = Math.Floor((timeDataMax+VForm.OneFrameTime*VForm.MoveRate)*100 + 0.5)/100;

			// By this point timeDataMax is the latest time plus OneFrameTime*MoveRate, rounded to
			// hundredths; for example, 2.00 plus 0.0333 gives 2.03. The TextChanged handler keeps
			// this box either empty or parseable, so Parse succeeds here, and zero or a negative
			// value is rejected.
			if(timeMaxTextBox.Text=="") {
			}else if(Double.Parse(timeMaxTextBox.Text)>0){
				timeDataMax = Double.Parse(timeMaxTextBox.Text);
			}else{
				MessageBox.Show
					("0より大きい数値を入力してください。",
					"入力エラー",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				timeMaxTextBox.Text="";
			}
			// The time ticks are fixed fractions of the axis end, rounded to hundredths. An end of
			// 3 gives 2.5, 2, 1.5, 1 and 0.5.
			timeGraphLabel7.Text = timeDataMax.ToString();
			timeGraphLabel6.Text = (Math.Floor( timeDataMax * 5/6  *100+0.5)/100).ToString();
			timeGraphLabel5.Text = (Math.Floor( timeDataMax * 2/3 *100+0.5)/100).ToString();
			timeGraphLabel4.Text = (Math.Floor( timeDataMax * 1/2  *100+0.5)/100).ToString();
			timeGraphLabel3.Text = (Math.Floor( timeDataMax * 1/3  *100+0.5)/100).ToString();
			timeGraphLabel2.Text = (Math.Floor( timeDataMax * 1/6  *100+0.5)/100).ToString();

			// Each radio button has its own pair of override boxes: disx for keRadioButton, velx
			// for peRadioButton and accx for kepeRadioButton. If an override cannot be parsed, a
			// message is shown and the computed limit is kept.
			if(keRadioButton.Checked)
			{
				if(disxMaxTextBox.Text=="") {
				}else{
					try{
						DataMax = Double.Parse(disxMaxTextBox.Text);
					}catch{
						MessageBox.Show
							("数値を入力してください。",
							"入力エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);}}
				if(disxMinTextBox.Text=="") {
					// For the spring series (combo index 1 or 2), a zero minimum becomes the
					// mirror of the maximum, which centres the zero line.
					if(peComboBox.SelectedIndex != 0){
						if(DataMin==0)
						{
							DataMin=-DataMax;
						}
					}
				}else{
					try{
						DataMin = Double.Parse(disxMinTextBox.Text);
					}catch{
						MessageBox.Show
							("数値を入力してください。",
							"入力エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);}}}
				else if(peRadioButton.Checked)
			{
				if(velxMaxTextBox.Text=="") {
				}else{
					try{
						DataMax = Double.Parse(velxMaxTextBox.Text);
					}catch{
						MessageBox.Show
							("数値を入力してください。",
							"入力エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);}}
				if(velxMinTextBox.Text=="") {
					if(peComboBox.SelectedIndex != 0){
						if(DataMin==0)
						{
							DataMin=-DataMax;
						}
					}
				}else{
					try{
						DataMin = Double.Parse(velxMinTextBox.Text);
					}catch{
						MessageBox.Show
							("数値を入力してください。",
							"入力エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);}}}
				else if(kepeRadioButton.Checked)
			{
				// KE+PE with no override widens the already doubled top by 2.2 again: 6.3 gives
				// floor(139.1)/10 = 13.9.
				if(accxMaxTextBox.Text=="") {
					if(DataMax>=0){
						DataMax = Math.Floor(DataMax*2.2*10+0.5)/10;}
					else{
						DataMax = Math.Ceiling(DataMax*2.2*10-0.5)/10;}
				}else{
					try{
						DataMax = Double.Parse(accxMaxTextBox.Text);
					}catch{
						MessageBox.Show
							("数値を入力してください。",
							"入力エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);}}
				// With no override, a non-negative minimum becomes -DataMax. A negative one is
				// widened by 2.2: -2.5 gives ceiling(-55.5)/10 = -5.5.
				if(accxMinTextBox.Text=="") {
					if(DataMin>=0){
						DataMin = -DataMax;}
					else{
						DataMin = Math.Ceiling(DataMin*2.2*10-0.5)/10;}
				}else{
					try{
						DataMin = Double.Parse(accxMinTextBox.Text);
					}catch{
						MessageBox.Show
							("数値を入力してください。",
							"入力エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);}}}

            
			// The value ticks split DataMin..DataMax into sixths, rounded to tenths. With a
			// minimum of -6 and a maximum of 12, labels 6 to 2 read 9, 6, 3, 0 and -3.
			dis_XGraphLabel7.Text = (DataMax).ToString();
			dis_XGraphLabel6.Text = ( Math.Floor(((DataMax - DataMin)*5/6+DataMin) * 10+0.5)/10).ToString();
			dis_XGraphLabel5.Text = ( Math.Floor(((DataMax - DataMin)*2/3+DataMin) * 10+0.5)/10).ToString();
			dis_XGraphLabel4.Text = ( Math.Floor(((DataMax - DataMin)*1/2+DataMin) * 10+0.5)/10).ToString();
			dis_XGraphLabel3.Text = ( Math.Floor(((DataMax - DataMin)*1/3+DataMin) * 10+0.5)/10).ToString();
			dis_XGraphLabel2.Text = ( Math.Floor(((DataMax - DataMin)*1/6+DataMin) * 10+0.5)/10).ToString();
			dis_XGraphLabel1.Text = (DataMin).ToString();

			// Row of the zero line, measured from the top. For example, DataMax 10, DataMin -5 and
			// height 228 give 10/15*228 = 152.
			xD_yZeroPoint=(int)(DataMax/(DataMax - DataMin)*graphPanel2.Height);

			// The circles are drawn straight onto the panel's screen surface and are not kept, so
			// any repaint of the panel erases them. This is why rcWritingGraph calls Refresh first
			// and why moving or resizing the form redraws.
			Graphics g = graphPanel2.CreateGraphics();
			Pen p = new Pen(Color.Red, 1);
			
			for (int i=0;i<VForm.protCount;i++)
			{
				// Values at or above zero map linearly from the zero row (value 0) up to row 0
				// (DataMax). With the zero row at 152 and a maximum of 10, the value 5 lands at
				// row 76. x scales time to the panel width: t 1.5 of 3 on a width of 366 gives
				// 183.
				if(Data[i]!=-1.1111 && Data[i]>=0)
				{
					x=(int)(graphPanel2.Width*VForm.TimeData[i]/(timeDataMax));
					y=(int)(0-(xD_yZeroPoint*Data[i]/DataMax - xD_yZeroPoint));

					g.DrawEllipse(p,x-5,y-5,10,10);
				}else if(Data[i]!=-1.1111 && Data[i]<0)
				{
					x=(int)(graphPanel2.Width*VForm.TimeData[i]/(timeDataMax));
					// Negative values map from the zero row down to the panel bottom (DataMin).
					// With height 228, the zero row at 152 and a minimum of -5, the value -2.5
					// lands at 76*0.5+152 = 190.
					y=(int)((graphPanel2.Height-xD_yZeroPoint)*Data[i]/DataMin
						+ xD_yZeroPoint);

					g.DrawEllipse(p,x-5,y-5,10,10);
				}

			}
			g.Dispose();
			p.Dispose();
			// The grid is drawn after the circles, so its lines lie on top of them.
			GraphDrawLine();
		}

		/// <summary>
		/// Uses the panel size and the xD_yZeroPoint set by the last WriteGraph, so it must run
		/// after WriteGraph.
		/// </summary>
		private void GraphDrawLine(){
			Graphics g = graphPanel2.CreateGraphics();
			Pen p = new Pen(Color.Black, 1);
			Pen q = new Pen(Color.Red, 2);

			p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

			// Integer division places the lines: a width of 366 gives steps of 61 (61 to 305), and
			// a height of 228 gives steps of 38.
			for(int i=1;i<6;i++){
				g.DrawLine(p,graphPanel2.Width/6*i,0,graphPanel2.Width/6*i,graphPanel2.Height);
				g.DrawLine(p,0,graphPanel2.Height/6*i,graphPanel2.Width,graphPanel2.Height/6*i);
			}
			// The red zero line is drawn only when VForm.anaMode equals 2.
			if(VForm.anaMode == 2)
			{
				g.DrawLine(q,0,xD_yZeroPoint,graphPanel2.Width,xD_yZeroPoint);
			}
			g.Dispose();
			p.Dispose();
			q.Dispose();
		}

		/// <summary>
		/// Matches the title and the y-axis caption to the checked radio button. If none is
		/// checked, the texts stay as they are.
		/// </summary>
		private void UpGraphLabel(){
			if(peRadioButton.Checked){
				resultLabel1.Text="位置エネルギー(PE)-時間(t)の関係";
				yNameLabel1.Text="位置エネルギ｜";
			}


			else if(kepeRadioButton.Checked){
				resultLabel1.Text="運動エネルギー＋位置エネルギー(KE+PE)-時間(t)の関係";
				yNameLabel1.Text="KE+PE";
			}

			else if(keRadioButton.Checked){
				resultLabel1.Text="運動エネルギー(KE)-時間(t)の関係";
				yNameLabel1.Text="運動エネルギ｜";
			}

		}

		//ラジオボタンの選択によって分類2003/7/16
		private void rcWritingGraph(){
			// The order matters: Refresh clears the earlier drawing, Calculation refreshes VForm's
			// arrays, and only then is an array read and plotted. If no radio button is checked,
			// nothing is drawn at all.
			if(keRadioButton.Checked){
				graphPanel2.Refresh();
				VForm.Calculation();
				UpGraphLabel();
				// The combo index picks the variant: 0 for mgh, 1 for spring x, 2 for spring y.
				// Any other index leaves the panel cleared and empty.
				if(peComboBox.SelectedIndex==0){
					WriteGraph(VForm.KEData);}
				else if(peComboBox.SelectedIndex==1){
					WriteGraph(VForm.bxKEData);}
				else if(peComboBox.SelectedIndex==2){
					WriteGraph(VForm.byKEData);}
			}
			else if(peRadioButton.Checked){
				graphPanel2.Refresh();
				VForm.Calculation();
				UpGraphLabel();
				if(peComboBox.SelectedIndex==0){
					WriteGraph(VForm.yPEData);}
				else if(peComboBox.SelectedIndex==1){
					WriteGraph(VForm.bxPEData);}
				else if(peComboBox.SelectedIndex==2){
					WriteGraph(VForm.byPEData);}
			}
			else if(kepeRadioButton.Checked){
				graphPanel2.Refresh();
				VForm.Calculation();
				UpGraphLabel();
				if(peComboBox.SelectedIndex==0){
					WriteGraph(VForm.KePeData);}
				else if(peComboBox.SelectedIndex==1){
					WriteGraph(VForm.bxKePeData);}
				else if(peComboBox.SelectedIndex==2){
					WriteGraph(VForm.byKePeData);}
			}
			return;
		}


		/// <summary>
		/// The four selection handlers all redraw using whichever radio button and combo index are
		/// current, so it does not matter which control raised the event.
		/// </summary>
		private void keRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			rcWritingGraph();
		}

		private void peRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			rcWritingGraph();
		}

		private void kepeRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			rcWritingGraph();
		}

		private void peComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			rcWritingGraph();
		}

        /// <summary>
        /// Polls for redraw requests. Each nonzero flag on VForm triggers a redraw and is reset to
        /// 0, so each request is served once. Several flags set in the same tick cause several
        /// redraws.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (graphActive == 0) {
                rcWritingGraph();
                graphActive = -1;
            }

            if (VForm.allDelDataG != 0){
                rcWritingGraph();
                VForm.allDelDataG = 0;
            }

            if (VForm.currentDelDataG != 0) {
                rcWritingGraph();
                VForm.currentDelDataG = 0;
            }

            if (VForm.graphUp != 0) {
                rcWritingGraph();
                VForm.graphUp = 0;
            }
			// A mass changed from outside this form, or through masschButton, updates the label
			// and redraws on the next tick.
			if (m != VForm.mass){
				m = VForm.mass;
				massLabel2.Text = m.ToString();
				rcWritingGraph();
			}

		}

		private void GraphForm_Enter(object sender, System.EventArgs e)
		{
			// Redraws on the next tick after the form gains focus.
			graphActive = 0;
		}

		private void GraphForm_Leave(object sender, System.EventArgs e)
		{
			graphActive = -1;
		}

		private void GraphForm_Move(object sender, System.EventArgs e)
		{
			rcWritingGraph();
		}

		private void GraphForm_Resize(object sender, System.EventArgs e)
		{
			rcWritingGraph();
		}

		private void graphPanel2_SizeChanged(object sender, System.EventArgs e)
		{
			// Keeps the tick labels and the override boxes aligned with the grid when the panel
			// resizes. With height 228, label 2 sits at 4+190 = 194 and label 4 at 118. With width
			// 366, timeGraphLabel4 sits at 44+183 = 227.
			disxMinTextBox.Top = 4 + graphPanel2.Height;
			velxMinTextBox.Top = 4 + graphPanel2.Height;
			accxMinTextBox.Top = 4 + graphPanel2.Height;
			dis_XGraphLabel1.Top = 4 + graphPanel2.Height;
			dis_XGraphLabel2.Top = 4 + graphPanel2.Height * 5 / 6;
			dis_XGraphLabel3.Top = 4 + graphPanel2.Height * 2 / 3;
			dis_XGraphLabel4.Top = 4 + graphPanel2.Height * 1 / 2;
			dis_XGraphLabel5.Top = 4 + graphPanel2.Height * 1 / 3;
			dis_XGraphLabel6.Top = 4 + graphPanel2.Height * 1 / 6;
			timeGraphLabel2.Left = 44 + graphPanel2.Width * 1 / 6;
			timeGraphLabel3.Left = 44 + graphPanel2.Width * 1 / 3;
			timeGraphLabel4.Left = 44 + graphPanel2.Width * 1 / 2;
			timeGraphLabel5.Left = 44 + graphPanel2.Width * 2 / 3;
			timeGraphLabel6.Left = 44 + graphPanel2.Width * 5 / 6;
			timeGraphLabel7.Left = 44 + graphPanel2.Width;
			timeMaxTextBox.Left = 44 + graphPanel2.Width;
		}

		private void pageSetUpMenu_Click(object sender, System.EventArgs e)
		{
			// The dialog shares printDocument1's page settings, so landscape applies to the
			// document that is previewed and printed.
			pageSetupDialog1.PageSettings.Landscape = true;
			pageSetupDialog1.ShowDialog();
		}

		private void previewMenu_Click(object sender, System.EventArgs e)
		{
			pageSetupDialog1.PageSettings.Landscape = true;
			// The snapshot must exist before the preview, because the print page handler draws
			// memoryImage.
			CaptureGForm();
			printPreviewDialog1.ShowDialog();
		}

		private void printMenu_Click(object sender, System.EventArgs e)
		{
			pageSetupDialog1.PageSettings.Landscape = true;
			DialogResult result = printDialog1.ShowDialog();

			if (result == DialogResult.OK)
			{
				CaptureGForm();
				// A StandardPrintController prints without the default printing-status dialog. The
				// capture happens only after the print dialog has closed.
				printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
				printDocument1.Print();
			}
		}

		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Puts the whole snapshot at the page origin, unscaled, on a single page.
			e.Graphics.DrawImage(memoryImage, 0, 0);
		}

		private void CaptureGForm()
		{
			// BitBlt copies the client area's current screen pixels into a bitmap the size of the
			// form, using MainForm's SRCCOPY raster code. Both device-context handles are released
			// before their Graphics objects are disposed.
			Graphics myGraphics = this.CreateGraphics();
			Size s = this.Size;
			if (memoryImage != null) memoryImage.Dispose();
			memoryImage = new Bitmap(s.Width, s.Height, myGraphics);
			Graphics memoryGraphics = Graphics.FromImage(memoryImage);
			IntPtr MyDC = myGraphics.GetHdc();
			IntPtr MemDC = memoryGraphics.GetHdc();
			BitBlt(MemDC, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height, MyDC, 0, 0, MainForm.SRCCOPY);
			myGraphics.ReleaseHdc(MyDC);
			memoryGraphics.ReleaseHdc(MemDC);
			myGraphics.Dispose();
			memoryGraphics.Dispose();

		}


		/// <summary>
		/// Opens the override box over the label, filled with the shown value. Enter then applies
		/// it through enterButton.
		/// </summary>
		private void timeGraphLabel7_Click(object sender, System.EventArgs e)
		{
			timeMaxTextBox.Visible = true;
			timeMaxTextBox.Text = timeGraphLabel7.Text;
			timeMaxTextBox.Focus();
		}

		private void dis_XGraphLabel7_Click(object sender, System.EventArgs e)
		{
			// The value-axis overrides can be opened only when VForm.anaMode equals 2. The box
			// that opens belongs to the checked radio button.
			if(VForm.anaMode == 2)
			{
				if(keRadioButton.Checked){
					disxMaxTextBox.Visible = true;
					disxMaxTextBox.Text = dis_XGraphLabel7.Text;
					disxMaxTextBox.Focus();}
				else if(peRadioButton.Checked){
					velxMaxTextBox.Visible = true;
					velxMaxTextBox.Text = dis_XGraphLabel7.Text;
					velxMaxTextBox.Focus();}
				else if(kepeRadioButton.Checked){
					accxMaxTextBox.Visible = true;
					accxMaxTextBox.Text = dis_XGraphLabel7.Text;
					accxMaxTextBox.Focus();}
			}
		}

		private void dis_XGraphLabel1_Click(object sender, System.EventArgs e)
		{
			if(VForm.anaMode == 2)
			{
				if(keRadioButton.Checked){
					disxMinTextBox.Visible = true;
					disxMinTextBox.Text = dis_XGraphLabel1.Text;
					disxMinTextBox.Focus();}
				else if(peRadioButton.Checked){
					velxMinTextBox.Visible = true;
					velxMinTextBox.Text = dis_XGraphLabel1.Text;
					velxMinTextBox.Focus();}
				else if(kepeRadioButton.Checked){
					accxMinTextBox.Visible = true;
					accxMinTextBox.Text = dis_XGraphLabel1.Text;
					accxMinTextBox.Focus();}
			}
		}

		private void timeMaxTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// This box is cleared as soon as its text cannot be parsed, even for a single "-" or
			// ".". Zero is accepted here and rejected later by WriteGraph.
			try{
				Double.Parse(timeMaxTextBox.Text);
			}catch{
				timeMaxTextBox.Text="";
			}
		}

		/// <summary>
		/// Hiding the box keeps its text, so the override stays in force until the box is emptied.
		/// </summary>
		private void timeMaxTextBox_Leave(object sender, System.EventArgs e)
		{
			timeMaxTextBox.Visible = false;
		}

		private void disxMaxTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try{
				// Text shorter than two characters is not checked, so a lone "-" can stand while
				// typing. A single invalid character stays and causes WriteGraph to show its
				// parse-error message.
				if(disxMaxTextBox.TextLength>=2){
					Double.Parse(disxMaxTextBox.Text);}
			}catch{
				disxMaxTextBox.Text="";
			}
		}

		private void disxMaxTextBox_Leave(object sender, System.EventArgs e)
		{
			disxMaxTextBox.Visible = false;
		}

		private void disxMinTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try{
				if(disxMinTextBox.TextLength>=2){
					Double.Parse(disxMinTextBox.Text);}//棒線が入力されなくなるまでチェックしないように
			}catch{
				disxMinTextBox.Text="";
			}
		}

		private void disxMinTextBox_Leave(object sender, System.EventArgs e)
		{
			disxMinTextBox.Visible = false;
		}

		private void velxMaxTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try{
				if(velxMaxTextBox.TextLength>=2){
					Double.Parse(velxMaxTextBox.Text);}
			}catch{
				velxMaxTextBox.Text="";
			}
		}

		private void velxMaxTextBox_Leave(object sender, System.EventArgs e)
		{
			velxMaxTextBox.Visible = false;
		}

		private void velxMinTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try{
				if(velxMinTextBox.TextLength>=2){
					Double.Parse(velxMinTextBox.Text);}//棒線が入力されなくなるまでチェックしないように
			}catch{
				velxMinTextBox.Text="";
			}
		}

		private void velxMinTextBox_Leave(object sender, System.EventArgs e)
		{
			velxMinTextBox.Visible = false;
		}

		private void accxMaxTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try{
				if(accxMaxTextBox.TextLength>=2){
					Double.Parse(accxMaxTextBox.Text);}
			}catch{
				accxMaxTextBox.Text="";
			}
		}

		private void accxMaxTextBox_Leave(object sender, System.EventArgs e)
		{
			accxMaxTextBox.Visible = false;
		}

		private void accxMinTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try{
				if(accxMinTextBox.TextLength>=2){
					Double.Parse(accxMinTextBox.Text);}//棒線が入力されなくなるまでチェックしないように
			}catch{
				accxMinTextBox.Text="";
			}
		}

		private void accxMinTextBox_Leave(object sender, System.EventArgs e)
		{
			accxMinTextBox.Visible = false;
		}

		private void enterButton_Click(object sender, System.EventArgs e)
		{
			// Redraws before hiding, and only the first visible box in this order is hidden.
			rcWritingGraph();
			if(timeMaxTextBox.Visible)
			{
				timeMaxTextBox.Visible = false;
			}
			else if(disxMaxTextBox.Visible)
			{
				disxMaxTextBox.Visible = false;
			}
			else if(velxMaxTextBox.Visible)
			{
				velxMaxTextBox.Visible = false;
			}
			else if(accxMaxTextBox.Visible)
			{
				accxMaxTextBox.Visible = false;
			}
			else if(disxMinTextBox.Visible)
			{
				disxMinTextBox.Visible = false;
			}
			else if(velxMinTextBox.Visible)
			{
				velxMinTextBox.Visible = false;
			}
			else if(accxMinTextBox.Visible)
			{
				accxMinTextBox.Visible = false;
			}
		}
		private void masschButton_Click(object sender, System.EventArgs e)
		{
			// On the first press the label turns into an edit box and Enter switches to this
			// button. The second press confirms the value.
			if (mchange == 0){
				massLabel1.Visible = false;
				massLabel2.Visible = false;
				massTextBox.Visible = true;
				masschButton.Text = "決定";
				massTextBox.Focus();
				mchange = 1;
				this.AcceptButton = masschButton;
			}else if(mchange == 1){
				// Empty text, text that cannot be parsed, and values of zero or less all leave
				// mtxt at or below 0 and are rejected.
				if (mtxt <= 0){
					MessageBox.Show("質量が設定されていません！！"+"\n"+"または質量０以下です"+"\n"+"数値を入力してください。",
						"設定未完了エラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
					massTextBox.Focus();
					massTextBox.Text = "";
				}
				else{
					VForm.mass = mtxt;
					massTextBox.Visible = false;
					massLabel1.Visible = true;
					massLabel2.Visible = true;
					// The label shows the text as typed. The next timer tick sees the new
					// VForm.mass and rewrites the label as m.ToString().
					massLabel2.Text = massTextBox.Text;
					masschButton.Text = "変更";
					rcWritingGraph();
					mchange = 0;
					this.AcceptButton = this.enterButton;
				}
			}
		}

		private void massTextBox_TextChanged(object sender, System.EventArgs e)
		{
			double mtxt0;

			// A failed parse, including empty text, sets mtxt to 0 and clears the box.
			try{
				mtxt0 = Double.Parse(massTextBox.Text);}
			catch{
				mtxt0 = 0;
				massTextBox.Text="";
			}
			mtxt=mtxt0;
		}

		private void GraphForm2_Load(object sender, System.EventArgs e)
		{
			// Copying the mass into m first stops the timer from treating the initial value as a
			// change.
			m = VForm.mass;
			massLabel2.Text = m.ToString();
			massTextBox.Text = m.ToString();

			// Setting the index raises SelectedIndexChanged, which draws nothing until a radio
			// button is checked.
			peComboBox.SelectedIndex=0;
		}
	}
}
