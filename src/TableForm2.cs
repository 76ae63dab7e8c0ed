/*
 * Shows measured energy against time as a paged table of 20 cells, reading the arrays and page
 * offset held by VForm, and lets the user pick the energy kind, the potential model and the mass,
 * and print a picture of the form. Radio buttons, the combo box, the paging buttons, the mass
 * button and a polling timer all end in WriteData. WriteData asks VForm to recalculate, retitles
 * the headers through UpTableLabel, then has TableData fill the cells from VForm.nextTable. VForm
 * and MForm must be assigned before the form loads, since Load, the timer and Closed read them at
 * once. For printing, CaptureTForm copies the form into a bitmap that the PrintPage handler draws.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace moa2d1_41
{
	public class TableForm2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// m is the last mass seen from VForm, compared on each timer tick to catch changes. mtxt
		/// is the latest parse of the mass text box, and 0 when the text does not parse.
		/// </summary>
		private double m,mtxt;
		private System.Windows.Forms.Label resultLabel1;
		private System.Windows.Forms.Button preTableButton;
		private System.Windows.Forms.Button nextTableButton;
		private System.Windows.Forms.Label timetxtLabel4;
		private System.Windows.Forms.Label timeLabel18;
		private System.Windows.Forms.Label timeLabel17;
		private System.Windows.Forms.Label timeLabel16;
		private System.Windows.Forms.Label timeLabel19;
		private System.Windows.Forms.Label timeLabel20;
		private System.Windows.Forms.Label timetxtLabel3;
		private System.Windows.Forms.Label timeLabel13;
		private System.Windows.Forms.Label timeLabel12;
		private System.Windows.Forms.Label timeLabel11;
		private System.Windows.Forms.Label timeLabel14;
		private System.Windows.Forms.Label timeLabel15;
		private System.Windows.Forms.Label timetxtLabel2;
		private System.Windows.Forms.Label timeLabel8;
		private System.Windows.Forms.Label timeLabel7;
		private System.Windows.Forms.Label timeLabel6;
		private System.Windows.Forms.Label timeLabel9;
		private System.Windows.Forms.Label timeLabel10;
		private System.Windows.Forms.Label timetxtLabel1;
		private System.Windows.Forms.Label timeLabel3;
		private System.Windows.Forms.Label timeLabel2;
		private System.Windows.Forms.Label timeLabel1;
		private System.Windows.Forms.Label timeLabel4;
		private System.Windows.Forms.Label timeLabel5;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem pageSetUpMenu;
		private System.Windows.Forms.MenuItem previewMenu;
		private System.Windows.Forms.MenuItem printMenu;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.MenuItem printmenuItem1;
		private System.Windows.Forms.GroupBox resultGroupBox;
		private System.Windows.Forms.RadioButton kepeRadioButton;
		private System.Windows.Forms.RadioButton peRadioButton;
		private System.Windows.Forms.RadioButton keRadioButton;
		private System.Windows.Forms.Label etxtLabel4;
		private System.Windows.Forms.Label etxtLabel3;
		private System.Windows.Forms.Label etxtLabel2;
		private System.Windows.Forms.Label etxtLabel1;
		private System.Windows.Forms.Label eLabel1;
		private System.Windows.Forms.Label eLabel17;
		private System.Windows.Forms.Label eLabel19;
		private System.Windows.Forms.Label eLabel18;
		private System.Windows.Forms.Label eLabel20;
		private System.Windows.Forms.Label eLabel16;
		private System.Windows.Forms.Label eLabel12;
		private System.Windows.Forms.Label eLabel14;
		private System.Windows.Forms.Label eLabel13;
		private System.Windows.Forms.Label eLabel15;
		private System.Windows.Forms.Label eLabel11;
		private System.Windows.Forms.Label eLabel7;
		private System.Windows.Forms.Label eLabel9;
		private System.Windows.Forms.Label eLabel8;
		private System.Windows.Forms.Label eLabel10;
		private System.Windows.Forms.Label eLabel6;
		private System.Windows.Forms.Label eLabel2;
		private System.Windows.Forms.Label eLabel4;
		private System.Windows.Forms.Label eLabel3;
		private System.Windows.Forms.Label eLabel5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox massGroupBox;
		private System.Windows.Forms.TextBox massTextBox;
		private System.Windows.Forms.Button masschButton;
		private System.Windows.Forms.Label massLabel1;
		private System.Windows.Forms.Label massLabel2;
		private System.Windows.Forms.ComboBox peComboBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public MainForm MForm;//メインフォーム
		public VideoForm VForm;//ビデオフォーム
		public GraphForm2 GForm2;//フォーム２グラフフォーム

		/// <summary>
		/// Used by CaptureTForm to copy pixels from the form's device context into the off-screen
		/// bitmap.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("gdi32.dll")]
		public static extern long BitBlt(
			IntPtr hdcDest, //コピー先のデバイスコンテキスト
			int nXDest, // コピー先矩形の左上隅の x 座標
			int nYDest, // コピー先矩形の左上隅の y 座標
			int nWidth, // コピー元および、コピー先矩形の幅
			int nHeight, // コピー元およびコピー先矩形の高さ
			IntPtr hdcSrc, // コピー元のデバイスコンテキスト
			int nXSrc, // コピー元矩形の左上隅の x 座標
			int nYSrc, // コピー元矩形の左上隅の y 座標
			int dwRop // コピーのラスタオペレーションコード
			);
		/// <summary>
		/// Holds the latest capture, which PrintPage draws. Each capture disposes and replaces it.
		/// </summary>
		private Bitmap memoryImage;
  
		/// <summary>
		/// Mass editor state: 0 shows the mass label, 1 shows the text box waiting for a value to
		/// confirm.
		/// </summary>
		private int mchange=0;

		public TableForm2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TableForm2));
			this.resultLabel1 = new System.Windows.Forms.Label();
			this.preTableButton = new System.Windows.Forms.Button();
			this.nextTableButton = new System.Windows.Forms.Button();
			this.eLabel17 = new System.Windows.Forms.Label();
			this.eLabel19 = new System.Windows.Forms.Label();
			this.etxtLabel4 = new System.Windows.Forms.Label();
			this.eLabel18 = new System.Windows.Forms.Label();
			this.eLabel20 = new System.Windows.Forms.Label();
			this.eLabel16 = new System.Windows.Forms.Label();
			this.timetxtLabel4 = new System.Windows.Forms.Label();
			this.timeLabel18 = new System.Windows.Forms.Label();
			this.timeLabel17 = new System.Windows.Forms.Label();
			this.timeLabel16 = new System.Windows.Forms.Label();
			this.timeLabel19 = new System.Windows.Forms.Label();
			this.timeLabel20 = new System.Windows.Forms.Label();
			this.eLabel12 = new System.Windows.Forms.Label();
			this.eLabel14 = new System.Windows.Forms.Label();
			this.etxtLabel3 = new System.Windows.Forms.Label();
			this.eLabel13 = new System.Windows.Forms.Label();
			this.eLabel15 = new System.Windows.Forms.Label();
			this.eLabel11 = new System.Windows.Forms.Label();
			this.timetxtLabel3 = new System.Windows.Forms.Label();
			this.timeLabel13 = new System.Windows.Forms.Label();
			this.timeLabel12 = new System.Windows.Forms.Label();
			this.timeLabel11 = new System.Windows.Forms.Label();
			this.timeLabel14 = new System.Windows.Forms.Label();
			this.timeLabel15 = new System.Windows.Forms.Label();
			this.eLabel7 = new System.Windows.Forms.Label();
			this.eLabel9 = new System.Windows.Forms.Label();
			this.etxtLabel2 = new System.Windows.Forms.Label();
			this.eLabel8 = new System.Windows.Forms.Label();
			this.eLabel10 = new System.Windows.Forms.Label();
			this.eLabel6 = new System.Windows.Forms.Label();
			this.timetxtLabel2 = new System.Windows.Forms.Label();
			this.timeLabel8 = new System.Windows.Forms.Label();
			this.timeLabel7 = new System.Windows.Forms.Label();
			this.timeLabel6 = new System.Windows.Forms.Label();
			this.timeLabel9 = new System.Windows.Forms.Label();
			this.timeLabel10 = new System.Windows.Forms.Label();
			this.timetxtLabel1 = new System.Windows.Forms.Label();
			this.eLabel2 = new System.Windows.Forms.Label();
			this.eLabel4 = new System.Windows.Forms.Label();
			this.timeLabel3 = new System.Windows.Forms.Label();
			this.etxtLabel1 = new System.Windows.Forms.Label();
			this.timeLabel2 = new System.Windows.Forms.Label();
			this.eLabel3 = new System.Windows.Forms.Label();
			this.timeLabel1 = new System.Windows.Forms.Label();
			this.eLabel5 = new System.Windows.Forms.Label();
			this.eLabel1 = new System.Windows.Forms.Label();
			this.timeLabel4 = new System.Windows.Forms.Label();
			this.timeLabel5 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.printmenuItem1 = new System.Windows.Forms.MenuItem();
			this.pageSetUpMenu = new System.Windows.Forms.MenuItem();
			this.previewMenu = new System.Windows.Forms.MenuItem();
			this.printMenu = new System.Windows.Forms.MenuItem();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.kepeRadioButton = new System.Windows.Forms.RadioButton();
			this.peRadioButton = new System.Windows.Forms.RadioButton();
			this.keRadioButton = new System.Windows.Forms.RadioButton();
			this.resultGroupBox = new System.Windows.Forms.GroupBox();
			this.massGroupBox = new System.Windows.Forms.GroupBox();
			this.massLabel2 = new System.Windows.Forms.Label();
			this.massLabel1 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.massTextBox = new System.Windows.Forms.TextBox();
			this.masschButton = new System.Windows.Forms.Button();
			this.peComboBox = new System.Windows.Forms.ComboBox();
			this.resultGroupBox.SuspendLayout();
			this.massGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// resultLabel1
			// 
			this.resultLabel1.AutoSize = true;
			this.resultLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.resultLabel1.Location = new System.Drawing.Point(140, 16);
			this.resultLabel1.Name = "resultLabel1";
			this.resultLabel1.Size = new System.Drawing.Size(200, 13);
			this.resultLabel1.TabIndex = 102;
			this.resultLabel1.Text = "運動エネルギー(KE)―時間(t)の関係";
			this.resultLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// preTableButton
			// 
			this.preTableButton.Enabled = false;
			this.preTableButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("preTableButton.Image")));
			this.preTableButton.Location = new System.Drawing.Point(352, 296);
			this.preTableButton.Name = "preTableButton";
			this.preTableButton.Size = new System.Drawing.Size(40, 23);
			this.preTableButton.TabIndex = 101;
			this.preTableButton.Click += new System.EventHandler(this.preTableButton_Click);
			// 
			// nextTableButton
			// 
			this.nextTableButton.Enabled = false;
			this.nextTableButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("nextTableButton.Image")));
			this.nextTableButton.Location = new System.Drawing.Point(392, 296);
			this.nextTableButton.Name = "nextTableButton";
			this.nextTableButton.Size = new System.Drawing.Size(40, 23);
			this.nextTableButton.TabIndex = 100;
			this.nextTableButton.Click += new System.EventHandler(this.nextTableButton_Click);
			// 
			// eLabel17
			// 
			this.eLabel17.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel17.Location = new System.Drawing.Point(172, 264);
			this.eLabel17.Name = "eLabel17";
			this.eLabel17.Size = new System.Drawing.Size(65, 25);
			this.eLabel17.TabIndex = 96;
			this.eLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel19
			// 
			this.eLabel19.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel19.Location = new System.Drawing.Point(300, 264);
			this.eLabel19.Name = "eLabel19";
			this.eLabel19.Size = new System.Drawing.Size(65, 25);
			this.eLabel19.TabIndex = 98;
			this.eLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// etxtLabel4
			// 
			this.etxtLabel4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.etxtLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.etxtLabel4.Location = new System.Drawing.Point(12, 264);
			this.etxtLabel4.Name = "etxtLabel4";
			this.etxtLabel4.Size = new System.Drawing.Size(96, 25);
			this.etxtLabel4.TabIndex = 94;
			this.etxtLabel4.Text = "KE(kg*m*m/s*s)";
			this.etxtLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel18
			// 
			this.eLabel18.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel18.Location = new System.Drawing.Point(236, 264);
			this.eLabel18.Name = "eLabel18";
			this.eLabel18.Size = new System.Drawing.Size(65, 25);
			this.eLabel18.TabIndex = 97;
			this.eLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel20
			// 
			this.eLabel20.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel20.Location = new System.Drawing.Point(364, 264);
			this.eLabel20.Name = "eLabel20";
			this.eLabel20.Size = new System.Drawing.Size(65, 25);
			this.eLabel20.TabIndex = 99;
			this.eLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel16
			// 
			this.eLabel16.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel16.Location = new System.Drawing.Point(108, 264);
			this.eLabel16.Name = "eLabel16";
			this.eLabel16.Size = new System.Drawing.Size(65, 25);
			this.eLabel16.TabIndex = 95;
			this.eLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timetxtLabel4
			// 
			this.timetxtLabel4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timetxtLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timetxtLabel4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.timetxtLabel4.Location = new System.Drawing.Point(12, 240);
			this.timetxtLabel4.Name = "timetxtLabel4";
			this.timetxtLabel4.Size = new System.Drawing.Size(96, 25);
			this.timetxtLabel4.TabIndex = 88;
			this.timetxtLabel4.Text = "時間（秒）";
			this.timetxtLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel18
			// 
			this.timeLabel18.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel18.Location = new System.Drawing.Point(236, 240);
			this.timeLabel18.Name = "timeLabel18";
			this.timeLabel18.Size = new System.Drawing.Size(65, 25);
			this.timeLabel18.TabIndex = 91;
			this.timeLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel17
			// 
			this.timeLabel17.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel17.Location = new System.Drawing.Point(172, 240);
			this.timeLabel17.Name = "timeLabel17";
			this.timeLabel17.Size = new System.Drawing.Size(65, 25);
			this.timeLabel17.TabIndex = 90;
			this.timeLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel16
			// 
			this.timeLabel16.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel16.Location = new System.Drawing.Point(108, 240);
			this.timeLabel16.Name = "timeLabel16";
			this.timeLabel16.Size = new System.Drawing.Size(65, 25);
			this.timeLabel16.TabIndex = 89;
			this.timeLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel19
			// 
			this.timeLabel19.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel19.Location = new System.Drawing.Point(300, 240);
			this.timeLabel19.Name = "timeLabel19";
			this.timeLabel19.Size = new System.Drawing.Size(65, 25);
			this.timeLabel19.TabIndex = 92;
			this.timeLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel20
			// 
			this.timeLabel20.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel20.Location = new System.Drawing.Point(364, 240);
			this.timeLabel20.Name = "timeLabel20";
			this.timeLabel20.Size = new System.Drawing.Size(65, 25);
			this.timeLabel20.TabIndex = 93;
			this.timeLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel12
			// 
			this.eLabel12.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel12.Location = new System.Drawing.Point(172, 192);
			this.eLabel12.Name = "eLabel12";
			this.eLabel12.Size = new System.Drawing.Size(65, 25);
			this.eLabel12.TabIndex = 84;
			this.eLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel14
			// 
			this.eLabel14.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel14.Location = new System.Drawing.Point(300, 192);
			this.eLabel14.Name = "eLabel14";
			this.eLabel14.Size = new System.Drawing.Size(65, 25);
			this.eLabel14.TabIndex = 86;
			this.eLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// etxtLabel3
			// 
			this.etxtLabel3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.etxtLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.etxtLabel3.Location = new System.Drawing.Point(12, 192);
			this.etxtLabel3.Name = "etxtLabel3";
			this.etxtLabel3.Size = new System.Drawing.Size(96, 25);
			this.etxtLabel3.TabIndex = 82;
			this.etxtLabel3.Text = "KE(kg*m*m/s*s)";
			this.etxtLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel13
			// 
			this.eLabel13.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel13.Location = new System.Drawing.Point(236, 192);
			this.eLabel13.Name = "eLabel13";
			this.eLabel13.Size = new System.Drawing.Size(65, 25);
			this.eLabel13.TabIndex = 85;
			this.eLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel15
			// 
			this.eLabel15.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel15.Location = new System.Drawing.Point(364, 192);
			this.eLabel15.Name = "eLabel15";
			this.eLabel15.Size = new System.Drawing.Size(65, 25);
			this.eLabel15.TabIndex = 87;
			this.eLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel11
			// 
			this.eLabel11.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel11.Location = new System.Drawing.Point(108, 192);
			this.eLabel11.Name = "eLabel11";
			this.eLabel11.Size = new System.Drawing.Size(65, 25);
			this.eLabel11.TabIndex = 83;
			this.eLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timetxtLabel3
			// 
			this.timetxtLabel3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timetxtLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timetxtLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.timetxtLabel3.Location = new System.Drawing.Point(12, 168);
			this.timetxtLabel3.Name = "timetxtLabel3";
			this.timetxtLabel3.Size = new System.Drawing.Size(96, 25);
			this.timetxtLabel3.TabIndex = 76;
			this.timetxtLabel3.Text = "時間（秒）";
			this.timetxtLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel13
			// 
			this.timeLabel13.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel13.Location = new System.Drawing.Point(236, 168);
			this.timeLabel13.Name = "timeLabel13";
			this.timeLabel13.Size = new System.Drawing.Size(65, 25);
			this.timeLabel13.TabIndex = 79;
			this.timeLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel12
			// 
			this.timeLabel12.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel12.Location = new System.Drawing.Point(172, 168);
			this.timeLabel12.Name = "timeLabel12";
			this.timeLabel12.Size = new System.Drawing.Size(65, 25);
			this.timeLabel12.TabIndex = 78;
			this.timeLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel11
			// 
			this.timeLabel11.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel11.Location = new System.Drawing.Point(108, 168);
			this.timeLabel11.Name = "timeLabel11";
			this.timeLabel11.Size = new System.Drawing.Size(65, 25);
			this.timeLabel11.TabIndex = 77;
			this.timeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel14
			// 
			this.timeLabel14.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel14.Location = new System.Drawing.Point(300, 168);
			this.timeLabel14.Name = "timeLabel14";
			this.timeLabel14.Size = new System.Drawing.Size(65, 25);
			this.timeLabel14.TabIndex = 80;
			this.timeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel15
			// 
			this.timeLabel15.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel15.Location = new System.Drawing.Point(364, 168);
			this.timeLabel15.Name = "timeLabel15";
			this.timeLabel15.Size = new System.Drawing.Size(65, 25);
			this.timeLabel15.TabIndex = 81;
			this.timeLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel7
			// 
			this.eLabel7.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel7.Location = new System.Drawing.Point(172, 128);
			this.eLabel7.Name = "eLabel7";
			this.eLabel7.Size = new System.Drawing.Size(65, 25);
			this.eLabel7.TabIndex = 72;
			this.eLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel9
			// 
			this.eLabel9.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel9.Location = new System.Drawing.Point(300, 128);
			this.eLabel9.Name = "eLabel9";
			this.eLabel9.Size = new System.Drawing.Size(65, 25);
			this.eLabel9.TabIndex = 74;
			this.eLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// etxtLabel2
			// 
			this.etxtLabel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.etxtLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.etxtLabel2.Location = new System.Drawing.Point(12, 128);
			this.etxtLabel2.Name = "etxtLabel2";
			this.etxtLabel2.Size = new System.Drawing.Size(96, 25);
			this.etxtLabel2.TabIndex = 70;
			this.etxtLabel2.Text = "KE(kg*m*m/s*s)";
			this.etxtLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel8
			// 
			this.eLabel8.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel8.Location = new System.Drawing.Point(236, 128);
			this.eLabel8.Name = "eLabel8";
			this.eLabel8.Size = new System.Drawing.Size(65, 25);
			this.eLabel8.TabIndex = 73;
			this.eLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel10
			// 
			this.eLabel10.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel10.Location = new System.Drawing.Point(364, 128);
			this.eLabel10.Name = "eLabel10";
			this.eLabel10.Size = new System.Drawing.Size(65, 25);
			this.eLabel10.TabIndex = 75;
			this.eLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel6
			// 
			this.eLabel6.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel6.Location = new System.Drawing.Point(108, 128);
			this.eLabel6.Name = "eLabel6";
			this.eLabel6.Size = new System.Drawing.Size(65, 25);
			this.eLabel6.TabIndex = 71;
			this.eLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timetxtLabel2
			// 
			this.timetxtLabel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timetxtLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timetxtLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.timetxtLabel2.Location = new System.Drawing.Point(12, 104);
			this.timetxtLabel2.Name = "timetxtLabel2";
			this.timetxtLabel2.Size = new System.Drawing.Size(96, 25);
			this.timetxtLabel2.TabIndex = 64;
			this.timetxtLabel2.Text = "時間（秒）";
			this.timetxtLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel8
			// 
			this.timeLabel8.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel8.Location = new System.Drawing.Point(236, 104);
			this.timeLabel8.Name = "timeLabel8";
			this.timeLabel8.Size = new System.Drawing.Size(65, 25);
			this.timeLabel8.TabIndex = 67;
			this.timeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel7
			// 
			this.timeLabel7.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel7.Location = new System.Drawing.Point(172, 104);
			this.timeLabel7.Name = "timeLabel7";
			this.timeLabel7.Size = new System.Drawing.Size(65, 25);
			this.timeLabel7.TabIndex = 66;
			this.timeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel6
			// 
			this.timeLabel6.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel6.Location = new System.Drawing.Point(108, 104);
			this.timeLabel6.Name = "timeLabel6";
			this.timeLabel6.Size = new System.Drawing.Size(65, 25);
			this.timeLabel6.TabIndex = 65;
			this.timeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel9
			// 
			this.timeLabel9.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel9.Location = new System.Drawing.Point(300, 104);
			this.timeLabel9.Name = "timeLabel9";
			this.timeLabel9.Size = new System.Drawing.Size(65, 25);
			this.timeLabel9.TabIndex = 68;
			this.timeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel10
			// 
			this.timeLabel10.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel10.Location = new System.Drawing.Point(364, 104);
			this.timeLabel10.Name = "timeLabel10";
			this.timeLabel10.Size = new System.Drawing.Size(65, 25);
			this.timeLabel10.TabIndex = 69;
			this.timeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timetxtLabel1
			// 
			this.timetxtLabel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timetxtLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timetxtLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.timetxtLabel1.Location = new System.Drawing.Point(12, 40);
			this.timetxtLabel1.Name = "timetxtLabel1";
			this.timetxtLabel1.Size = new System.Drawing.Size(96, 25);
			this.timetxtLabel1.TabIndex = 52;
			this.timetxtLabel1.Text = "時間（秒）";
			this.timetxtLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel2
			// 
			this.eLabel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel2.Location = new System.Drawing.Point(172, 64);
			this.eLabel2.Name = "eLabel2";
			this.eLabel2.Size = new System.Drawing.Size(65, 25);
			this.eLabel2.TabIndex = 60;
			this.eLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel4
			// 
			this.eLabel4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel4.Location = new System.Drawing.Point(300, 64);
			this.eLabel4.Name = "eLabel4";
			this.eLabel4.Size = new System.Drawing.Size(65, 25);
			this.eLabel4.TabIndex = 62;
			this.eLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel3
			// 
			this.timeLabel3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel3.Location = new System.Drawing.Point(236, 40);
			this.timeLabel3.Name = "timeLabel3";
			this.timeLabel3.Size = new System.Drawing.Size(65, 25);
			this.timeLabel3.TabIndex = 56;
			this.timeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// etxtLabel1
			// 
			this.etxtLabel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.etxtLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.etxtLabel1.Location = new System.Drawing.Point(12, 64);
			this.etxtLabel1.Name = "etxtLabel1";
			this.etxtLabel1.Size = new System.Drawing.Size(96, 25);
			this.etxtLabel1.TabIndex = 53;
			this.etxtLabel1.Text = "KE(kg*m*m/s*s)";
			this.etxtLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel2
			// 
			this.timeLabel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel2.Location = new System.Drawing.Point(172, 40);
			this.timeLabel2.Name = "timeLabel2";
			this.timeLabel2.Size = new System.Drawing.Size(65, 25);
			this.timeLabel2.TabIndex = 55;
			this.timeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel3
			// 
			this.eLabel3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel3.Location = new System.Drawing.Point(236, 64);
			this.eLabel3.Name = "eLabel3";
			this.eLabel3.Size = new System.Drawing.Size(65, 25);
			this.eLabel3.TabIndex = 61;
			this.eLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel1
			// 
			this.timeLabel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel1.Location = new System.Drawing.Point(108, 40);
			this.timeLabel1.Name = "timeLabel1";
			this.timeLabel1.Size = new System.Drawing.Size(65, 25);
			this.timeLabel1.TabIndex = 54;
			this.timeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel5
			// 
			this.eLabel5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel5.Location = new System.Drawing.Point(364, 64);
			this.eLabel5.Name = "eLabel5";
			this.eLabel5.Size = new System.Drawing.Size(65, 25);
			this.eLabel5.TabIndex = 63;
			this.eLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// eLabel1
			// 
			this.eLabel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.eLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eLabel1.Location = new System.Drawing.Point(108, 64);
			this.eLabel1.Name = "eLabel1";
			this.eLabel1.Size = new System.Drawing.Size(65, 25);
			this.eLabel1.TabIndex = 59;
			this.eLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel4
			// 
			this.timeLabel4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel4.Location = new System.Drawing.Point(300, 40);
			this.timeLabel4.Name = "timeLabel4";
			this.timeLabel4.Size = new System.Drawing.Size(65, 25);
			this.timeLabel4.TabIndex = 57;
			this.timeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel5
			// 
			this.timeLabel5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeLabel5.Location = new System.Drawing.Point(364, 40);
			this.timeLabel5.Name = "timeLabel5";
			this.timeLabel5.Size = new System.Drawing.Size(65, 25);
			this.timeLabel5.TabIndex = 58;
			this.timeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.printmenuItem1});
			// 
			// printmenuItem1
			// 
			this.printmenuItem1.Index = 0;
			this.printmenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.pageSetUpMenu,
																							this.previewMenu,
																							this.printMenu});
			this.printmenuItem1.Text = "印刷";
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
			this.printMenu.Text = "印刷（表）";
			this.printMenu.Click += new System.EventHandler(this.printMenu_Click);
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// printDialog1
			// 
			this.printDialog1.Document = this.printDocument1;
			// 
			// pageSetupDialog1
			// 
			this.pageSetupDialog1.Document = this.printDocument1;
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Document = this.printDocument1;
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Location = new System.Drawing.Point(540, 15);
			this.printPreviewDialog1.MaximumSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Opacity = 1;
			this.printPreviewDialog1.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialog1.Visible = false;
			// 
			// kepeRadioButton
			// 
			this.kepeRadioButton.Location = new System.Drawing.Point(12, 144);
			this.kepeRadioButton.Name = "kepeRadioButton";
			this.kepeRadioButton.Size = new System.Drawing.Size(104, 40);
			this.kepeRadioButton.TabIndex = 2;
			this.kepeRadioButton.Text = "運動エネルギー\u3000\u3000\u3000\u3000\u3000   \u3000＋\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000位置エネルギー";
			this.kepeRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.kepeRadioButton.CheckedChanged += new System.EventHandler(this.kepeRadioButton_CheckedChanged);
			// 
			// peRadioButton
			// 
			this.peRadioButton.Location = new System.Drawing.Point(12, 72);
			this.peRadioButton.Name = "peRadioButton";
			this.peRadioButton.Size = new System.Drawing.Size(104, 32);
			this.peRadioButton.TabIndex = 1;
			this.peRadioButton.Text = "位置エネルギー";
			this.peRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.peRadioButton.CheckedChanged += new System.EventHandler(this.peRadioButton_CheckedChanged);
			// 
			// keRadioButton
			// 
			this.keRadioButton.Location = new System.Drawing.Point(12, 24);
			this.keRadioButton.Name = "keRadioButton";
			this.keRadioButton.Size = new System.Drawing.Size(104, 32);
			this.keRadioButton.TabIndex = 0;
			this.keRadioButton.Text = "運動エネルギー";
			this.keRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.keRadioButton.CheckedChanged += new System.EventHandler(this.keRadioButton_CheckedChanged);
			// 
			// resultGroupBox
			// 
			this.resultGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.kepeRadioButton,
																						 this.peRadioButton,
																						 this.keRadioButton,
																						 this.peComboBox});
			this.resultGroupBox.Location = new System.Drawing.Point(440, 16);
			this.resultGroupBox.Name = "resultGroupBox";
			this.resultGroupBox.Size = new System.Drawing.Size(128, 200);
			this.resultGroupBox.TabIndex = 103;
			this.resultGroupBox.TabStop = false;
			this.resultGroupBox.Text = "結果選択";
			// 
			// massGroupBox
			// 
			this.massGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.massLabel2,
																					   this.massLabel1,
																					   this.label1,
																					   this.massTextBox,
																					   this.masschButton});
			this.massGroupBox.Location = new System.Drawing.Point(440, 224);
			this.massGroupBox.Name = "massGroupBox";
			this.massGroupBox.Size = new System.Drawing.Size(128, 96);
			this.massGroupBox.TabIndex = 104;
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
			this.massLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(88, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(23, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "(kg)";
			// 
			// massTextBox
			// 
			this.massTextBox.Location = new System.Drawing.Point(17, 32);
			this.massTextBox.Name = "massTextBox";
			this.massTextBox.Size = new System.Drawing.Size(64, 19);
			this.massTextBox.TabIndex = 0;
			this.massTextBox.Text = "";
			this.massTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
			// peComboBox
			// 
			this.peComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.peComboBox.Items.AddRange(new object[] {
															"mgh",
															"バネx(1/2*x*x)",
															"バネy(1/2*x*x)"});
			this.peComboBox.Location = new System.Drawing.Point(22, 104);
			this.peComboBox.Name = "peComboBox";
			this.peComboBox.Size = new System.Drawing.Size(104, 20);
			this.peComboBox.TabIndex = 105;
			this.peComboBox.Tag = "";
			this.peComboBox.SelectedIndexChanged += new System.EventHandler(this.peComboBox_SelectedIndexChanged);
			// 
			// TableForm2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(578, 331);
			this.Controls.Add(this.massGroupBox);
			this.Controls.Add(this.resultLabel1);
			this.Controls.Add(this.preTableButton);
			this.Controls.Add(this.nextTableButton);
			this.Controls.Add(this.eLabel17);
			this.Controls.Add(this.eLabel19);
			this.Controls.Add(this.etxtLabel4);
			this.Controls.Add(this.eLabel18);
			this.Controls.Add(this.eLabel20);
			this.Controls.Add(this.eLabel16);
			this.Controls.Add(this.timetxtLabel4);
			this.Controls.Add(this.timeLabel18);
			this.Controls.Add(this.timeLabel17);
			this.Controls.Add(this.timeLabel16);
			this.Controls.Add(this.timeLabel19);
			this.Controls.Add(this.timeLabel20);
			this.Controls.Add(this.eLabel12);
			this.Controls.Add(this.eLabel14);
			this.Controls.Add(this.etxtLabel3);
			this.Controls.Add(this.eLabel13);
			this.Controls.Add(this.eLabel15);
			this.Controls.Add(this.eLabel11);
			this.Controls.Add(this.timetxtLabel3);
			this.Controls.Add(this.timeLabel13);
			this.Controls.Add(this.timeLabel12);
			this.Controls.Add(this.timeLabel11);
			this.Controls.Add(this.timeLabel14);
			this.Controls.Add(this.timeLabel15);
			this.Controls.Add(this.eLabel7);
			this.Controls.Add(this.eLabel9);
			this.Controls.Add(this.etxtLabel2);
			this.Controls.Add(this.eLabel8);
			this.Controls.Add(this.eLabel10);
			this.Controls.Add(this.eLabel6);
			this.Controls.Add(this.timetxtLabel2);
			this.Controls.Add(this.timeLabel8);
			this.Controls.Add(this.timeLabel7);
			this.Controls.Add(this.timeLabel6);
			this.Controls.Add(this.timeLabel9);
			this.Controls.Add(this.timeLabel10);
			this.Controls.Add(this.timetxtLabel1);
			this.Controls.Add(this.eLabel2);
			this.Controls.Add(this.eLabel4);
			this.Controls.Add(this.timeLabel3);
			this.Controls.Add(this.etxtLabel1);
			this.Controls.Add(this.timeLabel2);
			this.Controls.Add(this.eLabel3);
			this.Controls.Add(this.timeLabel1);
			this.Controls.Add(this.eLabel5);
			this.Controls.Add(this.eLabel1);
			this.Controls.Add(this.timeLabel4);
			this.Controls.Add(this.timeLabel5);
			this.Controls.Add(this.resultGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "TableForm2";
			this.Text = "エネルギーの分析結果（表）";
			this.Load += new System.EventHandler(this.TableForm2_Load);
			this.Closed += new System.EventHandler(this.TableForm_Closed);
			this.resultGroupBox.ResumeLayout(false);
			this.massGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		//TableデータをTable1に入れる
		internal void TableData(double[] Data)
		{

			// The first page has no earlier page to go back to.
			if(VForm.nextTable==0)
			{
				preTableButton.Enabled=false;
			}
			else
			{
				preTableButton.Enabled=true;
			}
			
			// Next stays enabled while rows remain after this page. With protCount 45: at
			// nextTable 20, 40 < 45 and it is enabled; at nextTable 40, 60 is not below 45 and it
			// is disabled.
			if(VForm.nextTable+20<VForm.protCount)
			{
				nextTableButton.Enabled=true;
			}
			else
			{
				nextTableButton.Enabled=false;
			}
			// The body runs once, with a equal to nextTable. The offsets a+0 to a+19 fill the 20
			// cells, so cell n shows index nextTable+n-1.
			for(int a=VForm.nextTable ; a<VForm.nextTable+1 ; a++)
			{
				try
				{
					// A cell is blanked when its value equals the -1.1111 marker, when its time
					// truncated to int is -1, or when the index runs past either array, which the
					// catch handles. The cast truncates toward zero, so a time of -0.5 becomes 0
					// and is still shown.
					if(Data[a]!=-1.1111 &&  (int)VForm.TimeData[a] != -1)
					{
						if(VForm.nextTable==0)
						{
							eLabel1.Text=Data[a].ToString();
							timeLabel1.Text=VForm.TimeData[a].ToString();
						}
						else
						{
							eLabel1.Text=Data[a].ToString();
							timeLabel1.Text=VForm.TimeData[a].ToString();
						}
					}
					else
					{
						eLabel1.Text=null;
						timeLabel1.Text=null;
					}
				}
				catch
				{
					eLabel1.Text=null;
					timeLabel1.Text=null;
				}

				// Each block below repeats the same test one index further on. Cells 1–5 form the
				// top time/energy row pair on screen.
				try
				{
					if(Data[a+1]!=-1.1111 &&  (int)VForm.TimeData[a+1] != -1)
					{
						eLabel2.Text=Data[a+1].ToString();
						timeLabel2.Text=VForm.TimeData[a+1].ToString();
					}
					else
					{
						eLabel2.Text=null;
						timeLabel2.Text=null;
					}
				}
				catch
				{
					eLabel2.Text=null;
					timeLabel2.Text=null;
				}

				try
				{
					if(Data[a+2]!=-1.1111 &&  (int)VForm.TimeData[a+2] != -1)
					{
						eLabel3.Text=Data[a+2].ToString();
						timeLabel3.Text=VForm.TimeData[a+2].ToString();
					}
					else
					{
						eLabel3.Text=null;
						timeLabel3.Text=null;
					}
				}
				catch
				{
					eLabel3.Text=null;
					timeLabel3.Text=null;
				}

				try
				{
					if(Data[a+3]!=-1.1111 &&(int)VForm.TimeData[a+3] != -1)
					{
						eLabel4.Text=Data[a+3].ToString();
						timeLabel4.Text=VForm.TimeData[a+3].ToString();
					}
					else
					{
						eLabel4.Text=null;
						timeLabel4.Text=null;
					}
				}
				catch
				{
					eLabel4.Text=null;
					timeLabel4.Text=null;
				}

				try
				{
					if(Data[a+4]!=-1.1111 &&  (int)VForm.TimeData[a+4] != -1)
					{
						eLabel5.Text=Data[a+4].ToString();
						timeLabel5.Text=VForm.TimeData[a+4].ToString();
					}
					else
					{
						eLabel5.Text=null;
						timeLabel5.Text=null;
					}
				}
				catch
				{
					eLabel5.Text=null;
					timeLabel5.Text=null;
				}

				// Cells 6–10 sit in the second row pair, at y 104 and 128.
				try
				{
					if(Data[a+5]!=-1.1111 &&  (int)VForm.TimeData[a+5] != -1)
					{
						eLabel6.Text=Data[a+5].ToString();
						timeLabel6.Text=VForm.TimeData[a+5].ToString();
					}
					else
					{
						eLabel6.Text=null;
						timeLabel6.Text=null;
					}
				}
				catch
				{
					eLabel6.Text=null;
					timeLabel6.Text=null;
				}

				try
				{
					if(Data[a+6]!=-1.1111 &&  (int)VForm.TimeData[a+6] != -1)
					{
						eLabel7.Text=Data[a+6].ToString();
						timeLabel7.Text=VForm.TimeData[a+6].ToString();
					}
					else
					{
						eLabel7.Text=null;
						timeLabel7.Text=null;
					}
				}
				catch
				{
					eLabel7.Text=null;
					timeLabel7.Text=null;
				}

				try
				{
					if(Data[a+7]!=-1.1111 &&  (int)VForm.TimeData[a+7] != -1)
					{
						eLabel8.Text=Data[a+7].ToString();
						timeLabel8.Text=VForm.TimeData[a+7].ToString();
					}
					else
					{
						eLabel8.Text=null;
						timeLabel8.Text=null;
					}
				}
				catch
				{
					eLabel8.Text=null;
					timeLabel8.Text=null;
				}

				try
				{
					if(Data[a+8]!=-1.1111 &&  (int)VForm.TimeData[a+8] != -1)
					{
						eLabel9.Text=Data[a+8].ToString();
						timeLabel9.Text=VForm.TimeData[a+8].ToString();
					}
					else
					{
						eLabel9.Text=null;
						timeLabel9.Text=null;
					}
				}
				catch
				{
					eLabel9.Text=null;
					timeLabel9.Text=null;
				}

				try
				{
					if(Data[a+9]!=-1.1111 &&  (int)VForm.TimeData[a+9] != -1)
					{
						eLabel10.Text=Data[a+9].ToString();
						timeLabel10.Text=VForm.TimeData[a+9].ToString();
					}
					else
					{
						eLabel10.Text=null;
						timeLabel10.Text=null;
					}
				}
				catch
				{
					eLabel10.Text=null;
					timeLabel10.Text=null;
				}

				// Cells 11–15 sit in the third row pair.
				try
				{
					if(Data[a+10]!=-1.1111 &&  (int)VForm.TimeData[a+10] != -1)
					{
						eLabel11.Text=Data[a+10].ToString();
						timeLabel11.Text=VForm.TimeData[a+10].ToString();
					}
					else
					{
						eLabel11.Text=null;
						timeLabel11.Text=null;
					}
				}
				catch
				{
					eLabel11.Text=null;
					timeLabel11.Text=null;
				}

				try
				{
					if(Data[a+11]!=-1.1111 &&  (int)VForm.TimeData[a+11] != -1)
					{
						eLabel12.Text=Data[a+11].ToString();
						timeLabel12.Text=VForm.TimeData[a+11].ToString();
					}
					else
					{
						eLabel12.Text=null;
						timeLabel12.Text=null;
					}
				}
				catch
				{
					eLabel12.Text=null;
					timeLabel12.Text=null;
				}

				try
				{
					if(Data[a+12]!=-1.1111 &&  (int)VForm.TimeData[a+12] != -1)
					{
						eLabel13.Text=Data[a+12].ToString();
						timeLabel13.Text=VForm.TimeData[a+12].ToString();
					}
					else
					{
						eLabel13.Text=null;
						timeLabel13.Text=null;
					}
				}
				catch
				{
					eLabel13.Text=null;
					timeLabel13.Text=null;
				}
				try
				{
					if(Data[a+13]!=-1.1111 &&  (int)VForm.TimeData[a+13] != -1)
					{
						eLabel14.Text=Data[a+13].ToString();
						timeLabel14.Text=VForm.TimeData[a+13].ToString();
					}
					else
					{
						eLabel14.Text=null;
						timeLabel14.Text=null;
					}
				}
				catch
				{
					eLabel14.Text=null;
					timeLabel14.Text=null;
				}
				try
				{
					if(Data[a+14]!=-1.1111 &&  (int)VForm.TimeData[a+14] != -1)
					{
						eLabel15.Text=Data[a+14].ToString();
						timeLabel15.Text=VForm.TimeData[a+14].ToString();
					}
					else
					{
						eLabel15.Text=null;
						timeLabel15.Text=null;
					}
				}
				catch
				{
					eLabel15.Text=null;
					timeLabel15.Text=null;
				}
				// Cells 16–20 sit in the bottom row pair.
				try
				{
					if(Data[a+15]!=-1.1111 &&  (int)VForm.TimeData[a+15] != -1)
					{
						eLabel16.Text=Data[a+15].ToString();
						timeLabel16.Text=VForm.TimeData[a+15].ToString();
					}
					else
					{
						eLabel16.Text=null;
						timeLabel16.Text=null;
					}
				}
				catch
				{
					eLabel16.Text=null;
					timeLabel16.Text=null;
				}
				try
				{
					if(Data[a+16]!=-1.1111 &&  (int)VForm.TimeData[a+16] != -1)
					{
						eLabel17.Text=Data[a+16].ToString();
						timeLabel17.Text=VForm.TimeData[a+16].ToString();
					}
					else
					{
						eLabel17.Text=null;
						timeLabel17.Text=null;
					}
				}
				catch
				{
					eLabel17.Text=null;
					timeLabel17.Text=null;
				}
				try
				{
					if(Data[a+17]!=-1.1111 &&  (int)VForm.TimeData[a+17] != -1)
					{
						eLabel18.Text=Data[a+17].ToString();
						timeLabel18.Text=VForm.TimeData[a+17].ToString();
					}
					else
					{
						eLabel18.Text=null;
						timeLabel18.Text=null;
					}
				}
				catch
				{
					eLabel18.Text=null;
					timeLabel18.Text=null;
				}
				try
				{
					if(Data[a+18]!=-1.1111 &&  (int)VForm.TimeData[a+18] != -1)
					{
						eLabel19.Text=Data[a+18].ToString();
						timeLabel19.Text=VForm.TimeData[a+18].ToString();
					}
					else
					{
						eLabel19.Text=null;
						timeLabel19.Text=null;
					}
				}
				catch
				{
					eLabel19.Text=null;
					timeLabel19.Text=null;
				}
				try
				{
					if(Data[a+19]!=-1.1111 &&  (int)VForm.TimeData[a+19] != -1)
					{
						eLabel20.Text=Data[a+19].ToString();
						timeLabel20.Text=VForm.TimeData[a+19].ToString();
					}
					else
					{
						eLabel20.Text=null;
						timeLabel20.Text=null;
					}
				}
				catch
				{
					eLabel20.Text=null;
					timeLabel20.Text=null;
				}
			
			}
		}
		//TABLEのラベル書き換え
		private void UpTableLabel()
		{
			// If no radio button is checked, the headers keep their current text.
			if(keRadioButton.Checked==true)
			{
				resultLabel1.Text="運動エネルギー(KE)―時間(t)の関係";
				etxtLabel1.Text="KE(kg*m*m/s*s)";
				etxtLabel2.Text="KE(kg*m*m/s*s)";
				etxtLabel3.Text="KE(kg*m*m/s*s)";
				etxtLabel4.Text="KE(kg*m*m/s*s)";

			}
			else if(peRadioButton.Checked==true)
			{
				resultLabel1.Text="位置エネルギー(PE)―時間(t)の関係";
				etxtLabel1.Text="PE(kg*m*m/s*s)";
				etxtLabel2.Text="PE(kg*m*m/s*s)";
				etxtLabel3.Text="PE(kg*m*m/s*s)";
				etxtLabel4.Text="PE(kg*m*m/s*s)";
			}
			else if(kepeRadioButton.Checked==true)
			{
				resultLabel1.Text="運動エネルギー(KE)+位置エネルギー(PE)―t(時間)の関係";
				etxtLabel1.Text="KE+PE";
				etxtLabel2.Text="KE+PE";
				etxtLabel3.Text="KE+PE";
				etxtLabel4.Text="KE+PE";
			}

		}
		//データの書き換え
		private void WriteData()
		{
			// Only one radio button in the group can be checked, so at most one branch runs. Each
			// branch first has VForm recalculate, so the arrays it reads are current. Combo index
			// 0, 1 and 2 choose the mgh, spring-x and spring-y arrays. With no selection (index
			// -1) the table is left untouched.
			if(keRadioButton.Checked==true)
			{
				VForm.Calculation();
				UpTableLabel();
				if(peComboBox.SelectedIndex==0)
					TableData(VForm.KEData);
				else if(peComboBox.SelectedIndex==1)
					TableData(VForm.bxKEData);
				else if(peComboBox.SelectedIndex==2)
					TableData(VForm.byKEData);
			}
			if(peRadioButton.Checked==true)
			{
				
				VForm.Calculation();
				UpTableLabel();
				if(peComboBox.SelectedIndex==0)
					TableData(VForm.yPEData);
				else if(peComboBox.SelectedIndex==1)
					TableData(VForm.bxPEData);
				else if(peComboBox.SelectedIndex==2)
					TableData(VForm.byPEData);
			}
			if(kepeRadioButton.Checked==true)
			{
				VForm.Calculation();
				UpTableLabel();
				if(peComboBox.SelectedIndex==0)
					TableData(VForm.KePeData);
				else if(peComboBox.SelectedIndex==1)
					TableData(VForm.bxKePeData);
				else if(peComboBox.SelectedIndex==2)
					TableData(VForm.byKePeData);
			}
		}
		
		//ラジオボタンにはいったとき
		private void keRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires for the button being left as well as the one chosen, so
			// WriteData may run twice per switch. Each run reads whichever button is checked at
			// that moment.
			WriteData();
		}
		//ラジオボタンにはいったとき
		private void peRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			WriteData();
		}
		//ラジオボタンにはいったとき
		private void kepeRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			WriteData();
		}
		//位置エネルギーのモデルを選んだとき
		private void peComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			WriteData();
		}
		//次の画面へボタンをクリックしたとき
		private void nextTableButton_Click(object sender, System.EventArgs e)
		{
			// There is no upper bound here; the limit comes from TableData disabling this button
			// on the last page.
			VForm.nextTable=VForm.nextTable+20;
			WriteData();
		}
		//前の画面へボタンをクリックしたとき
		private void preTableButton_Click(object sender, System.EventArgs e)
		{
			// This guard keeps the offset from going below zero, even if the button is still
			// enabled.
			if(VForm.nextTable > 0)
			{
				VForm.nextTable=VForm.nextTable-20;
				WriteData();
			}
		}
		//閉じてるとき
		private void TableForm_Closed(object sender, System.EventArgs e)
		{
			// Re-enables the main form's menu item for opening this table.
			MForm.tableMenuItem.Enabled=true;
		}
		//タイマーごとの処理
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// These counters are set elsewhere in VForm. Each nonzero one triggers a redraw and is
			// reset to 0, so each signal is handled once. Several signals in one tick redraw
			// several times.
			if(VForm.allDelDataT!=0)
			{
				WriteData();
				VForm.allDelDataT=0;
			}
			if(VForm.currentDelDataT!=0)
			{
				WriteData();
				VForm.currentDelDataT=0;
			}
			if(VForm.tableUp!=0)
			{
				WriteData();
				VForm.tableUp=0;
			}
			// Also catches a mass set by masschButton: that handler writes VForm.mass but not m,
			// so the next tick updates m, shows m.ToString() and redraws.
			if(m!=VForm.mass)
			{
				m=VForm.mass;
				massLabel2.Text=m.ToString();
				WriteData();
			}

		}

		private void pageSetUpMenu_Click(object sender, System.EventArgs e)
		{
			// Landscape is forced before every page setup, preview and print, overriding an
			// earlier portrait choice.
			pageSetupDialog1.PageSettings.Landscape=true;
			pageSetupDialog1.ShowDialog();
		}

		private void previewMenu_Click(object sender, System.EventArgs e)
		{
			pageSetupDialog1.PageSettings.Landscape=true;
			// The capture must come first, because PrintPage draws memoryImage and needs it set.
			CaptureTForm();
			printPreviewDialog1.ShowDialog();
		}

		private void printMenu_Click(object sender, System.EventArgs e)
		{
			pageSetupDialog1.PageSettings.Landscape=true;
			// Nothing is captured or printed unless the print dialog returns OK.
			// StandardPrintController prints without the progress dialog.
			DialogResult r=printDialog1.ShowDialog();
			if(r==DialogResult.OK)
			{
				CaptureTForm();
				printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
				printDocument1.Print();
			}
		}

		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Draws the captured image unscaled at the page origin.
			e.Graphics.DrawImage(memoryImage,0,0);
		}
		/// <summary>
		/// Builds a bitmap compatible with the form's graphics and copies the client area into it.
		/// Both HDCs are released before their Graphics objects are disposed, because a Graphics
		/// cannot be used while its HDC is held.
		/// </summary>
		private void CaptureTForm()
		{
			Graphics myGraphics = this.CreateGraphics();
			Size s = this.Size;
			if (memoryImage != null) memoryImage.Dispose();
			memoryImage = new Bitmap(s.Width ,s.Height , myGraphics);
			Graphics memoryGraphics =Graphics.FromImage(memoryImage);
			IntPtr dc1 =myGraphics.GetHdc();
			IntPtr dc2 =memoryGraphics.GetHdc();
			BitBlt(dc2,0,0,this.ClientRectangle.Width,this.ClientRectangle.Height,dc1,0,0,MainForm.SRCCOPY);
			myGraphics.ReleaseHdc(dc1);
			memoryGraphics.ReleaseHdc(dc2);
			myGraphics.Dispose();
			memoryGraphics.Dispose();
		}

		/// <summary>
		/// Setting massTextBox.Text raises TextChanged, which seeds mtxt with the current mass.
		/// Setting SelectedIndex raises SelectedIndexChanged, so WriteData runs.
		/// </summary>
		private void TableForm2_Load(object sender, System.EventArgs e)
		{
			m=VForm.mass;
			massLabel2.Text=m.ToString();
			massTextBox.Text=m.ToString();
			peComboBox.SelectedIndex=0;
		}

		private void masschButton_Click(object sender, System.EventArgs e)
		{
			// The first click switches to edit mode. Making this button the AcceptButton lets
			// Enter confirm the value.
			if(mchange==0)
			{
				massLabel1.Visible=false;
				massLabel2.Visible=false;
				massTextBox.Visible=true;
				masschButton.Text="決定";
				massTextBox.Focus();
				mchange=1;
				this.AcceptButton=masschButton;
			}
			else if(mchange==1)
			{
				// Values of 0 or below are rejected, and this includes text that did not parse,
				// which TextChanged turns into 0. For example "abc" gives 0 and "-2" gives -2, and
				// both show the error.
				if(mtxt<=0)
				{
					MessageBox.Show("質量が設定されていません！！\nまたは質量０以下です\n数値を入力してください。","設定未完了エラー",
						MessageBoxButtons.OK,MessageBoxIcon.Error);
					massTextBox.Focus();
					massTextBox.Text="";
				}
				else
				{
					// massLabel2 shows the text as typed until the timer notices the new
					// VForm.mass and rewrites it from the number.
					VForm.mass=mtxt;
					massTextBox.Visible=false;
					massLabel1.Visible=true;
					massLabel2.Visible=true;
					massLabel2.Text=massTextBox.Text;
					masschButton.Text="変更";
					WriteData();
					mchange=0;
					this.AcceptButton=null;
				}
			}
		}
		//数値が変わったかどうか
		private void massTextBox_TextChanged(object sender, System.EventArgs e)
		{
			double massBuf;
			try
			{
				// Double.Parse uses the current culture and throws on empty or malformed text.
				massBuf=Double.Parse(massTextBox.Text);
			}
			catch
			{
				massBuf=0;
				// Clearing the box drops the invalid input. An empty box also fails to parse, so
				// mtxt stays 0 until a valid number is typed.
				massTextBox.Text="";
			}
			mtxt=massBuf;
		}
	}
}
