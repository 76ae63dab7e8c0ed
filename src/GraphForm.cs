/*
 * Plots one or two time series from the arrays on VForm as circles on graphPanel2, against a
 * shared time axis. WriteGraph does the plotting for one series. It scans the data for a range,
 * rounds and pads it, applies any limits the user typed, writes seven tick labels per axis, plots
 * the points and then calls GraphDrawLine for the grid and zero line. In 1D mode (anaMode 1) one
 * black series is shown; in 2D mode (anaMode 2) a red left-axis series and a blue right-axis
 * series are laid over each other. Points are drawn straight onto the panel with CreateGraphics,
 * so any repaint erases them, and every radio, resize, move or timer event redraws everything.
 * Printing copies the form's pixels into memoryImage with BitBlt, and PrintPage draws that bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace moa2d1_41
{
	public class GraphForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Range of the series being plotted, rebuilt at the start of every WriteGraph call and
		/// used only within it.
		/// </summary>
		private double timeDataMax = 0;
		private double DataMax = 0;
		private double DataMin = 0;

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
		private System.Windows.Forms.GroupBox xResultGroupBox;
		private System.Windows.Forms.RadioButton xRadioButton;
		private System.Windows.Forms.GroupBox yResultGroupBox;
		private System.Windows.Forms.RadioButton yRadioButton;
		private System.Windows.Forms.RadioButton acc_YRadioButton;
		private System.Windows.Forms.RadioButton vel_YRadioButton;
		private System.Windows.Forms.RadioButton dis_YRadioButton;
		private System.Windows.Forms.RadioButton acc_XRadioButton;
		private System.Windows.Forms.RadioButton vel_XRadioButton;
		private System.Windows.Forms.RadioButton dis_XRadioButton;
		private System.Windows.Forms.Label resultLabel2;
		private System.Windows.Forms.Label resultLabel3;
		private System.Windows.Forms.Label dis_YGraphLabel6;
		private System.Windows.Forms.Label dis_YGraphLabel4;
		private System.Windows.Forms.Label dis_YGraphLabel2;
		private System.Windows.Forms.Label dis_YGraphLabel7;
		private System.Windows.Forms.Label dis_YGraphLabel5;
		private System.Windows.Forms.Label dis_YGraphLabel3;
		private System.Windows.Forms.Label dis_YGraphLabel1;
		private System.Windows.Forms.Label dis_XGraphLabel6;
		private System.Windows.Forms.Label dis_XGraphLabel4;
		private System.Windows.Forms.Label dis_XGraphLabel2;
		private System.Windows.Forms.Label dis_XGraphLabel7;
		private System.Windows.Forms.Label dis_XGraphLabel5;
		private System.Windows.Forms.Label dis_XGraphLabel3;
		private System.Windows.Forms.Label dis_XGraphLabel1;
		private System.Windows.Forms.Label y_XNameLabel1;
		private System.Windows.Forms.Label y_XNameLabel2;
		private System.Windows.Forms.Label y_YNameLabel1;
		private System.Windows.Forms.Label y_YNameLabel2;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem pageSetUpMenu;
		private System.Windows.Forms.MenuItem previewMenu;
		private System.Windows.Forms.MenuItem printMenu;

		public MainForm MForm;
		public VideoForm VForm;
		public TableForm TForm;
		private System.Windows.Forms.TextBox timeMaxTextBox;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TextBox disyMaxTextBox;
		private System.Windows.Forms.TextBox disxMaxTextBox;
		private System.Windows.Forms.TextBox velxMaxTextBox;
		private System.Windows.Forms.TextBox accxMaxTextBox;
		private System.Windows.Forms.TextBox velyMaxTextBox;
		private System.Windows.Forms.TextBox accyMaxTextBox;
		private System.Windows.Forms.Button enterButton;
		private System.Windows.Forms.TextBox velxMinTextBox;
		private System.Windows.Forms.TextBox accxMinTextBox;
		private System.Windows.Forms.TextBox disyMinTextBox;
		private System.Windows.Forms.TextBox velyMinTextBox;
		private System.Windows.Forms.TextBox accyMinTextBox;
		private System.Windows.Forms.TextBox disxMinTextBox;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.GroupBox resultGroupBox;
		private System.Windows.Forms.RadioButton accRadioButton;
		private System.Windows.Forms.RadioButton velRadioButton;
		private System.Windows.Forms.RadioButton disRadioButton;
		private System.Windows.Forms.Label resultLabel1;
		private System.Windows.Forms.Label yNameLabel1;
		private System.Windows.Forms.Label yNameLabel2;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set to 0 by GraphForm_Enter; the next timer tick redraws once and sets it back to -1.
		/// </summary>
		private int graphActive = -1;
		/// <summary>
		/// Pixel row of value zero on graphPanel2 for the left-axis series (red, or black in 1D).
		/// WriteGraph computes it and GraphDrawLine draws a line at it.
		/// </summary>
		private int xD_yZeroPoint = 0;
		/// <summary>
		/// Pixel row of value zero for the right-axis (blue) series in 2D mode.
		/// </summary>
		private int yD_yZeroPoint = 0;

		/// <summary>
		/// Snapshot of the form taken by CaptureGForm. It is replaced and the old bitmap disposed
		/// on each capture, and printDocument1_PrintPage draws it.
		/// </summary>
		private Bitmap memoryImage;

		/// <summary>
		/// Win32 block copy between device contexts. CaptureGForm uses it to copy the form's screen
		/// pixels into memoryImage.
		/// </summary>
		[DllImport("gdi32.dll")]
		public static extern long BitBlt(IntPtr hdcDest, //コピー先DCのハンドル
			int nXDest, // コピー先四角の左上X座標
			int nYDest, // コピー先四角の左上Y座標
			int nWidth, // コピー元と、コピー先四角の幅
			int nHeight, // コピー元と、コピー先四角の高さ
			IntPtr hdcSrc, // コピーするもとのDCのハンドル
			int nXSrc, // コピー元四角の左上X座標
			int nYSrc, // コピー元四角の左上Y座標
			int dwRop // コピーのラスター オペレーション コード
		);

		public GraphForm()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns timer1 and toolTip1, since both were constructed with it, so
			// disposing it stops the timer and frees the tooltip.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GraphForm));
			this.resultLabel2 = new System.Windows.Forms.Label();
			this.graphPanel1 = new System.Windows.Forms.Panel();
			this.accyMinTextBox = new System.Windows.Forms.TextBox();
			this.accyMaxTextBox = new System.Windows.Forms.TextBox();
			this.accxMinTextBox = new System.Windows.Forms.TextBox();
			this.accxMaxTextBox = new System.Windows.Forms.TextBox();
			this.velyMinTextBox = new System.Windows.Forms.TextBox();
			this.velyMaxTextBox = new System.Windows.Forms.TextBox();
			this.velxMinTextBox = new System.Windows.Forms.TextBox();
			this.velxMaxTextBox = new System.Windows.Forms.TextBox();
			this.disyMinTextBox = new System.Windows.Forms.TextBox();
			this.disyMaxTextBox = new System.Windows.Forms.TextBox();
			this.disxMinTextBox = new System.Windows.Forms.TextBox();
			this.disxMaxTextBox = new System.Windows.Forms.TextBox();
			this.timeMaxTextBox = new System.Windows.Forms.TextBox();
			this.yNameLabel2 = new System.Windows.Forms.Label();
			this.yNameLabel1 = new System.Windows.Forms.Label();
			this.y_YNameLabel1 = new System.Windows.Forms.Label();
			this.y_YNameLabel2 = new System.Windows.Forms.Label();
			this.dis_YGraphLabel6 = new System.Windows.Forms.Label();
			this.dis_YGraphLabel4 = new System.Windows.Forms.Label();
			this.dis_YGraphLabel2 = new System.Windows.Forms.Label();
			this.dis_YGraphLabel5 = new System.Windows.Forms.Label();
			this.dis_YGraphLabel3 = new System.Windows.Forms.Label();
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
			this.y_XNameLabel1 = new System.Windows.Forms.Label();
			this.y_XNameLabel2 = new System.Windows.Forms.Label();
			this.dis_XGraphLabel1 = new System.Windows.Forms.Label();
			this.dis_XGraphLabel7 = new System.Windows.Forms.Label();
			this.dis_YGraphLabel1 = new System.Windows.Forms.Label();
			this.dis_YGraphLabel7 = new System.Windows.Forms.Label();
			this.timeGraphLabel7 = new System.Windows.Forms.Label();
			this.graphPanel2 = new System.Windows.Forms.Panel();
			this.xResultGroupBox = new System.Windows.Forms.GroupBox();
			this.xRadioButton = new System.Windows.Forms.RadioButton();
			this.acc_XRadioButton = new System.Windows.Forms.RadioButton();
			this.vel_XRadioButton = new System.Windows.Forms.RadioButton();
			this.dis_XRadioButton = new System.Windows.Forms.RadioButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.yResultGroupBox = new System.Windows.Forms.GroupBox();
			this.yRadioButton = new System.Windows.Forms.RadioButton();
			this.acc_YRadioButton = new System.Windows.Forms.RadioButton();
			this.vel_YRadioButton = new System.Windows.Forms.RadioButton();
			this.dis_YRadioButton = new System.Windows.Forms.RadioButton();
			this.resultLabel3 = new System.Windows.Forms.Label();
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
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.accRadioButton = new System.Windows.Forms.RadioButton();
			this.velRadioButton = new System.Windows.Forms.RadioButton();
			this.disRadioButton = new System.Windows.Forms.RadioButton();
			this.graphPanel1.SuspendLayout();
			this.xResultGroupBox.SuspendLayout();
			this.yResultGroupBox.SuspendLayout();
			this.resultGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// resultLabel2
			// 
			this.resultLabel2.AutoSize = true;
			this.resultLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.resultLabel2.ForeColor = System.Drawing.Color.Red;
			this.resultLabel2.Location = new System.Drawing.Point(72, 16);
			this.resultLabel2.Name = "resultLabel2";
			this.resultLabel2.Size = new System.Drawing.Size(157, 13);
			this.resultLabel2.TabIndex = 54;
			this.resultLabel2.Text = "x(移動距離)-t(時間)の関係";
			this.resultLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.resultLabel2.Visible = false;
			// 
			// graphPanel1
			// 
			this.graphPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.graphPanel1.BackColor = System.Drawing.SystemColors.Window;
			this.graphPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.graphPanel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.accyMinTextBox,
																					  this.accyMaxTextBox,
																					  this.accxMinTextBox,
																					  this.accxMaxTextBox,
																					  this.velyMinTextBox,
																					  this.velyMaxTextBox,
																					  this.velxMinTextBox,
																					  this.velxMaxTextBox,
																					  this.disyMinTextBox,
																					  this.disyMaxTextBox,
																					  this.disxMinTextBox,
																					  this.disxMaxTextBox,
																					  this.timeMaxTextBox,
																					  this.yNameLabel2,
																					  this.yNameLabel1,
																					  this.y_YNameLabel1,
																					  this.y_YNameLabel2,
																					  this.dis_YGraphLabel6,
																					  this.dis_YGraphLabel4,
																					  this.dis_YGraphLabel2,
																					  this.dis_YGraphLabel5,
																					  this.dis_YGraphLabel3,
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
																					  this.y_XNameLabel1,
																					  this.y_XNameLabel2,
																					  this.dis_XGraphLabel1,
																					  this.dis_XGraphLabel7,
																					  this.dis_YGraphLabel1,
																					  this.dis_YGraphLabel7,
																					  this.timeGraphLabel7,
																					  this.graphPanel2});
			this.graphPanel1.Location = new System.Drawing.Point(0, 36);
			this.graphPanel1.Name = "graphPanel1";
			this.graphPanel1.Size = new System.Drawing.Size(504, 295);
			this.graphPanel1.TabIndex = 53;
			// 
			// accyMinTextBox
			// 
			this.accyMinTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.accyMinTextBox.AutoSize = false;
			this.accyMinTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.accyMinTextBox.Location = new System.Drawing.Point(432, 232);
			this.accyMinTextBox.Name = "accyMinTextBox";
			this.accyMinTextBox.Size = new System.Drawing.Size(32, 16);
			this.accyMinTextBox.TabIndex = 62;
			this.accyMinTextBox.Text = "";
			this.toolTip1.SetToolTip(this.accyMinTextBox, "数値を入力したらEnterキーを押してください。");
			this.accyMinTextBox.Visible = false;
			this.accyMinTextBox.Leave += new System.EventHandler(this.accyMinTextBox_Leave);
			this.accyMinTextBox.TextChanged += new System.EventHandler(this.accyMinTextBox_TextChanged);
			// 
			// accyMaxTextBox
			// 
			this.accyMaxTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.accyMaxTextBox.AutoSize = false;
			this.accyMaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.accyMaxTextBox.Location = new System.Drawing.Point(432, 16);
			this.accyMaxTextBox.Name = "accyMaxTextBox";
			this.accyMaxTextBox.Size = new System.Drawing.Size(32, 16);
			this.accyMaxTextBox.TabIndex = 56;
			this.accyMaxTextBox.Text = "";
			this.toolTip1.SetToolTip(this.accyMaxTextBox, "数値を入力したらEnterキーを押してください。");
			this.accyMaxTextBox.Visible = false;
			this.accyMaxTextBox.Leave += new System.EventHandler(this.accyMaxTextBox_Leave);
			this.accyMaxTextBox.TextChanged += new System.EventHandler(this.accyMaxTextBox_TextChanged);
			// 
			// accxMinTextBox
			// 
			this.accxMinTextBox.AutoSize = false;
			this.accxMinTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.accxMinTextBox.Location = new System.Drawing.Point(32, 232);
			this.accxMinTextBox.Name = "accxMinTextBox";
			this.accxMinTextBox.Size = new System.Drawing.Size(32, 16);
			this.accxMinTextBox.TabIndex = 59;
			this.accxMinTextBox.Text = "";
			this.toolTip1.SetToolTip(this.accxMinTextBox, "数値を入力したらEnterキーを押してください。");
			this.accxMinTextBox.Visible = false;
			this.accxMinTextBox.Leave += new System.EventHandler(this.accxMinTextBox_Leave);
			this.accxMinTextBox.TextChanged += new System.EventHandler(this.accxMinTextBox_TextChanged);
			// 
			// accxMaxTextBox
			// 
			this.accxMaxTextBox.AutoSize = false;
			this.accxMaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.accxMaxTextBox.Location = new System.Drawing.Point(32, 16);
			this.accxMaxTextBox.Name = "accxMaxTextBox";
			this.accxMaxTextBox.Size = new System.Drawing.Size(32, 16);
			this.accxMaxTextBox.TabIndex = 54;
			this.accxMaxTextBox.Text = "";
			this.toolTip1.SetToolTip(this.accxMaxTextBox, "数値を入力したらEnterキーを押してください。");
			this.accxMaxTextBox.Visible = false;
			this.accxMaxTextBox.Leave += new System.EventHandler(this.accxMaxTextBox_Leave);
			this.accxMaxTextBox.TextChanged += new System.EventHandler(this.accxMaxTextBox_TextChanged);
			// 
			// velyMinTextBox
			// 
			this.velyMinTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.velyMinTextBox.AutoSize = false;
			this.velyMinTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.velyMinTextBox.Location = new System.Drawing.Point(432, 232);
			this.velyMinTextBox.Name = "velyMinTextBox";
			this.velyMinTextBox.Size = new System.Drawing.Size(32, 16);
			this.velyMinTextBox.TabIndex = 61;
			this.velyMinTextBox.Text = "";
			this.toolTip1.SetToolTip(this.velyMinTextBox, "数値を入力したらEnterキーを押してください。");
			this.velyMinTextBox.Visible = false;
			this.velyMinTextBox.Leave += new System.EventHandler(this.velyMinTextBox_Leave);
			this.velyMinTextBox.TextChanged += new System.EventHandler(this.velyMinTextBox_TextChanged);
			// 
			// velyMaxTextBox
			// 
			this.velyMaxTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.velyMaxTextBox.AutoSize = false;
			this.velyMaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.velyMaxTextBox.Location = new System.Drawing.Point(432, 16);
			this.velyMaxTextBox.Name = "velyMaxTextBox";
			this.velyMaxTextBox.Size = new System.Drawing.Size(32, 16);
			this.velyMaxTextBox.TabIndex = 55;
			this.velyMaxTextBox.Text = "";
			this.toolTip1.SetToolTip(this.velyMaxTextBox, "数値を入力したらEnterキーを押してください。");
			this.velyMaxTextBox.Visible = false;
			this.velyMaxTextBox.Leave += new System.EventHandler(this.velyMaxTextBox_Leave);
			this.velyMaxTextBox.TextChanged += new System.EventHandler(this.velyMaxTextBox_TextChanged);
			// 
			// velxMinTextBox
			// 
			this.velxMinTextBox.AutoSize = false;
			this.velxMinTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.velxMinTextBox.Location = new System.Drawing.Point(32, 232);
			this.velxMinTextBox.Name = "velxMinTextBox";
			this.velxMinTextBox.Size = new System.Drawing.Size(32, 16);
			this.velxMinTextBox.TabIndex = 58;
			this.velxMinTextBox.Text = "";
			this.toolTip1.SetToolTip(this.velxMinTextBox, "数値を入力したらEnterキーを押してください。");
			this.velxMinTextBox.Visible = false;
			this.velxMinTextBox.Leave += new System.EventHandler(this.velxMinTextBox_Leave);
			this.velxMinTextBox.TextChanged += new System.EventHandler(this.velxMinTextBox_TextChanged);
			// 
			// velxMaxTextBox
			// 
			this.velxMaxTextBox.AutoSize = false;
			this.velxMaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.velxMaxTextBox.Location = new System.Drawing.Point(32, 16);
			this.velxMaxTextBox.Name = "velxMaxTextBox";
			this.velxMaxTextBox.Size = new System.Drawing.Size(32, 16);
			this.velxMaxTextBox.TabIndex = 53;
			this.velxMaxTextBox.Text = "";
			this.toolTip1.SetToolTip(this.velxMaxTextBox, "数値を入力したらEnterキーを押してください。");
			this.velxMaxTextBox.Visible = false;
			this.velxMaxTextBox.Leave += new System.EventHandler(this.velxMaxTextBox_Leave);
			this.velxMaxTextBox.TextChanged += new System.EventHandler(this.velxMaxTextBox_TextChanged);
			// 
			// disyMinTextBox
			// 
			this.disyMinTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.disyMinTextBox.AutoSize = false;
			this.disyMinTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.disyMinTextBox.Location = new System.Drawing.Point(432, 232);
			this.disyMinTextBox.Name = "disyMinTextBox";
			this.disyMinTextBox.Size = new System.Drawing.Size(32, 16);
			this.disyMinTextBox.TabIndex = 60;
			this.disyMinTextBox.Text = "";
			this.toolTip1.SetToolTip(this.disyMinTextBox, "数値を入力したらEnterキーを押してください。");
			this.disyMinTextBox.Visible = false;
			this.disyMinTextBox.Leave += new System.EventHandler(this.disyMinTextBox_Leave);
			this.disyMinTextBox.TextChanged += new System.EventHandler(this.disyMinTextBox_TextChanged);
			// 
			// disyMaxTextBox
			// 
			this.disyMaxTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.disyMaxTextBox.AutoSize = false;
			this.disyMaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.disyMaxTextBox.Location = new System.Drawing.Point(432, 16);
			this.disyMaxTextBox.Name = "disyMaxTextBox";
			this.disyMaxTextBox.Size = new System.Drawing.Size(32, 16);
			this.disyMaxTextBox.TabIndex = 51;
			this.disyMaxTextBox.Text = "";
			this.toolTip1.SetToolTip(this.disyMaxTextBox, "数値を入力したらEnterキーを押してください。");
			this.disyMaxTextBox.Visible = false;
			this.disyMaxTextBox.Leave += new System.EventHandler(this.disyMaxTextBox_Leave);
			this.disyMaxTextBox.TextChanged += new System.EventHandler(this.disyMaxTextBox_TextChanged);
			// 
			// disxMinTextBox
			// 
			this.disxMinTextBox.AutoSize = false;
			this.disxMinTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.disxMinTextBox.Location = new System.Drawing.Point(32, 232);
			this.disxMinTextBox.Name = "disxMinTextBox";
			this.disxMinTextBox.Size = new System.Drawing.Size(32, 16);
			this.disxMinTextBox.TabIndex = 57;
			this.disxMinTextBox.Text = "";
			this.toolTip1.SetToolTip(this.disxMinTextBox, "数値を入力したらEnterキーを押してください。");
			this.disxMinTextBox.Visible = false;
			this.disxMinTextBox.Leave += new System.EventHandler(this.disxMinTextBox_Leave);
			this.disxMinTextBox.TextChanged += new System.EventHandler(this.disxMinTextBox_TextChanged);
			// 
			// disxMaxTextBox
			// 
			this.disxMaxTextBox.AutoSize = false;
			this.disxMaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.disxMaxTextBox.Location = new System.Drawing.Point(32, 16);
			this.disxMaxTextBox.Name = "disxMaxTextBox";
			this.disxMaxTextBox.Size = new System.Drawing.Size(32, 16);
			this.disxMaxTextBox.TabIndex = 52;
			this.disxMaxTextBox.Text = "";
			this.toolTip1.SetToolTip(this.disxMaxTextBox, "数値を入力したらEnterキーを押してください。");
			this.disxMaxTextBox.Visible = false;
			this.disxMaxTextBox.Leave += new System.EventHandler(this.disxMaxTextBox_Leave);
			this.disxMaxTextBox.TextChanged += new System.EventHandler(this.disxMaxTextBox_TextChanged);
			// 
			// timeMaxTextBox
			// 
			this.timeMaxTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeMaxTextBox.AutoSize = false;
			this.timeMaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeMaxTextBox.Location = new System.Drawing.Point(410, 246);
			this.timeMaxTextBox.Name = "timeMaxTextBox";
			this.timeMaxTextBox.Size = new System.Drawing.Size(32, 16);
			this.timeMaxTextBox.TabIndex = 50;
			this.timeMaxTextBox.Text = "";
			this.toolTip1.SetToolTip(this.timeMaxTextBox, "数値を入力したらEnterキーを押してください。");
			this.timeMaxTextBox.Visible = false;
			this.timeMaxTextBox.Leave += new System.EventHandler(this.timeMaxTextBox_Leave);
			this.timeMaxTextBox.TextChanged += new System.EventHandler(this.timeMaxTextBox_TextChanged);
			// 
			// yNameLabel2
			// 
			this.yNameLabel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.yNameLabel2.AutoSize = true;
			this.yNameLabel2.ForeColor = System.Drawing.Color.Black;
			this.yNameLabel2.Location = new System.Drawing.Point(0, 136);
			this.yNameLabel2.Name = "yNameLabel2";
			this.yNameLabel2.Size = new System.Drawing.Size(21, 12);
			this.yNameLabel2.TabIndex = 64;
			this.yNameLabel2.Text = "(m)";
			this.yNameLabel2.Visible = false;
			// 
			// yNameLabel1
			// 
			this.yNameLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.yNameLabel1.ForeColor = System.Drawing.Color.Black;
			this.yNameLabel1.Location = new System.Drawing.Point(0, 96);
			this.yNameLabel1.Name = "yNameLabel1";
			this.yNameLabel1.Size = new System.Drawing.Size(24, 40);
			this.yNameLabel1.TabIndex = 63;
			this.yNameLabel1.Text = "距離";
			this.yNameLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.yNameLabel1.Visible = false;
			// 
			// y_YNameLabel1
			// 
			this.y_YNameLabel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.y_YNameLabel1.ForeColor = System.Drawing.Color.Blue;
			this.y_YNameLabel1.Location = new System.Drawing.Point(464, 96);
			this.y_YNameLabel1.Name = "y_YNameLabel1";
			this.y_YNameLabel1.Size = new System.Drawing.Size(24, 40);
			this.y_YNameLabel1.TabIndex = 48;
			this.y_YNameLabel1.Text = "距離";
			this.y_YNameLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.y_YNameLabel1.Visible = false;
			// 
			// y_YNameLabel2
			// 
			this.y_YNameLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.y_YNameLabel2.AutoSize = true;
			this.y_YNameLabel2.ForeColor = System.Drawing.Color.Blue;
			this.y_YNameLabel2.Location = new System.Drawing.Point(464, 136);
			this.y_YNameLabel2.Name = "y_YNameLabel2";
			this.y_YNameLabel2.Size = new System.Drawing.Size(21, 12);
			this.y_YNameLabel2.TabIndex = 49;
			this.y_YNameLabel2.Text = "(m)";
			this.y_YNameLabel2.Visible = false;
			// 
			// dis_YGraphLabel6
			// 
			this.dis_YGraphLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dis_YGraphLabel6.AutoSize = true;
			this.dis_YGraphLabel6.Location = new System.Drawing.Point(432, 52);
			this.dis_YGraphLabel6.Name = "dis_YGraphLabel6";
			this.dis_YGraphLabel6.Size = new System.Drawing.Size(11, 12);
			this.dis_YGraphLabel6.TabIndex = 47;
			this.dis_YGraphLabel6.Text = "0";
			this.dis_YGraphLabel6.Visible = false;
			// 
			// dis_YGraphLabel4
			// 
			this.dis_YGraphLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dis_YGraphLabel4.AutoSize = true;
			this.dis_YGraphLabel4.Location = new System.Drawing.Point(432, 124);
			this.dis_YGraphLabel4.Name = "dis_YGraphLabel4";
			this.dis_YGraphLabel4.Size = new System.Drawing.Size(11, 12);
			this.dis_YGraphLabel4.TabIndex = 46;
			this.dis_YGraphLabel4.Text = "0";
			this.dis_YGraphLabel4.Visible = false;
			// 
			// dis_YGraphLabel2
			// 
			this.dis_YGraphLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dis_YGraphLabel2.AutoSize = true;
			this.dis_YGraphLabel2.Location = new System.Drawing.Point(432, 196);
			this.dis_YGraphLabel2.Name = "dis_YGraphLabel2";
			this.dis_YGraphLabel2.Size = new System.Drawing.Size(11, 12);
			this.dis_YGraphLabel2.TabIndex = 45;
			this.dis_YGraphLabel2.Text = "0";
			this.dis_YGraphLabel2.Visible = false;
			// 
			// dis_YGraphLabel5
			// 
			this.dis_YGraphLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dis_YGraphLabel5.AutoSize = true;
			this.dis_YGraphLabel5.Location = new System.Drawing.Point(432, 88);
			this.dis_YGraphLabel5.Name = "dis_YGraphLabel5";
			this.dis_YGraphLabel5.Size = new System.Drawing.Size(11, 12);
			this.dis_YGraphLabel5.TabIndex = 43;
			this.dis_YGraphLabel5.Text = "0";
			this.dis_YGraphLabel5.Visible = false;
			// 
			// dis_YGraphLabel3
			// 
			this.dis_YGraphLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dis_YGraphLabel3.AutoSize = true;
			this.dis_YGraphLabel3.Location = new System.Drawing.Point(432, 160);
			this.dis_YGraphLabel3.Name = "dis_YGraphLabel3";
			this.dis_YGraphLabel3.Size = new System.Drawing.Size(11, 12);
			this.dis_YGraphLabel3.TabIndex = 42;
			this.dis_YGraphLabel3.Text = "0";
			this.dis_YGraphLabel3.Visible = false;
			// 
			// dis_XGraphLabel6
			// 
			this.dis_XGraphLabel6.AutoSize = true;
			this.dis_XGraphLabel6.Location = new System.Drawing.Point(32, 52);
			this.dis_XGraphLabel6.Name = "dis_XGraphLabel6";
			this.dis_XGraphLabel6.Size = new System.Drawing.Size(11, 12);
			this.dis_XGraphLabel6.TabIndex = 40;
			this.dis_XGraphLabel6.Text = "0";
			this.dis_XGraphLabel6.Visible = false;
			// 
			// dis_XGraphLabel4
			// 
			this.dis_XGraphLabel4.AutoSize = true;
			this.dis_XGraphLabel4.Location = new System.Drawing.Point(32, 124);
			this.dis_XGraphLabel4.Name = "dis_XGraphLabel4";
			this.dis_XGraphLabel4.Size = new System.Drawing.Size(11, 12);
			this.dis_XGraphLabel4.TabIndex = 39;
			this.dis_XGraphLabel4.Text = "0";
			this.dis_XGraphLabel4.Visible = false;
			// 
			// dis_XGraphLabel2
			// 
			this.dis_XGraphLabel2.AutoSize = true;
			this.dis_XGraphLabel2.Location = new System.Drawing.Point(32, 196);
			this.dis_XGraphLabel2.Name = "dis_XGraphLabel2";
			this.dis_XGraphLabel2.Size = new System.Drawing.Size(11, 12);
			this.dis_XGraphLabel2.TabIndex = 38;
			this.dis_XGraphLabel2.Text = "0";
			this.dis_XGraphLabel2.Visible = false;
			// 
			// timeGraphLabel6
			// 
			this.timeGraphLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeGraphLabel6.AutoSize = true;
			this.timeGraphLabel6.Location = new System.Drawing.Point(351, 248);
			this.timeGraphLabel6.Name = "timeGraphLabel6";
			this.timeGraphLabel6.Size = new System.Drawing.Size(11, 12);
			this.timeGraphLabel6.TabIndex = 37;
			this.timeGraphLabel6.Text = "0";
			this.timeGraphLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// timeGraphLabel4
			// 
			this.timeGraphLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeGraphLabel4.AutoSize = true;
			this.timeGraphLabel4.Location = new System.Drawing.Point(233, 248);
			this.timeGraphLabel4.Name = "timeGraphLabel4";
			this.timeGraphLabel4.Size = new System.Drawing.Size(11, 12);
			this.timeGraphLabel4.TabIndex = 36;
			this.timeGraphLabel4.Text = "0";
			this.timeGraphLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// timeGraphLabel2
			// 
			this.timeGraphLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeGraphLabel2.AutoSize = true;
			this.timeGraphLabel2.Location = new System.Drawing.Point(115, 248);
			this.timeGraphLabel2.Name = "timeGraphLabel2";
			this.timeGraphLabel2.Size = new System.Drawing.Size(11, 12);
			this.timeGraphLabel2.TabIndex = 35;
			this.timeGraphLabel2.Text = "0";
			this.timeGraphLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// dis_XGraphLabel5
			// 
			this.dis_XGraphLabel5.AutoSize = true;
			this.dis_XGraphLabel5.Location = new System.Drawing.Point(32, 88);
			this.dis_XGraphLabel5.Name = "dis_XGraphLabel5";
			this.dis_XGraphLabel5.Size = new System.Drawing.Size(11, 12);
			this.dis_XGraphLabel5.TabIndex = 33;
			this.dis_XGraphLabel5.Text = "0";
			this.dis_XGraphLabel5.Visible = false;
			// 
			// dis_XGraphLabel3
			// 
			this.dis_XGraphLabel3.AutoSize = true;
			this.dis_XGraphLabel3.Location = new System.Drawing.Point(32, 160);
			this.dis_XGraphLabel3.Name = "dis_XGraphLabel3";
			this.dis_XGraphLabel3.Size = new System.Drawing.Size(11, 12);
			this.dis_XGraphLabel3.TabIndex = 32;
			this.dis_XGraphLabel3.Text = "0";
			this.dis_XGraphLabel3.Visible = false;
			// 
			// timeGraphLabel5
			// 
			this.timeGraphLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeGraphLabel5.AutoSize = true;
			this.timeGraphLabel5.Location = new System.Drawing.Point(292, 248);
			this.timeGraphLabel5.Name = "timeGraphLabel5";
			this.timeGraphLabel5.Size = new System.Drawing.Size(11, 12);
			this.timeGraphLabel5.TabIndex = 30;
			this.timeGraphLabel5.Text = "0";
			this.timeGraphLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// timeGraphLabel3
			// 
			this.timeGraphLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeGraphLabel3.AutoSize = true;
			this.timeGraphLabel3.Location = new System.Drawing.Point(174, 248);
			this.timeGraphLabel3.Name = "timeGraphLabel3";
			this.timeGraphLabel3.Size = new System.Drawing.Size(11, 12);
			this.timeGraphLabel3.TabIndex = 29;
			this.timeGraphLabel3.Text = "0";
			this.timeGraphLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// timeGraphLabel1
			// 
			this.timeGraphLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.timeGraphLabel1.AutoSize = true;
			this.timeGraphLabel1.Location = new System.Drawing.Point(56, 248);
			this.timeGraphLabel1.Name = "timeGraphLabel1";
			this.timeGraphLabel1.Size = new System.Drawing.Size(11, 12);
			this.timeGraphLabel1.TabIndex = 27;
			this.timeGraphLabel1.Text = "0";
			this.timeGraphLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// xNameLabel
			// 
			this.xNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.xNameLabel.AutoSize = true;
			this.xNameLabel.Location = new System.Drawing.Point(224, 272);
			this.xNameLabel.Name = "xNameLabel";
			this.xNameLabel.Size = new System.Drawing.Size(54, 12);
			this.xNameLabel.TabIndex = 26;
			this.xNameLabel.Text = "時間（秒）";
			// 
			// y_XNameLabel1
			// 
			this.y_XNameLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.y_XNameLabel1.ForeColor = System.Drawing.Color.Red;
			this.y_XNameLabel1.Location = new System.Drawing.Point(0, 96);
			this.y_XNameLabel1.Name = "y_XNameLabel1";
			this.y_XNameLabel1.Size = new System.Drawing.Size(24, 40);
			this.y_XNameLabel1.TabIndex = 1;
			this.y_XNameLabel1.Text = "距離";
			this.y_XNameLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.y_XNameLabel1.Visible = false;
			// 
			// y_XNameLabel2
			// 
			this.y_XNameLabel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.y_XNameLabel2.AutoSize = true;
			this.y_XNameLabel2.ForeColor = System.Drawing.Color.Red;
			this.y_XNameLabel2.Location = new System.Drawing.Point(0, 136);
			this.y_XNameLabel2.Name = "y_XNameLabel2";
			this.y_XNameLabel2.Size = new System.Drawing.Size(21, 12);
			this.y_XNameLabel2.TabIndex = 25;
			this.y_XNameLabel2.Text = "(m)";
			this.y_XNameLabel2.Visible = false;
			// 
			// dis_XGraphLabel1
			// 
			this.dis_XGraphLabel1.AutoSize = true;
			this.dis_XGraphLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dis_XGraphLabel1.Location = new System.Drawing.Point(32, 232);
			this.dis_XGraphLabel1.Name = "dis_XGraphLabel1";
			this.dis_XGraphLabel1.Size = new System.Drawing.Size(13, 14);
			this.dis_XGraphLabel1.TabIndex = 28;
			this.dis_XGraphLabel1.Text = "0";
			this.toolTip1.SetToolTip(this.dis_XGraphLabel1, "クリックすると最小値を入力できます。");
			this.dis_XGraphLabel1.Visible = false;
			this.dis_XGraphLabel1.Click += new System.EventHandler(this.dis_XGraphLabel1_Click);
			// 
			// dis_XGraphLabel7
			// 
			this.dis_XGraphLabel7.AutoSize = true;
			this.dis_XGraphLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dis_XGraphLabel7.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.dis_XGraphLabel7.ForeColor = System.Drawing.Color.Black;
			this.dis_XGraphLabel7.Location = new System.Drawing.Point(32, 16);
			this.dis_XGraphLabel7.Name = "dis_XGraphLabel7";
			this.dis_XGraphLabel7.Size = new System.Drawing.Size(13, 14);
			this.dis_XGraphLabel7.TabIndex = 34;
			this.dis_XGraphLabel7.Text = "0";
			this.toolTip1.SetToolTip(this.dis_XGraphLabel7, "クリックすると最大値を入力できます。");
			this.dis_XGraphLabel7.Visible = false;
			this.dis_XGraphLabel7.Click += new System.EventHandler(this.dis_XGraphLabel7_Click);
			// 
			// dis_YGraphLabel1
			// 
			this.dis_YGraphLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dis_YGraphLabel1.AutoSize = true;
			this.dis_YGraphLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dis_YGraphLabel1.Location = new System.Drawing.Point(432, 232);
			this.dis_YGraphLabel1.Name = "dis_YGraphLabel1";
			this.dis_YGraphLabel1.Size = new System.Drawing.Size(13, 14);
			this.dis_YGraphLabel1.TabIndex = 41;
			this.dis_YGraphLabel1.Text = "0";
			this.toolTip1.SetToolTip(this.dis_YGraphLabel1, "クリックすると最小値を入力できます。");
			this.dis_YGraphLabel1.Visible = false;
			this.dis_YGraphLabel1.Click += new System.EventHandler(this.dis_YGraphLabel1_Click);
			// 
			// dis_YGraphLabel7
			// 
			this.dis_YGraphLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dis_YGraphLabel7.AutoSize = true;
			this.dis_YGraphLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dis_YGraphLabel7.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.dis_YGraphLabel7.Location = new System.Drawing.Point(432, 16);
			this.dis_YGraphLabel7.Name = "dis_YGraphLabel7";
			this.dis_YGraphLabel7.Size = new System.Drawing.Size(13, 14);
			this.dis_YGraphLabel7.TabIndex = 44;
			this.dis_YGraphLabel7.Text = "0";
			this.toolTip1.SetToolTip(this.dis_YGraphLabel7, "クリックすると最大値を入力できます。");
			this.dis_YGraphLabel7.Visible = false;
			this.dis_YGraphLabel7.Click += new System.EventHandler(this.dis_YGraphLabel7_Click);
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
			this.timeGraphLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.toolTip1.SetToolTip(this.timeGraphLabel7, "クリックすると最大値を入力できます。");
			this.timeGraphLabel7.Click += new System.EventHandler(this.timeGraphLabel7_Click);
			// 
			// graphPanel2
			// 
			this.graphPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.graphPanel2.BackColor = System.Drawing.SystemColors.Window;
			this.graphPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.graphPanel2.Location = new System.Drawing.Point(56, 16);
			this.graphPanel2.Name = "graphPanel2";
			this.graphPanel2.Size = new System.Drawing.Size(366, 228);
			this.graphPanel2.TabIndex = 0;
			this.graphPanel2.SizeChanged += new System.EventHandler(this.graphPanel2_SizeChanged);
			// 
			// xResultGroupBox
			// 
			this.xResultGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.xResultGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.xRadioButton,
																						  this.acc_XRadioButton,
																						  this.vel_XRadioButton,
																						  this.dis_XRadioButton});
			this.xResultGroupBox.Location = new System.Drawing.Point(512, 24);
			this.xResultGroupBox.Name = "xResultGroupBox";
			this.xResultGroupBox.Size = new System.Drawing.Size(74, 144);
			this.xResultGroupBox.TabIndex = 104;
			this.xResultGroupBox.TabStop = false;
			this.xResultGroupBox.Text = "x方向";
			this.xResultGroupBox.Visible = false;
			// 
			// xRadioButton
			// 
			this.xRadioButton.Checked = true;
			this.xRadioButton.Location = new System.Drawing.Point(8, 12);
			this.xRadioButton.Name = "xRadioButton";
			this.xRadioButton.Size = new System.Drawing.Size(64, 24);
			this.xRadioButton.TabIndex = 3;
			this.xRadioButton.TabStop = true;
			this.xRadioButton.Text = "非表示";
			this.xRadioButton.CheckedChanged += new System.EventHandler(this.xRadioButton_CheckedChanged);
			// 
			// acc_XRadioButton
			// 
			this.acc_XRadioButton.Location = new System.Drawing.Point(8, 108);
			this.acc_XRadioButton.Name = "acc_XRadioButton";
			this.acc_XRadioButton.Size = new System.Drawing.Size(48, 24);
			this.acc_XRadioButton.TabIndex = 2;
			this.acc_XRadioButton.Text = "ax-t";
			this.acc_XRadioButton.CheckedChanged += new System.EventHandler(this.acc_XRadioButton_CheckedChanged);
			// 
			// vel_XRadioButton
			// 
			this.vel_XRadioButton.Location = new System.Drawing.Point(8, 76);
			this.vel_XRadioButton.Name = "vel_XRadioButton";
			this.vel_XRadioButton.Size = new System.Drawing.Size(48, 24);
			this.vel_XRadioButton.TabIndex = 1;
			this.vel_XRadioButton.Text = "vx-t";
			this.vel_XRadioButton.CheckedChanged += new System.EventHandler(this.vel_XRadioButton_CheckedChanged);
			// 
			// dis_XRadioButton
			// 
			this.dis_XRadioButton.Location = new System.Drawing.Point(8, 44);
			this.dis_XRadioButton.Name = "dis_XRadioButton";
			this.dis_XRadioButton.Size = new System.Drawing.Size(48, 24);
			this.dis_XRadioButton.TabIndex = 0;
			this.dis_XRadioButton.Text = "x-t";
			this.dis_XRadioButton.CheckedChanged += new System.EventHandler(this.dis_XRadioButton_CheckedChanged);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// yResultGroupBox
			// 
			this.yResultGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.yResultGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.yRadioButton,
																						  this.acc_YRadioButton,
																						  this.vel_YRadioButton,
																						  this.dis_YRadioButton});
			this.yResultGroupBox.Location = new System.Drawing.Point(512, 176);
			this.yResultGroupBox.Name = "yResultGroupBox";
			this.yResultGroupBox.Size = new System.Drawing.Size(74, 144);
			this.yResultGroupBox.TabIndex = 105;
			this.yResultGroupBox.TabStop = false;
			this.yResultGroupBox.Text = "y方向";
			this.yResultGroupBox.Visible = false;
			// 
			// yRadioButton
			// 
			this.yRadioButton.Checked = true;
			this.yRadioButton.Location = new System.Drawing.Point(8, 12);
			this.yRadioButton.Name = "yRadioButton";
			this.yRadioButton.Size = new System.Drawing.Size(64, 24);
			this.yRadioButton.TabIndex = 3;
			this.yRadioButton.TabStop = true;
			this.yRadioButton.Text = "非表示";
			this.yRadioButton.CheckedChanged += new System.EventHandler(this.yRadioButton_CheckedChanged);
			// 
			// acc_YRadioButton
			// 
			this.acc_YRadioButton.Location = new System.Drawing.Point(8, 108);
			this.acc_YRadioButton.Name = "acc_YRadioButton";
			this.acc_YRadioButton.Size = new System.Drawing.Size(48, 24);
			this.acc_YRadioButton.TabIndex = 2;
			this.acc_YRadioButton.Text = "ay-t";
			this.acc_YRadioButton.CheckedChanged += new System.EventHandler(this.acc_YRadioButton_CheckedChanged);
			// 
			// vel_YRadioButton
			// 
			this.vel_YRadioButton.Location = new System.Drawing.Point(8, 76);
			this.vel_YRadioButton.Name = "vel_YRadioButton";
			this.vel_YRadioButton.Size = new System.Drawing.Size(48, 24);
			this.vel_YRadioButton.TabIndex = 1;
			this.vel_YRadioButton.Text = "vy-t";
			this.vel_YRadioButton.CheckedChanged += new System.EventHandler(this.vel_YRadioButton_CheckedChanged);
			// 
			// dis_YRadioButton
			// 
			this.dis_YRadioButton.Location = new System.Drawing.Point(8, 44);
			this.dis_YRadioButton.Name = "dis_YRadioButton";
			this.dis_YRadioButton.Size = new System.Drawing.Size(48, 24);
			this.dis_YRadioButton.TabIndex = 0;
			this.dis_YRadioButton.Text = "y-t";
			this.dis_YRadioButton.CheckedChanged += new System.EventHandler(this.dis_YRadioButton_CheckedChanged);
			// 
			// resultLabel3
			// 
			this.resultLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.resultLabel3.AutoSize = true;
			this.resultLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.resultLabel3.ForeColor = System.Drawing.Color.Blue;
			this.resultLabel3.Location = new System.Drawing.Point(256, 16);
			this.resultLabel3.Name = "resultLabel3";
			this.resultLabel3.Size = new System.Drawing.Size(157, 13);
			this.resultLabel3.TabIndex = 106;
			this.resultLabel3.Text = "y(移動距離)-t(時間)の関係";
			this.resultLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.resultLabel3.Visible = false;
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
			this.resultLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.resultLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.resultLabel1.Location = new System.Drawing.Point(168, 16);
			this.resultLabel1.Name = "resultLabel1";
			this.resultLabel1.Size = new System.Drawing.Size(157, 13);
			this.resultLabel1.TabIndex = 107;
			this.resultLabel1.Text = "p(移動距離)-t(時間)の関係";
			this.resultLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.resultLabel1.Visible = false;
			// 
			// resultGroupBox
			// 
			this.resultGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.resultGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.radioButton1,
																						 this.accRadioButton,
																						 this.velRadioButton,
																						 this.disRadioButton});
			this.resultGroupBox.Location = new System.Drawing.Point(512, 24);
			this.resultGroupBox.Name = "resultGroupBox";
			this.resultGroupBox.Size = new System.Drawing.Size(74, 144);
			this.resultGroupBox.TabIndex = 108;
			this.resultGroupBox.TabStop = false;
			this.resultGroupBox.Text = "表示選択";
			// 
			// radioButton1
			// 
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new System.Drawing.Point(8, 12);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(64, 24);
			this.radioButton1.TabIndex = 3;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "非表示";
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// accRadioButton
			// 
			this.accRadioButton.Location = new System.Drawing.Point(8, 108);
			this.accRadioButton.Name = "accRadioButton";
			this.accRadioButton.Size = new System.Drawing.Size(48, 24);
			this.accRadioButton.TabIndex = 2;
			this.accRadioButton.Text = "a-t";
			this.accRadioButton.CheckedChanged += new System.EventHandler(this.accRadioButton_CheckedChanged);
			// 
			// velRadioButton
			// 
			this.velRadioButton.Location = new System.Drawing.Point(8, 76);
			this.velRadioButton.Name = "velRadioButton";
			this.velRadioButton.Size = new System.Drawing.Size(48, 24);
			this.velRadioButton.TabIndex = 1;
			this.velRadioButton.Text = "v-t";
			this.velRadioButton.CheckedChanged += new System.EventHandler(this.velRadioButton_CheckedChanged);
			// 
			// disRadioButton
			// 
			this.disRadioButton.Location = new System.Drawing.Point(8, 44);
			this.disRadioButton.Name = "disRadioButton";
			this.disRadioButton.Size = new System.Drawing.Size(48, 24);
			this.disRadioButton.TabIndex = 0;
			this.disRadioButton.Text = "p-t";
			this.disRadioButton.CheckedChanged += new System.EventHandler(this.disRadioButton_CheckedChanged);
			// 
			// GraphForm
			// 
			this.AcceptButton = this.enterButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(592, 334);
			this.Controls.Add(this.resultGroupBox);
			this.Controls.Add(this.resultLabel3);
			this.Controls.Add(this.resultLabel2);
			this.Controls.Add(this.resultLabel1);
			this.Controls.Add(this.yResultGroupBox);
			this.Controls.Add(this.xResultGroupBox);
			this.Controls.Add(this.graphPanel1);
			this.Controls.Add(this.enterButton);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "GraphForm";
			this.Text = "距離・速度・加速度の分析結果（グラフ）";
			this.Closed += new System.EventHandler(this.GraphForm_Closed);
			this.Leave += new System.EventHandler(this.GraphForm_Leave);
			this.Enter += new System.EventHandler(this.GraphForm_Enter);
			this.Resize += new System.EventHandler(this.GraphForm_Resize);
			this.Move += new System.EventHandler(this.GraphForm_Move);
			this.graphPanel1.ResumeLayout(false);
			this.xResultGroupBox.ResumeLayout(false);
			this.yResultGroupBox.ResumeLayout(false);
			this.resultGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Plots one series. Data must hold at least VForm.protCount entries, aligned index by
		/// index with VForm.TimeData. In 2D mode, Data is compared by reference with the x arrays
		/// to decide whether it goes on the left axis; any other array goes on the right axis.
		/// </summary>
		internal void WriteGraph(double[] Data)
		{
			double dataWide = 0;
			// The range starts at zero, so after the scan DataMax is never below 0 and DataMin
			// never above 0: the axis always contains zero.
			timeDataMax = 0;
			DataMax = 0;
			DataMin = 0;
			int x = 0;
			int y = 0;

			//最大・最小値を計算
			for(int i=0; i<VForm.protCount; i++)
			{
				// Time maximum is taken over every sample, including ones whose value is skipped
				// below.
				timeDataMax = Math.Max(VForm.TimeData[i], timeDataMax);
				DataMax = Math.Max(Data[i], DataMax);
				// Values equal to -1.1111 are left out of the minimum and are not plotted. Being
				// negative, they would otherwise pull DataMin down.
				if (Data[i] != -1.1111)
				{
					DataMin = Math.Min(Data[i], DataMin);
				}
			}

			//最大値と最小値を調整
			timeDataMax = Math.Floor((timeDataMax + (VForm.OneFrameTime * VForm.MoveRate)) * 100 + 0.5)/100;
			// Above, the time maximum is padded by OneFrameTime*MoveRate and rounded to two
			// decimals. Here the value maximum gets 10% headroom rounded to one decimal: 2.34 →
			// 2.574 → floor(25.74+0.5)=26 → 2.6.
			if (DataMax >= 0)
			{
				DataMax = Math.Floor(DataMax * 1.1 * 10 + 0.5)/10;//　*1.1
			}else
			{
				DataMax = Math.Floor(DataMax * 1.1 * 10 - 0.5)/10;//　*1.1
			}

			// A negative minimum also gets 10% headroom, rounded away from zero: -1.23 → -1.353 →
			// ceil(-13.53-0.5)=-14 → -1.4.
			if (DataMin >= 0)
			{
				DataMin = 0;
			}else
			{
				DataMin = Math.Ceiling(DataMin * 1.1 * 10 - 0.5)/10;//　*1.1
			}

			// With no samples, or only zeros, DataMax equals DataMin; the axis then runs from 0
			// to 1 so that the divisions by dataWide and DataMax stay finite.
			if (DataMax == DataMin)
			{
				DataMax = 1;
			}
			// dataWide is recomputed after every override below, because the tick labels and the
			// zero line depend on it.
			dataWide = DataMax - DataMin;

			//時間最大値TextBoxに値があったら
			if (timeMaxTextBox.Text != "")
			{
				// A non-positive time entry shows an error, keeps the computed maximum and clears
				// the text box, so the message is not shown again on the next redraw.
				if (double.Parse(timeMaxTextBox.Text) > 0)
				{
					// timeMaxTextBox_TextChanged clears any text that fails to parse, so text
					// reaching this point is a number.
					timeDataMax = double.Parse(timeMaxTextBox.Text);
				}
				else
				{
					MessageBox.Show("0より大きい数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					timeMaxTextBox.Text = "";
				}
			}
			//時間ラベルの表示
			timeGraphLabel7.Text = timeDataMax.ToString();
			// Time ticks sit at sixths of timeDataMax, rounded to two decimals. For 1.5 they read
			// 1.25, 1.0, 0.75, 0.5 and 0.25, and timeGraphLabel1 keeps its designer value. A typed
			// maximum below the last sample time pushes later points past the right edge, where
			// the panel clips them.
			timeGraphLabel6.Text = (Math.Floor(timeDataMax * 5 / 6 * 100 + 0.5)/100).ToString();
			timeGraphLabel5.Text = (Math.Floor(timeDataMax * 2 / 3 * 100 + 0.5)/100).ToString();
			timeGraphLabel4.Text = (Math.Floor(timeDataMax * 1 / 2 * 100 + 0.5)/100).ToString();
			timeGraphLabel3.Text = (Math.Floor(timeDataMax * 1 / 3 * 100 + 0.5)/100).ToString();
			timeGraphLabel2.Text = (Math.Floor(timeDataMax * 1 / 6 * 100 + 0.5)/100).ToString();

			//グラフ部分に書き込み
			if (VForm.anaMode == 2)
			{
				//結果左の場合
				if (Data == VForm.xDisData || Data == VForm.xVelData || Data == VForm.xAccData) 
				{
					// Left-axis series. Only the limit boxes of the checked quantity apply. A
					// non-empty box replaces the computed bound, and a parse failure shows a
					// message and keeps the computed bound.
					if (dis_XRadioButton.Checked)
					{
						if (disxMaxTextBox.Text != "")
						{
							try
							{
								DataMax = double.Parse(disxMaxTextBox.Text);
								// dataWide is refreshed after each override, so a Min override
								// below works against the already overridden Max.
								dataWide = DataMax - DataMin;
							}
							catch
							{
								MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
						if (disxMinTextBox.Text != "")
						{
							try
							{
								DataMin = double.Parse(disxMinTextBox.Text);
								dataWide = DataMax - DataMin;
							}
							catch
							{
								MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
					}
					else if (vel_XRadioButton.Checked)
					{
						if (velxMaxTextBox.Text != "")
						{
							try
							{
								DataMax = double.Parse(velxMaxTextBox.Text);
								dataWide = DataMax - DataMin;
							}
							catch
							{
								MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
						if (velxMinTextBox.Text != "")
						{
							try
							{
								DataMin = double.Parse(velxMinTextBox.Text);
								dataWide = DataMax - DataMin;
							}
							catch
							{
								MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
					}
					else if (acc_XRadioButton.Checked)
					{
						// Acceleration without a typed maximum stretches the padded maximum five
						// times, rounded to one decimal: 2.6 → floor(130+0.5)/10 = 13.
						if (accxMaxTextBox.Text == "")
						{
							if (DataMax >= 0)
							{
								DataMax = Math.Floor(DataMax * 5 * 10 + 0.5)/10;   // * 5
							}
							else
							{
								DataMax = Math.Ceiling(DataMax * 5 * 10 - 0.5)/10;   // * 5
							}
							dataWide = DataMax - DataMin;
						}
						else
						{
							try
							{
								DataMax = double.Parse(accxMaxTextBox.Text);
								dataWide = DataMax - DataMin;
							}
							catch
							{
								MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
						if (accxMinTextBox.Text == "")
						{
							// With no negative samples and no typed minimum, the axis is made
							// symmetric around zero. Because Max is settled first, a typed maximum
							// of 4 gives a minimum of -4.
							if (DataMin >= 0)
							{
								DataMin = -DataMax;
							}
							else
							{
								// A negative minimum is stretched five times too: -1.4 →
								// ceil(-70-0.5)/10 = -7.
								DataMin = Math.Ceiling(DataMin * 5 * 10 - 0.5)/10;   // * 5
							}
							dataWide = DataMax - DataMin;
						}
						else
						{
							try
							{
								DataMin = double.Parse(accxMinTextBox.Text);
								dataWide = DataMax - DataMin;
							}
							catch
							{
								MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
					}
						//ラベルの表示
						dis_XGraphLabel7.Text = DataMax.ToString();
						// Value ticks are DataMin plus sixths of dataWide, rounded to one decimal.
						// For Max 2.6 and Min -1.4 (width 4) they read 1.9, 1.3, 0.6, -0.1 and
						// -0.7, with the end labels showing the exact bounds.
						dis_XGraphLabel6.Text = (Math.Floor(((dataWide * 5 / 6) + DataMin) *10 + 0.5)/10).ToString();
						dis_XGraphLabel5.Text = (Math.Floor(((dataWide * 2 / 3) + DataMin) *10 + 0.5)/10).ToString();
						dis_XGraphLabel4.Text = (Math.Floor(((dataWide * 1 / 2) + DataMin) *10 + 0.5)/10).ToString();
						dis_XGraphLabel3.Text = (Math.Floor(((dataWide * 1 / 3) + DataMin) *10 + 0.5)/10).ToString();
						dis_XGraphLabel2.Text = (Math.Floor(((dataWide * 1 / 6) + DataMin) *10 + 0.5)/10).ToString();
						dis_XGraphLabel1.Text = DataMin.ToString();

						//ｙ軸ゼロ位置の探索
						xD_yZeroPoint = (int)((DataMax / dataWide)*graphPanel2.Height);

						//グラフ部分へ点を打つ
						Graphics g = graphPanel2.CreateGraphics();
						// Above, the zero row is DataMax/dataWide of the panel height from the
						// top: 2.6/4 × 228 px gives row 148. The space above and below that row is
						// scaled separately, so DataMax lands on the top edge and DataMin on the
						// bottom edge.
						Pen pen = new Pen(Color.Red, 1);
						for(int i = 0; i < VForm.protCount; i++ )
						{
							// A non-negative value v maps to zero row × (1 - v/DataMax): v=1.3
							// with DataMax 2.6 and zero row 148 gives row 74.
							if((Data[i] != -1.1111) && Data[i] >= 0)//dataがプラスかゼロの場合
							{
								// Time maps linearly across the panel width: t=0.75 of 1.5 on a
								// 366 px panel gives x=183.
								x=(int)((graphPanel2.Width) * VForm.TimeData[i] / timeDataMax);
								y=(int)(0 - (((xD_yZeroPoint * Data[i] / DataMax) - xD_yZeroPoint)));
								// A 10 px circle centred on the point.
								g.DrawEllipse(pen,x-5, y-5, 10, 10);
							}
							else if((Data[i] != -1.1111) && Data[i] < 0)//dataがマイナスの場合
							{
								x = (int)((graphPanel2.Width) * VForm.TimeData[i] / timeDataMax);
								// A negative value scales the rows below zero by v/DataMin:
								// v=-0.7, DataMin -1.4, height 228 and zero row 148 give
								// 80×0.5+148 = 188.
								y=(int)((((graphPanel2.Height) - xD_yZeroPoint) * (Data[i]) / DataMin + xD_yZeroPoint));
								g.DrawEllipse(pen,x-5, y-5, 10, 10);
							}
						}
						// The Graphics and Pen are created on every call, so they are released
						// here.
						g.Dispose();
						pen.Dispose();
				}
				else
				{
					//結果下の場合
					if (dis_YRadioButton.Checked)
					{
						// Right-axis series. It mirrors the left-axis logic using the y limit
						// boxes, the dis_Y labels, yD_yZeroPoint and a blue pen.
						if (disyMaxTextBox.Text != "")
						{
							try
							{
								DataMax = double.Parse(disyMaxTextBox.Text);
								dataWide = DataMax - DataMin;
							}
							catch
							{
								MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
						if (disyMinTextBox.Text != "")
						{
							try
							{
								DataMin = double.Parse(disyMinTextBox.Text);
								dataWide = DataMax - DataMin;
							}
							catch
							{
								MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
					}
					else if (vel_YRadioButton.Checked)
					{
						if (velyMaxTextBox.Text != "")
						{
							try
							{
								DataMax = double.Parse(velyMaxTextBox.Text);
								dataWide = DataMax - DataMin;
							}
							catch
							{
								MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
						if (velyMinTextBox.Text != "")
						{
							try
							{
								DataMin = double.Parse(velyMinTextBox.Text);
								dataWide = DataMax - DataMin;
							}
							catch
							{
								MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
					}
					else if (acc_YRadioButton.Checked)
					{
						if (accyMaxTextBox.Text == "")
						{
							// Same five-fold stretch and symmetric-minimum rule as the left-axis
							// acceleration, for the y boxes.
							if (DataMax >= 0)
							{
								DataMax = Math.Floor(DataMax * 5 * 10 + 0.5)/10;   // * 5
							}
							else
							{
								DataMax = Math.Ceiling(DataMax * 5 * 10 - 0.5)/10;   // * 5
							}
							dataWide = DataMax - DataMin;
						}
						else
						{
							try
							{
								DataMax = double.Parse(accyMaxTextBox.Text);
								dataWide = DataMax - DataMin;
							}
							catch
							{
								MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
						if (accyMinTextBox.Text == "")
						{
							if (DataMin >= 0)
							{
								DataMin = -DataMax;
							}
							else
							{
								DataMin = Math.Ceiling(DataMin * 5 * 10 - 0.5)/10;   // * 5
							}
							dataWide = DataMax - DataMin;
						}
						else
						{
							try
							{
								DataMin = double.Parse(accyMinTextBox.Text);
								dataWide = DataMax - DataMin;
							}
							catch
							{
								MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
					}
						//ラベルの表示
						dis_YGraphLabel7.Text =DataMax.ToString();
						dis_YGraphLabel6.Text =(Math.Floor(((dataWide * 5 / 6) + DataMin) *10 + 0.5)/10).ToString();
						dis_YGraphLabel5.Text =(Math.Floor(((dataWide * 2 / 3) + DataMin) *10 + 0.5)/10).ToString();
						dis_YGraphLabel4.Text =(Math.Floor(((dataWide * 1 / 2) + DataMin) *10 + 0.5)/10).ToString();
						dis_YGraphLabel3.Text =(Math.Floor(((dataWide * 1 / 3) + DataMin) *10 + 0.5)/10).ToString();
						dis_YGraphLabel2.Text =(Math.Floor(((dataWide * 1 / 6) + DataMin) *10 + 0.5)/10).ToString();
						dis_YGraphLabel1.Text = DataMin.ToString();


						//ｙ軸ゼロ位置の探索
						yD_yZeroPoint = (int)((DataMax / dataWide)*graphPanel2.Height);

						//グラフ部分へ点を打つ
						Graphics G2 = graphPanel2.CreateGraphics();
						Pen pen2 = new Pen(Color.Blue, 1);
						for(int i = 0; i < VForm.protCount; i++ )
						{
							if((Data[i] != -1.1111) && Data[i] >= 0)//dataがプラスかゼロの場合
							{
								x=(int)((graphPanel2.Width) * VForm.TimeData[i] / timeDataMax);
								y=(int)(0 - (((yD_yZeroPoint * Data[i] / DataMax) - yD_yZeroPoint)));
								G2.DrawEllipse(pen2,x-5, y-5, 10, 10);
							}
							else if((Data[i] != -1.1111) && Data[i] < 0)//dataがマイナスの場合
							{
								x=(int)((graphPanel2.Width) * VForm.TimeData[i] / timeDataMax);
								y=(int)((((graphPanel2.Height) - yD_yZeroPoint) * (Data[i]) / DataMin + yD_yZeroPoint));
								G2.DrawEllipse(pen2,x-5, y-5, 10, 10);
							}
						}
								// Release the drawing objects of the right-axis series.
								G2.Dispose();
								pen2.Dispose();
					}//yラジオbutton
			}
			else if (VForm.anaMode == 1)
			{
				//一次元の場合
				if (disRadioButton.Checked)
				{
					// 1D mode shares the disx/velx/accx limit boxes and the dis_X tick labels with
					// the 2D left axis, so a limit typed in one mode still applies after switching
					// modes.
					if (disxMaxTextBox.Text != "")
					{
						try
						{
							DataMax = double.Parse(disxMaxTextBox.Text);
							dataWide = DataMax - DataMin;
						}
						catch
						{
							MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					if (disxMinTextBox.Text != "")
					{
						try
						{
							DataMin = double.Parse(disxMinTextBox.Text);
							dataWide = DataMax - DataMin;
						}
						catch
						{
							MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
				else if (velRadioButton.Checked)
				{
					if (velxMaxTextBox.Text != "")
					{
						try
						{
							DataMax = double.Parse(velxMaxTextBox.Text);
							dataWide = DataMax - DataMin;
						}
						catch
						{
							MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					if (velxMinTextBox.Text != "")
					{
						try
						{
							DataMin = double.Parse(velxMinTextBox.Text);
							dataWide = DataMax - DataMin;
						}
						catch
						{
							MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
				else if (accRadioButton.Checked)
				{
					// Acceleration in 1D follows the same rules: five-fold stretch, and a
					// symmetric minimum when nothing is negative.
					if (accxMaxTextBox.Text == "")
					{
						if (DataMax >= 0)
						{
							DataMax = Math.Floor(DataMax * 5 * 10 + 0.5)/10;   // * 5
						}
						else
						{
							DataMax = Math.Floor(DataMax * 5 * 10 - 0.5)/10;   // * 5
						}
						dataWide = DataMax - DataMin;
					}
					else
					{
						try
						{
							DataMax = double.Parse(accxMaxTextBox.Text);
							dataWide = DataMax - DataMin;
						}
						catch
						{
							MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					if (accxMinTextBox.Text == "")
					{
						if (DataMin >= 0)
						{
							DataMin = -DataMax;
						}
						else
						{
							DataMin = Math.Floor(DataMin * 5 * 10 - 0.5)/10;   // * 5
						}
						dataWide = DataMax - DataMin;
					}
					else
					{
						try
						{
							DataMin = double.Parse(accxMinTextBox.Text);
							dataWide = DataMax - DataMin;
						}
						catch
						{
							MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
				//ラベルの表示
				dis_XGraphLabel7.Text = DataMax.ToString();
				dis_XGraphLabel6.Text = (Math.Floor(((dataWide * 5 / 6) + DataMin) *10 + 0.5)/10).ToString();
				dis_XGraphLabel5.Text = (Math.Floor(((dataWide * 2 / 3) + DataMin) *10 + 0.5)/10).ToString();
				dis_XGraphLabel4.Text = (Math.Floor(((dataWide * 1 / 2) + DataMin) *10 + 0.5)/10).ToString();
				dis_XGraphLabel3.Text = (Math.Floor(((dataWide * 1 / 3) + DataMin) *10 + 0.5)/10).ToString();
				dis_XGraphLabel2.Text = (Math.Floor(((dataWide * 1 / 6) + DataMin) *10 + 0.5)/10).ToString();
				dis_XGraphLabel1.Text = DataMin.ToString();

				//ｙ軸ゼロ位置の探索
				xD_yZeroPoint = (int)((DataMax / dataWide)*graphPanel2.Height);

				//グラフ部分へ点を打つ
				Graphics g = graphPanel2.CreateGraphics();
				// Same point mapping as the 2D left axis, drawn in black.
				Pen pen = new Pen(Color.Black, 1);
				for(int i = 0; i < VForm.protCount; i++ )
				{
					if((Data[i] != -1.1111) && Data[i] >= 0)//dataがプラスかゼロの場合
					{
						x=(int)((graphPanel2.Width) * VForm.TimeData[i] / timeDataMax);
						y=(int)(0 - (((xD_yZeroPoint * Data[i] / DataMax) - xD_yZeroPoint)));
						g.DrawEllipse(pen,x-5, y-5, 10, 10);
					}
					else if((Data[i] != -1.1111) && Data[i] < 0)//dataがマイナスの場合
					{
						x = (int)((graphPanel2.Width) * VForm.TimeData[i] / timeDataMax);
						y=(int)((((graphPanel2.Height) - xD_yZeroPoint) * (Data[i]) / DataMin + xD_yZeroPoint));
						g.DrawEllipse(pen,x-5, y-5, 10, 10);
					}
				}
				g.Dispose();
				pen.Dispose();
			}
			// Grid and zero lines go on top of the points. When anaMode is neither 1 nor 2, only
			// the time labels and the grid are produced.
			GraphDrawLine();
		}

		/// <summary>
		/// Dashed grid at sixths of the panel. The integer division comes first: a 366×228 panel
		/// gives vertical lines every 61 px and horizontal lines every 38 px. A solid zero line is
		/// drawn only for series not set to the hide choice; it uses the zero rows left by the last
		/// WriteGraph.
		/// </summary>
		private void GraphDrawLine()
		{
			//各プロットの格子線を作る
			Graphics g = graphPanel2.CreateGraphics();
			Pen pen = new Pen(Color.Black, 1);
			Pen penRed = new Pen(Color.Red, 2);
			Pen penBlue = new Pen(Color.Blue, 2);
			Pen penBlack = new Pen(Color.Black, 2);
			pen.DashStyle = DashStyle.Dash;

			for(int i = 1; i<=5; i++)
			{
				g.DrawLine(pen, (graphPanel2.Width / 6 * i), 0, (graphPanel2.Width / 6 * i), graphPanel2.Height);
				g.DrawLine(pen, 0, (graphPanel2.Height / 6 * i), graphPanel2.Width, (graphPanel2.Height / 6 * i));
			}
			if (VForm.anaMode == 2)
			{
				if (xRadioButton.Checked == false)
				{
					g.DrawLine(penRed, 0, xD_yZeroPoint, graphPanel2.Width, xD_yZeroPoint);
				}
				if (yRadioButton.Checked == false)
				{
					g.DrawLine(penBlue, 0, yD_yZeroPoint, graphPanel2.Width, yD_yZeroPoint);
				}
			}
			else if (VForm.anaMode == 1)
			{
				if (radioButton1.Checked == false)
				{
					g.DrawLine(penBlack, 0, xD_yZeroPoint, graphPanel2.Width, xD_yZeroPoint);
				}
			}
			g.Dispose();
			pen.Dispose();
			penRed.Dispose();
			penBlue.Dispose();
			penBlack.Dispose();
		}

		/// <summary>
		/// Updates the left-axis title and unit text for the checked x quantity and shows those
		/// labels, or hides them all when the hide choice is checked.
		/// </summary>
		private void UpGraphLabelX()
		{
			if (vel_XRadioButton.Checked)
			{
				resultLabel2.Text = "vx(速度)-t(時間)の関係";
				y_XNameLabel1.Text = "速度";
				y_XNameLabel2.Text = "(m/s)";
				lbl_XVisible(true);
			}
			else if (acc_XRadioButton.Checked)
			{
				resultLabel2.Text = "ax(加速度)-t(時間)の関係";
				y_XNameLabel1.Text = "加速度";
				y_XNameLabel2.Text = "(m/s/s)";
				lbl_XVisible(true);
			}
			else if (dis_XRadioButton.Checked)
			{
				resultLabel2.Text = "x(移動距離)-t(時間)の関係";
				y_XNameLabel1.Text = "距離";
				y_XNameLabel2.Text = "(m)";	
				lbl_XVisible(true);
			}
			else if (xRadioButton.Checked)
			{
				lbl_XVisible(false);
			}
		}

		/// <summary>
		/// The same for the right axis and its blue labels.
		/// </summary>
		private void UpGraphLabelY()
		{
			if (vel_YRadioButton.Checked)
			{
				resultLabel3.Text = "vy(速度)-t(時間)の関係";
				y_YNameLabel1.Text = "速度";
				y_YNameLabel2.Text = "(m/s)";
				lbl_YVisible(true);
			}
			else if (acc_YRadioButton.Checked)
			{
				resultLabel3.Text = "ay(加速度)-t(時間)の関係";
				y_YNameLabel1.Text = "加速度";
				y_YNameLabel2.Text = "(m/s/s)";
				lbl_YVisible(true);
			}
			else if (dis_YRadioButton.Checked)
			{
				resultLabel3.Text = "y(移動距離)-t(時間)の関係";
				y_YNameLabel1.Text = "距離";
				y_YNameLabel2.Text = "(m)";	
				lbl_YVisible(true);
			}
			else if (yRadioButton.Checked)
			{
				lbl_YVisible(false);
			}
		}


		/// <summary>
		/// The same for 1D mode; it shares the dis_X tick labels with the 2D left axis.
		/// </summary>
		private void UpGraphLabel()
		{
			if(velRadioButton.Checked)
			{
				resultLabel1.Text = "v(速度)-t(時間)の関係";
				yNameLabel1.Text = "速度";
				yNameLabel2.Text = "(m/s)";
				lblVisible(true);
			}
			else if (accRadioButton.Checked)
			{
				resultLabel1.Text = "a(加速度)-t(時間)の関係";
				yNameLabel1.Text = "加速度";
				yNameLabel2.Text = "(m/s/s)";
				lblVisible(true);
			}
			else if (disRadioButton.Checked)
			{
				resultLabel1.Text = "p(移動距離)-t(時間)の関係";
				yNameLabel1.Text = "距離";
				yNameLabel2.Text = "(m)";	
				lblVisible(true);
			}
			else if (radioButton1.Checked)
			{
				lblVisible(false);
			}
		}

		/// <summary>
		/// Shows or hides the left-axis name labels, the seven dis_X tick labels and the red title
		/// together.
		/// </summary>
		private void lbl_XVisible(bool TorF)
		{
			y_XNameLabel1.Visible = TorF;
			y_XNameLabel2.Visible = TorF;
			dis_XGraphLabel1.Visible = TorF;
			dis_XGraphLabel2.Visible = TorF;
			dis_XGraphLabel3.Visible = TorF;
			dis_XGraphLabel4.Visible = TorF;
			dis_XGraphLabel5.Visible = TorF;
			dis_XGraphLabel6.Visible = TorF;
			dis_XGraphLabel7.Visible = TorF;
			resultLabel2.Visible = TorF;
		}

		private void lbl_YVisible(bool TorF)
		{
			y_YNameLabel1.Visible = TorF;
			y_YNameLabel2.Visible = TorF;
			dis_YGraphLabel1.Visible = TorF;
			dis_YGraphLabel2.Visible = TorF;
			dis_YGraphLabel3.Visible = TorF;
			dis_YGraphLabel4.Visible = TorF;
			dis_YGraphLabel5.Visible = TorF;
			dis_YGraphLabel6.Visible = TorF;
			dis_YGraphLabel7.Visible = TorF;
			resultLabel3.Visible = TorF;
		}

		/// <summary>
		/// Uses the same seven dis_X tick labels as lbl_XVisible, but toggles the 1D name labels
		/// and title instead of the red ones.
		/// </summary>
		private void lblVisible(bool TorF)
		{
			yNameLabel1.Visible = TorF;
			yNameLabel2.Visible = TorF;
			dis_XGraphLabel1.Visible = TorF;
			dis_XGraphLabel2.Visible = TorF;
			dis_XGraphLabel3.Visible = TorF;
			dis_XGraphLabel4.Visible = TorF;
			dis_XGraphLabel5.Visible = TorF;
			dis_XGraphLabel6.Visible = TorF;
			dis_XGraphLabel7.Visible = TorF;
			resultLabel1.Visible = TorF;
		}

		/// <summary>
		/// Full redraw for the current selection. Each Refresh erases the panel, so in 2D mode each
		/// block redraws both series: first x with y laid over it, then again y with x laid over
		/// it. When every choice is hide, only labels are updated and the panel is left blank with
		/// no grid.
		/// </summary>
		private void rcWritingGraph()
		{
			if (VForm.anaMode == 2)
			{
				if(dis_XRadioButton.Checked)
				{
					graphPanel2.Refresh();
					VForm.Calculation();
					UpGraphLabelX();
					WriteGraph(VForm.xDisData);
					// Lays the y series over the x series just drawn, without clearing the panel.
					Y_RadioButtonMode();
				}
				else if(vel_XRadioButton.Checked)
				{
					graphPanel2.Refresh();
					VForm.Calculation();
					UpGraphLabelX();
					WriteGraph(VForm.xVelData);
					Y_RadioButtonMode();
				}
				else if(acc_XRadioButton.Checked)
				{
					graphPanel2.Refresh();
					VForm.Calculation();
					UpGraphLabelX();
					WriteGraph(VForm.xAccData);
					Y_RadioButtonMode();
				}
				else
				{
					// x hidden: labels are updated and only the y series, if any, is drawn.
					graphPanel2.Refresh();
					VForm.Calculation();
					UpGraphLabelX();
					Y_RadioButtonMode();
				}
				if(dis_YRadioButton.Checked)
				{
					graphPanel2.Refresh();
					VForm.Calculation();
					UpGraphLabelY();
					WriteGraph(VForm.yDisData);
					X_RadioButtonMode();
				}
				else if(vel_YRadioButton.Checked)
				{
					graphPanel2.Refresh();
					VForm.Calculation();
					UpGraphLabelY();
					WriteGraph(VForm.yVelData);
					X_RadioButtonMode();
				}
				else if(acc_YRadioButton.Checked)
				{
					graphPanel2.Refresh();
					VForm.Calculation();
					UpGraphLabelY();
					WriteGraph(VForm.yAccData);
					X_RadioButtonMode();
				}
				else
				{
					graphPanel2.Refresh();
					VForm.Calculation();
					UpGraphLabelY();
					X_RadioButtonMode();
				}
			}
			else if (VForm.anaMode == 1)
			{
				if(disRadioButton.Checked)
				{
					// 1D mode: one series, chosen by the checked quantity.
					graphPanel2.Refresh();
					VForm.Calculation();
					UpGraphLabel();
					WriteGraph(VForm.DisData);
				}
				else if(velRadioButton.Checked)
				{
					graphPanel2.Refresh();
					VForm.Calculation();
					UpGraphLabel();
					WriteGraph(VForm.VelData);
				}
				else if(accRadioButton.Checked)
				{
					graphPanel2.Refresh();
					VForm.Calculation();
					UpGraphLabel();
					WriteGraph(VForm.AccData);
				}
				else
				{
					graphPanel2.Refresh();
					VForm.Calculation();
					UpGraphLabel();
				}
			}
		}

		/// <summary>
		/// Draws the checked y series over the panel's current content, with no Refresh and no
		/// Calculation, so the caller must have prepared both. Nothing happens when y is hidden.
		/// </summary>
		private void Y_RadioButtonMode()
		{
			if(dis_YRadioButton.Checked)
			{
				UpGraphLabelY();
				WriteGraph(VForm.yDisData);
			}
			else if(vel_YRadioButton.Checked)
			{
				UpGraphLabelY();
				WriteGraph(VForm.yVelData);
			}
			else if(acc_YRadioButton.Checked)
			{
				UpGraphLabelY();
				WriteGraph(VForm.yAccData);
			}
		}

		/// <summary>
		/// Counterpart of Y_RadioButtonMode for the x series.
		/// </summary>
		private void X_RadioButtonMode()
		{
			if(dis_XRadioButton.Checked)
			{
				UpGraphLabelX();
				WriteGraph(VForm.xDisData);
			}
			else if(vel_XRadioButton.Checked)
			{
				UpGraphLabelX();
				WriteGraph(VForm.xVelData);
			}
			else if(acc_XRadioButton.Checked)
			{
				UpGraphLabelX();
				WriteGraph(VForm.xAccData);
			}
		}
		
		/// <summary>
		/// CheckedChanged fires for the button losing the check as well, so the guard lets only the
		/// newly checked button redraw. The order is: erase, Calculation, labels, plot, then redraw
		/// the other axis on top.
		/// </summary>
		private void dis_XRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(dis_XRadioButton.Checked)
			{
				graphPanel2.Refresh();
				VForm.Calculation();
				UpGraphLabelX();
				WriteGraph(VForm.xDisData);
				Y_RadioButtonMode();
			}
		}

		private void vel_XRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(vel_XRadioButton.Checked)
			{
				graphPanel2.Refresh();
				VForm.Calculation();
				UpGraphLabelX();
				WriteGraph(VForm.xVelData);
				Y_RadioButtonMode();
			}
		}

		private void acc_XRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(acc_XRadioButton.Checked)
			{
				graphPanel2.Refresh();
				VForm.Calculation();
				UpGraphLabelX();
				WriteGraph(VForm.xAccData);
				Y_RadioButtonMode();
			}
		}

		/// <summary>
		/// Hiding x: the grid is drawn directly because no x plot will call GraphDrawLine, then the
		/// y series is redrawn over it.
		/// </summary>
		private void xRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(xRadioButton.Checked)
			{
				graphPanel2.Refresh();
				GraphDrawLine();
				UpGraphLabelX();
				Y_RadioButtonMode();
			}
		}

		private void dis_YRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(dis_YRadioButton.Checked)
			{
				graphPanel2.Refresh();
				VForm.Calculation();
				UpGraphLabelY();
				WriteGraph(VForm.yDisData);
				X_RadioButtonMode();
			}
		}

		private void vel_YRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(vel_YRadioButton.Checked)
			{
				graphPanel2.Refresh();
				VForm.Calculation();
				UpGraphLabelY();
				WriteGraph(VForm.yVelData);
				X_RadioButtonMode();
			}
		}

		private void acc_YRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(acc_YRadioButton.Checked)
			{
				graphPanel2.Refresh();
				VForm.Calculation();
				UpGraphLabelY();
				WriteGraph(VForm.yAccData);
				X_RadioButtonMode();
			}
		}

		/// <summary>
		/// Hiding y: mirrors xRadioButton_CheckedChanged.
		/// </summary>
		private void yRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(yRadioButton.Checked)
			{
				graphPanel2.Refresh();
				GraphDrawLine();
				UpGraphLabelY();
				X_RadioButtonMode();
			}
		}

		private void disRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(disRadioButton.Checked)
			{
				graphPanel2.Refresh();
				VForm.Calculation();
				UpGraphLabel();
				WriteGraph(VForm.DisData);
			}
		}

		private void velRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(velRadioButton.Checked)
			{
				graphPanel2.Refresh();
				VForm.Calculation();
				UpGraphLabel();
				WriteGraph(VForm.VelData);
			}
		}

		private void accRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(accRadioButton.Checked)
			{
				graphPanel2.Refresh();
				VForm.Calculation();
				UpGraphLabel();
				WriteGraph(VForm.AccData);
			}
		}

		/// <summary>
		/// Hiding the 1D series leaves only the grid, with no zero line.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton1.Checked)
			{
				graphPanel2.Refresh();
				GraphDrawLine();
				UpGraphLabel();
			}
		}

		private void GraphForm_Closed(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// timer1 is enabled in InitializeComponent, so VForm must be assigned before the first
		/// tick reads it. The visibility of resultGroupBox marks which control set is showing; it
		/// is swapped only when anaMode disagrees with it. Each nonzero VForm flag then triggers
		/// its own redraw and is reset to 0, so one tick can redraw several times.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (VForm.anaMode == 2)
			{
				if(resultGroupBox.Visible == true)
				{
					xResultGroupBox.Visible = true;
					yResultGroupBox.Visible = true;
					resultGroupBox.Visible = false;
					resultLabel1.Visible = false;//一次元の要素を非表示に
					yNameLabel1.Visible = false;
					yNameLabel2.Visible = false;
				}
			}
			else if (VForm.anaMode == 1)
			{
				if(resultGroupBox.Visible == false)
				{
					xResultGroupBox.Visible = false;
					yResultGroupBox.Visible = false;
					resultLabel2.Visible = false;
					resultLabel3.Visible = false;
					resultGroupBox.Visible = true;
					resultLabel1.Visible = true;
					y_XNameLabel1.Visible = false;//2Dの要素を非表示に
					y_XNameLabel2.Visible = false;
					// Hides all right-axis labels and the blue title; the left tick labels are
					// shared with 1D mode and stay.
					lbl_YVisible(false);
				}
			}

			if (graphActive == 0)
			{
				rcWritingGraph();
				graphActive = -1;
			}

			if(VForm.allDelDataG != 0)
			{
				rcWritingGraph();
				VForm.allDelDataG = 0;
			}

			if(VForm.currentDelDataG != 0)
			{
				rcWritingGraph();
				VForm.currentDelDataG = 0;
			}

			if(VForm.graphUp != 0)
			{
				rcWritingGraph();
				VForm.graphUp = 0;
			}
		}

		/// <summary>
		/// Marks a redraw for the next tick rather than drawing here.
		/// </summary>
		private void GraphForm_Enter(object sender, System.EventArgs e)
		{
			graphActive = 0;
		}

		private void GraphForm_Leave(object sender, System.EventArgs e)
		{
			// Cancels a redraw marked by GraphForm_Enter if the tick has not yet run.
			graphActive = -1;
		}

		private void GraphForm_Move(object sender, System.EventArgs e)
		{
			// The plot is not repainted by the panel, so moving or resizing redraws it from the
			// data.
			rcWritingGraph();
		}

		private void GraphForm_Resize(object sender, System.EventArgs e)
		{
			rcWritingGraph();
		}

		/// <summary>
		/// The panel is anchored on all sides, so its top-left stays fixed and only the tick labels
		/// and min boxes beside the grid lines move. The max labels and timeGraphLabel1 stay put.
		/// Multiplying before dividing by 6 keeps integer precision: a height of 228 places
		/// dis_XGraphLabel2 at 4+190 = 194.
		/// </summary>
		private void graphPanel2_SizeChanged(object sender, System.EventArgs e)
		{
			//間隔修正
			disxMinTextBox.Top = 4 + graphPanel2.Height;
			velxMinTextBox.Top = 4 + graphPanel2.Height;
			accxMinTextBox.Top = 4 + graphPanel2.Height;
			dis_XGraphLabel1.Top = 4 + graphPanel2.Height;
			dis_XGraphLabel2.Top = 4 + graphPanel2.Height * 5 / 6;
			dis_XGraphLabel3.Top = 4 + graphPanel2.Height * 2 / 3;
			dis_XGraphLabel4.Top = 4 + graphPanel2.Height * 1 / 2;
			dis_XGraphLabel5.Top = 4 + graphPanel2.Height * 1 / 3;
			dis_XGraphLabel6.Top = 4 + graphPanel2.Height * 1 / 6;

			disyMinTextBox.Top = 4 + graphPanel2.Height;
			velyMinTextBox.Top = 4 + graphPanel2.Height;
			accyMinTextBox.Top = 4 + graphPanel2.Height;
			dis_YGraphLabel1.Top = 4 + graphPanel2.Height;
			dis_YGraphLabel2.Top = 4 + graphPanel2.Height * 5 / 6;
			dis_YGraphLabel3.Top = 4 + graphPanel2.Height * 2 / 3;
			dis_YGraphLabel4.Top = 4 + graphPanel2.Height * 1 / 2;
			dis_YGraphLabel5.Top = 4 + graphPanel2.Height * 1 / 3;
			dis_YGraphLabel6.Top = 4 + graphPanel2.Height * 1 / 6;

			//x軸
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
			// The dialog is bound to printDocument1, so the landscape setting carries into preview
			// and printing.
			pageSetupDialog1.PageSettings.Landscape = true;
			pageSetupDialog1.ShowDialog();
		
		}

		private void previewMenu_Click(object sender, System.EventArgs e)
		{
			pageSetupDialog1.PageSettings.Landscape = true;
			// Capture while the form is still on screen; the preview renders through
			// printDocument1_PrintPage, which draws this snapshot.
			CaptureGForm();
			printPreviewDialog1.ShowDialog();
		}

		private void printMenu_Click(object sender, System.EventArgs e)
		{
			pageSetupDialog1.PageSettings.Landscape = true;
			DialogResult result = printDialog1.ShowDialog();
			if(result == DialogResult.OK)
			{
				// Capture only after OK. StandardPrintController prints without the status window
				// the default controller shows.
				CaptureGForm();
				printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
				printDocument1.Print();
			}
		}

		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// One page: the snapshot is drawn at the page origin, and HasMorePages is left false.
			e.Graphics.DrawImage(memoryImage, 0, 0);
		}
		
		// キャプチャー再利用を行うために独立メソッド作成
		private void CaptureGForm()
		{
			// The bitmap takes the outer form size, while BitBlt copies only the client rectangle
			// from the client-area DC, starting at its top-left. Each HDC is released before its
			// Graphics is disposed, as GetHdc requires. The raster code comes from
			// MainForm.SRCCOPY.
			Graphics graph1 = this.CreateGraphics();
			Size displaySize = base.Size;
			if (memoryImage != null) memoryImage.Dispose();
			memoryImage = new Bitmap(displaySize.Width, displaySize.Height, graph1);
			Graphics memoryGrp = Graphics.FromImage(memoryImage);
			IntPtr hDC1 = graph1.GetHdc();
			IntPtr hDC2 = memoryGrp.GetHdc();
			GraphForm.BitBlt(
				hDC2,
				0,
				0,
				ClientRectangle.Width,
				ClientRectangle.Height,
				hDC1,
				0,
				0,
				MainForm.SRCCOPY
				);
			graph1.ReleaseHdc(hDC1);
			memoryGrp.ReleaseHdc(hDC2);
			graph1.Dispose();
			memoryGrp.Dispose();
		}

		private void timeGraphLabel7_Click(object sender, System.EventArgs e)
		{
			// Opens the time box over the label, prefilled with the current maximum and focused,
			// so Enter (enterButton) redraws with the edited value.
			timeMaxTextBox.Visible = true;
			timeMaxTextBox.Text = timeGraphLabel7.Text;
			timeMaxTextBox.Focus();
		}

		private void dis_YGraphLabel7_Click(object sender, System.EventArgs e)
		{
			// The right-axis maximum label opens the box for the checked y quantity; it does
			// nothing when y is hidden.
			if (dis_YRadioButton.Checked)
			{
				disyMaxTextBox.Visible = true;
				disyMaxTextBox.Text = dis_YGraphLabel7.Text;
				disyMaxTextBox.Focus();
			}
			else if (vel_YRadioButton.Checked)
			{
				velyMaxTextBox.Visible = true;
				velyMaxTextBox.Text = dis_YGraphLabel7.Text;
				velyMaxTextBox.Focus();
			}
			else if (acc_YRadioButton.Checked)
			{
				accyMaxTextBox.Visible = true;
				accyMaxTextBox.Text = dis_YGraphLabel7.Text;
				accyMaxTextBox.Focus();
			}
		}

		private void dis_XGraphLabel7_Click(object sender, System.EventArgs e)
		{
			// This label serves the 2D left axis and the 1D axis alike, so anaMode decides which
			// radio group picks the box.
			if (VForm.anaMode == 2)
			{
				if (dis_XRadioButton.Checked)
				{
					disxMaxTextBox.Visible = true;
					disxMaxTextBox.Text = dis_XGraphLabel7.Text;
					disxMaxTextBox.Focus();
				}
				else if (vel_XRadioButton.Checked)
				{
					velxMaxTextBox.Visible = true;
					velxMaxTextBox.Text = dis_XGraphLabel7.Text;
					velxMaxTextBox.Focus();
				}
				else if (acc_XRadioButton.Checked)
				{
					accxMaxTextBox.Visible = true;
					accxMaxTextBox.Text = dis_XGraphLabel7.Text;
					accxMaxTextBox.Focus();
				}
			}
			else if (VForm.anaMode == 1)
			{
				if (disRadioButton.Checked)
				{
					disxMaxTextBox.Visible = true;
					disxMaxTextBox.Text = dis_XGraphLabel7.Text;
					disxMaxTextBox.Focus();
				}
				else if (velRadioButton.Checked)
				{
					velxMaxTextBox.Visible = true;
					velxMaxTextBox.Text = dis_XGraphLabel7.Text;
					velxMaxTextBox.Focus();
				}
				else if (accRadioButton.Checked)
				{
					accxMaxTextBox.Visible = true;
					accxMaxTextBox.Text = dis_XGraphLabel7.Text;
					accxMaxTextBox.Focus();
				}
			}
		}

		private void dis_XGraphLabel1_Click(object sender, System.EventArgs e)
		{
			// Minimum counterpart of dis_XGraphLabel7_Click, opening the min boxes.
			if (VForm.anaMode == 2)
			{
				if (dis_XRadioButton.Checked)
				{
					disxMinTextBox.Visible = true;
					disxMinTextBox.Text = dis_XGraphLabel1.Text;
					disxMinTextBox.Focus();
				}
				else if (vel_XRadioButton.Checked)
				{
					velxMinTextBox.Visible = true;
					velxMinTextBox.Text = dis_XGraphLabel1.Text;
					velxMinTextBox.Focus();
				}
				else if (acc_XRadioButton.Checked)
				{
					accxMinTextBox.Visible = true;
					accxMinTextBox.Text = dis_XGraphLabel1.Text;
					accxMinTextBox.Focus();
				}
			}
			if(VForm.anaMode == 1)
			{
				if (disRadioButton.Checked)
				{
					disxMinTextBox.Visible = true;
					disxMinTextBox.Text = dis_XGraphLabel1.Text;
					disxMinTextBox.Focus();
				}
				else if (velRadioButton.Checked)
				{
					velxMinTextBox.Visible = true;
					velxMinTextBox.Text = dis_XGraphLabel1.Text;
					velxMinTextBox.Focus();
				}
				else if (accRadioButton.Checked)
				{
					accxMinTextBox.Visible = true;
					accxMinTextBox.Text = dis_XGraphLabel1.Text;
					accxMinTextBox.Focus();
				}
			}
		}

		private void dis_YGraphLabel1_Click(object sender, System.EventArgs e)
		{
			// Minimum counterpart of dis_YGraphLabel7_Click.
			if (dis_YRadioButton.Checked)
			{
				disyMinTextBox.Visible = true;
				disyMinTextBox.Text = dis_YGraphLabel1.Text;
				disyMinTextBox.Focus();
			}
			else if (vel_YRadioButton.Checked)
			{
				velyMinTextBox.Visible = true;
				velyMinTextBox.Text = dis_YGraphLabel1.Text;
				velyMinTextBox.Focus();
			}
			else if (acc_YRadioButton.Checked)
			{
				accyMinTextBox.Visible = true;
				accyMinTextBox.Text = dis_YGraphLabel1.Text;
				accyMinTextBox.Focus();
			}
		}

		private void timeMaxTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Every change is parsed and unparsable text is wiped, so a leading '-' cannot be
			// typed; WriteGraph also rejects zero.
			try
			{
				double.Parse(timeMaxTextBox.Text);
			}
			catch
			{
				timeMaxTextBox.Text = "";
			}
		}

		private void timeMaxTextBox_Leave(object sender, System.EventArgs e)
		{
			// Hiding keeps the text, so the typed maximum stays in force on later redraws until
			// the box is emptied.
			timeMaxTextBox.Visible = false;
		}

		private void disxMaxTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Parsing starts at two characters, so '-' or '.' can begin a number. A lone '-'
				// survives, and WriteGraph then reports it with a message and keeps the computed
				// bound.
				if(disxMaxTextBox.TextLength >= 2)
				{
					double.Parse(disxMaxTextBox.Text);
				}
			}
			catch
			{
				disxMaxTextBox.Text = "";
			}
		}

		private void disxMaxTextBox_Leave(object sender, System.EventArgs e)
		{
			disxMaxTextBox.Visible = false;
		}

		private void disxMinTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(disxMinTextBox.TextLength >= 2)
				{
					double.Parse(disxMinTextBox.Text);
				}
			}
			catch
			{
				disxMinTextBox.Text = "";
			}
		}

		private void disxMinTextBox_Leave(object sender, System.EventArgs e)
		{
			disxMinTextBox.Visible = false;
		}

		private void velxMaxTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(velxMaxTextBox.TextLength >= 2)
				{
					double.Parse(velxMaxTextBox.Text);
				}
			}
			catch
			{
				velxMaxTextBox.Text = "";
			}
		}

		private void velxMaxTextBox_Leave(object sender, System.EventArgs e)
		{
			velxMaxTextBox.Visible = false;
		}

		private void velxMinTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(velxMinTextBox.TextLength >= 2)
				{
					double.Parse(velxMinTextBox.Text);
				}
			}
			catch
			{
				velxMinTextBox.Text = "";
			}
		}

		private void velxMinTextBox_Leave(object sender, System.EventArgs e)
		{
			velxMinTextBox.Visible = false;
		}

		private void accxMaxTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(accxMaxTextBox.TextLength >= 2)
				{
					double.Parse(accxMaxTextBox.Text);
				}
			}
			catch
			{
				accxMaxTextBox.Text = "";
			}
		}

		private void accxMaxTextBox_Leave(object sender, System.EventArgs e)
		{
			accxMaxTextBox.Visible = false;
		}

		private void accxMinTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(accxMinTextBox.TextLength >= 2)
				{
					double.Parse(accxMinTextBox.Text);
				}
			}
			catch
			{
				accxMinTextBox.Text = "";
			}
		}

		private void accxMinTextBox_Leave(object sender, System.EventArgs e)
		{
			accxMinTextBox.Visible = false;
		}

		private void disyMaxTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(disyMaxTextBox.TextLength >= 2)
				{
					double.Parse(disyMaxTextBox.Text);
				}
			}
			catch
			{
				disyMaxTextBox.Text = "";
			}
		}

		private void disyMaxTextBox_Leave(object sender, System.EventArgs e)
		{
			disyMaxTextBox.Visible = false;
		}

		private void disyMinTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(disyMinTextBox.TextLength >= 2)
				{
					double.Parse(disyMinTextBox.Text);
				}
			}
			catch
			{
				disyMinTextBox.Text = "";
			}
		}

		private void disyMinTextBox_Leave(object sender, System.EventArgs e)
		{
			disyMinTextBox.Visible = false;
		}

		private void velyMaxTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(velyMaxTextBox.TextLength >= 2)
				{
					double.Parse(velyMaxTextBox.Text);
				}
			}
			catch
			{
				velyMaxTextBox.Text = "";
			}
		}

		private void velyMaxTextBox_Leave(object sender, System.EventArgs e)
		{
			velyMaxTextBox.Visible = false;
		}

		private void velyMinTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(velyMinTextBox.TextLength >= 2)
				{
					double.Parse(velyMinTextBox.Text);
				}
			}
			catch
			{
				velyMinTextBox.Text = "";
			}
		}

		private void velyMinTextBox_Leave(object sender, System.EventArgs e)
		{
			velyMinTextBox.Visible = false;
		}

		private void accyMaxTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(accyMaxTextBox.TextLength >= 2)
				{
					double.Parse(accyMaxTextBox.Text);
				}
			}
			catch
			{
				accyMaxTextBox.Text = "";
			}
		}

		private void accyMaxTextBox_Leave(object sender, System.EventArgs e)
		{
			accyMaxTextBox.Visible = false;
		}

		private void accyMinTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(accyMinTextBox.TextLength >= 2)
				{
					double.Parse(accyMinTextBox.Text);
				}
			}
			catch
			{
				accyMinTextBox.Text = "";
			}
		}

		private void accyMinTextBox_Leave(object sender, System.EventArgs e)
		{
			accyMinTextBox.Visible = false;
		}

		/// <summary>
		/// enterButton is the form's 1×1 AcceptButton, so pressing Enter in any limit box comes
		/// here. The redraw reads every non-empty box; afterwards only the first visible box, in
		/// this fixed order, is hidden.
		/// </summary>
		private void enterButton_Click(object sender, System.EventArgs e)
		{
			rcWritingGraph();
			if(timeMaxTextBox.Visible)
			{
				timeMaxTextBox.Visible = false;
			} 
			else if(disxMaxTextBox.Visible)
			{
				disxMaxTextBox.Visible = false;
			}
			else if (velxMaxTextBox.Visible)
			{
				velxMaxTextBox.Visible = false;
			}
			else if (accxMaxTextBox.Visible)
			{
				accxMaxTextBox.Visible = false;
			}
			else if (disyMaxTextBox.Visible)
			{
				disyMaxTextBox.Visible = false;
			}
			else if (velyMaxTextBox.Visible)
			{
				velyMaxTextBox.Visible = false;
			}
			else if (accyMaxTextBox.Visible)
			{
				accyMaxTextBox.Visible = false;
			}
			else if (disxMinTextBox.Visible)
			{
				disxMinTextBox.Visible = false;
			}
			else if (velxMinTextBox.Visible)
			{
				velxMinTextBox.Visible = false;
			}
			else if (accxMinTextBox.Visible)
			{
				accxMinTextBox.Visible = false;
			}
			else if (disyMinTextBox.Visible)
			{
				disyMinTextBox.Visible = false;
			}
			else if (velyMinTextBox.Visible)
			{
				velyMinTextBox.Visible = false;
			}
			else if (accyMinTextBox.Visible)
			{
				accyMinTextBox.Visible = false;
			}
		}
	}
}
