/*
 * Shows analysis results as a paged table of up to 20 time and value pairs, taken from arrays on
 * the VideoForm referenced by VForm. TableData fills the cells for the page starting at
 * VForm.nextTable. WriteData first asks VForm to recompute, then UpTableLabel retitles the table
 * for the checked quantity, and then TableData fills it. A timer polls flags and the mode on
 * VForm, redraws when they change, and clears each flag it has handled. Printing copies the form's
 * client area into memoryImage, and the print page handler draws that image.
 */
namespace moa2d1_41 {
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using QuartzTypeLib;
    using System.Threading;



    /// <summary>
    /// VForm must be assigned before the form is loaded. Load, every timer tick and every redraw
    /// path read VForm.anaMode, VForm.nextTable or VForm's data arrays.
    /// </summary>
    public class TableForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Heading above the grid. UpTableLabel rewrites it for the checked quantity and, in
        /// anaMode 2, for the chosen direction.
        /// </summary>
        private System.Windows.Forms.Label resultLabel1;
        /// <summary>
        /// Both paging buttons start disabled. TableData enables or disables them on each redraw,
        /// based on the current page offset.
        /// </summary>
        private System.Windows.Forms.Button preTableButton;
        private System.Windows.Forms.Button nextTableButton;
        /// <summary>
        /// Grid cell k pairs timeLabelk with disLabelk and shows index nextTable+k-1. The cells sit
        /// five per row block across x = 108, 172, 236, 300 and 364. The four blocks put their time
        /// and value rows at y 40/64, 104/128, 168/192 and 240/264, and each block has its own
        /// timetxt and distxt row header.
        /// </summary>
        private System.Windows.Forms.Label disLabel17;
        private System.Windows.Forms.Label disLabel19;
        private System.Windows.Forms.Label distxtLabel4;
        private System.Windows.Forms.Label disLabel18;
        private System.Windows.Forms.Label disLabel20;
        private System.Windows.Forms.Label disLabel16;
        private System.Windows.Forms.Label timetxtLabel4;
        private System.Windows.Forms.Label timeLabel18;
        private System.Windows.Forms.Label timeLabel17;
        private System.Windows.Forms.Label timeLabel16;
        private System.Windows.Forms.Label timeLabel19;
        private System.Windows.Forms.Label timeLabel20;
        private System.Windows.Forms.Label disLabel12;
        private System.Windows.Forms.Label disLabel14;
        private System.Windows.Forms.Label distxtLabel3;
        private System.Windows.Forms.Label disLabel13;
        private System.Windows.Forms.Label disLabel15;
        private System.Windows.Forms.Label disLabel11;
        private System.Windows.Forms.Label timetxtLabel3;
        private System.Windows.Forms.Label timeLabel13;
        private System.Windows.Forms.Label timeLabel12;
        private System.Windows.Forms.Label timeLabel11;
        private System.Windows.Forms.Label timeLabel14;
        private System.Windows.Forms.Label timeLabel15;
        private System.Windows.Forms.Label disLabel7;
        private System.Windows.Forms.Label disLabel9;
        private System.Windows.Forms.Label distxtLabel2;
        private System.Windows.Forms.Label disLabel8;
        private System.Windows.Forms.Label disLabel10;
        private System.Windows.Forms.Label disLabel6;
        private System.Windows.Forms.Label timetxtLabel2;
        private System.Windows.Forms.Label timeLabel8;
        private System.Windows.Forms.Label timeLabel7;
        private System.Windows.Forms.Label timeLabel6;
        private System.Windows.Forms.Label timeLabel9;
        private System.Windows.Forms.Label timeLabel10;
        private System.Windows.Forms.Label timetxtLabel1;
        private System.Windows.Forms.Label disLabel2;
        private System.Windows.Forms.Label disLabel4;
        private System.Windows.Forms.Label timeLabel3;
        private System.Windows.Forms.Label distxtLabel1;
        private System.Windows.Forms.Label timeLabel2;
        private System.Windows.Forms.Label disLabel3;
        private System.Windows.Forms.Label timeLabel1;
        private System.Windows.Forms.Label disLabel5;
        private System.Windows.Forms.Label disLabel1;
        private System.Windows.Forms.Label timeLabel4;
        private System.Windows.Forms.Label timeLabel5;
        /// <summary>
        /// resultGroupBox holds the x-t, vx-t and ax-t radios and the direction combo box, and is
        /// shown in anaMode 2. resultGroupBox2 sits at the same spot and is shown in anaMode 1.
        /// Both start hidden until the timer shows one of them.
        /// </summary>
        private System.Windows.Forms.GroupBox resultGroupBox;
        private System.Windows.Forms.RadioButton accRadioButton;
        private System.Windows.Forms.RadioButton velRadioButton;
        private System.Windows.Forms.RadioButton disRadioButton;
        /// <summary>
        /// timer1 is enabled inside InitializeComponent, so polling begins as soon as the message
        /// loop runs. Its Tick handler dereferences VForm.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox comboBox;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem pageSetUpMenu;
        private System.Windows.Forms.MenuItem previewMenu;
        private System.Windows.Forms.MenuItem printMenu;
        /// <summary>
        /// The page setup, print and preview dialogs all use this one document, so they share its
        /// page settings and its PrintPage handler.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.GroupBox resultGroupBox2;
        private System.Windows.Forms.RadioButton accRadioButton1;
        private System.Windows.Forms.RadioButton velRadioButton1;
        private System.Windows.Forms.RadioButton disRadioButton1;
        private System.Windows.Forms.MenuItem printmenuItem1;
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// These references to the other forms are public so that the code that creates this form
        /// can set them. MForm is used when the form closes, and VForm supplies all data and state.
        /// </summary>
        public MainForm MForm;
        public VideoForm VForm;
        public GraphForm GForm;

        /// <summary>
        /// Snapshot of the form made by CaptureTForm and drawn by the PrintPage handler. It is null
        /// until the first capture, and each new capture disposes the previous bitmap.
        /// </summary>
        private Bitmap memoryImage;

        ///GDI関数のBitBltをインポート宣言


        [DllImport("gdi32.dll")]
        public static extern long BitBlt(
                        IntPtr hdcDest,                       // コピー先デバイスコンテキスト
                        int nXDest,     // コピー先X座標
                        int nYDest,     // コピー先Y座標
                        int nWidth,     // コピーする幅
                        int nHeight,    // コピーする高さ
                        IntPtr hdcSrc,      // コピー元デバイスコンテキスト
                        int nXSrc,      // コピー元X座標
                        int nYSrc,      // コピー元Y座標
                        int dwRop      // コピーの方法
                        );          // ラスタオペレーションコード

        /// <summary>
        /// 0 selects the x-direction arrays and 1 the y-direction arrays. It is set only by the
        /// combo box and applies only in anaMode 2.
        /// </summary>
        int Direction = 0;

        public TableForm()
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
            // components owns timer1, because the timer was created with this container. Disposing
            // it therefore also stops and releases the timer.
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TableForm));
            this.resultLabel1 = new System.Windows.Forms.Label();
            this.preTableButton = new System.Windows.Forms.Button();
            this.nextTableButton = new System.Windows.Forms.Button();
            this.disLabel17 = new System.Windows.Forms.Label();
            this.disLabel19 = new System.Windows.Forms.Label();
            this.distxtLabel4 = new System.Windows.Forms.Label();
            this.disLabel18 = new System.Windows.Forms.Label();
            this.disLabel20 = new System.Windows.Forms.Label();
            this.disLabel16 = new System.Windows.Forms.Label();
            this.timetxtLabel4 = new System.Windows.Forms.Label();
            this.timeLabel18 = new System.Windows.Forms.Label();
            this.timeLabel17 = new System.Windows.Forms.Label();
            this.timeLabel16 = new System.Windows.Forms.Label();
            this.timeLabel19 = new System.Windows.Forms.Label();
            this.timeLabel20 = new System.Windows.Forms.Label();
            this.disLabel12 = new System.Windows.Forms.Label();
            this.disLabel14 = new System.Windows.Forms.Label();
            this.distxtLabel3 = new System.Windows.Forms.Label();
            this.disLabel13 = new System.Windows.Forms.Label();
            this.disLabel15 = new System.Windows.Forms.Label();
            this.disLabel11 = new System.Windows.Forms.Label();
            this.timetxtLabel3 = new System.Windows.Forms.Label();
            this.timeLabel13 = new System.Windows.Forms.Label();
            this.timeLabel12 = new System.Windows.Forms.Label();
            this.timeLabel11 = new System.Windows.Forms.Label();
            this.timeLabel14 = new System.Windows.Forms.Label();
            this.timeLabel15 = new System.Windows.Forms.Label();
            this.disLabel7 = new System.Windows.Forms.Label();
            this.disLabel9 = new System.Windows.Forms.Label();
            this.distxtLabel2 = new System.Windows.Forms.Label();
            this.disLabel8 = new System.Windows.Forms.Label();
            this.disLabel10 = new System.Windows.Forms.Label();
            this.disLabel6 = new System.Windows.Forms.Label();
            this.timetxtLabel2 = new System.Windows.Forms.Label();
            this.timeLabel8 = new System.Windows.Forms.Label();
            this.timeLabel7 = new System.Windows.Forms.Label();
            this.timeLabel6 = new System.Windows.Forms.Label();
            this.timeLabel9 = new System.Windows.Forms.Label();
            this.timeLabel10 = new System.Windows.Forms.Label();
            this.timetxtLabel1 = new System.Windows.Forms.Label();
            this.disLabel2 = new System.Windows.Forms.Label();
            this.disLabel4 = new System.Windows.Forms.Label();
            this.timeLabel3 = new System.Windows.Forms.Label();
            this.distxtLabel1 = new System.Windows.Forms.Label();
            this.timeLabel2 = new System.Windows.Forms.Label();
            this.disLabel3 = new System.Windows.Forms.Label();
            this.timeLabel1 = new System.Windows.Forms.Label();
            this.disLabel5 = new System.Windows.Forms.Label();
            this.disLabel1 = new System.Windows.Forms.Label();
            this.timeLabel4 = new System.Windows.Forms.Label();
            this.timeLabel5 = new System.Windows.Forms.Label();
            this.resultGroupBox = new System.Windows.Forms.GroupBox();
            this.accRadioButton = new System.Windows.Forms.RadioButton();
            this.velRadioButton = new System.Windows.Forms.RadioButton();
            this.disRadioButton = new System.Windows.Forms.RadioButton();
            this.comboBox = new System.Windows.Forms.ComboBox();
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
            this.resultGroupBox2 = new System.Windows.Forms.GroupBox();
            this.accRadioButton1 = new System.Windows.Forms.RadioButton();
            this.velRadioButton1 = new System.Windows.Forms.RadioButton();
            this.disRadioButton1 = new System.Windows.Forms.RadioButton();
            this.resultGroupBox.SuspendLayout();
            this.resultGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // resultLabel1
            // 
            this.resultLabel1.AutoSize = true;
            this.resultLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.resultLabel1.Location = new System.Drawing.Point(140, 16);
            this.resultLabel1.Name = "resultLabel1";
            this.resultLabel1.Size = new System.Drawing.Size(157, 13);
            this.resultLabel1.TabIndex = 102;
            this.resultLabel1.Text = "x(移動距離)-t(時間)の関係";
            this.resultLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // preTableButton
            // 
            this.preTableButton.Enabled = false;
            this.preTableButton.Image = ((System.Drawing.Image)(resources.GetObject("preTableButton.Image")));
            this.preTableButton.Location = new System.Drawing.Point(352, 296);
            this.preTableButton.Name = "preTableButton";
            this.preTableButton.Size = new System.Drawing.Size(40, 23);
            this.preTableButton.TabIndex = 101;
            this.preTableButton.Click += new System.EventHandler(this.preTableButton_Click);
            // 
            // nextTableButton
            // 
            this.nextTableButton.Enabled = false;
            this.nextTableButton.Image = ((System.Drawing.Image)(resources.GetObject("nextTableButton.Image")));
            this.nextTableButton.Location = new System.Drawing.Point(392, 296);
            this.nextTableButton.Name = "nextTableButton";
            this.nextTableButton.Size = new System.Drawing.Size(40, 23);
            this.nextTableButton.TabIndex = 100;
            this.nextTableButton.Click += new System.EventHandler(this.nextTableButton_Click);
            // 
            // disLabel17
            // 
            this.disLabel17.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel17.Location = new System.Drawing.Point(172, 264);
            this.disLabel17.Name = "disLabel17";
            this.disLabel17.Size = new System.Drawing.Size(65, 25);
            this.disLabel17.TabIndex = 96;
            this.disLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel19
            // 
            this.disLabel19.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel19.Location = new System.Drawing.Point(300, 264);
            this.disLabel19.Name = "disLabel19";
            this.disLabel19.Size = new System.Drawing.Size(65, 25);
            this.disLabel19.TabIndex = 98;
            this.disLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // distxtLabel4
            // 
            this.distxtLabel4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.distxtLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.distxtLabel4.Location = new System.Drawing.Point(12, 264);
            this.distxtLabel4.Name = "distxtLabel4";
            this.distxtLabel4.Size = new System.Drawing.Size(96, 25);
            this.distxtLabel4.TabIndex = 94;
            this.distxtLabel4.Text = "距離(m)";
            this.distxtLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel18
            // 
            this.disLabel18.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel18.Location = new System.Drawing.Point(236, 264);
            this.disLabel18.Name = "disLabel18";
            this.disLabel18.Size = new System.Drawing.Size(65, 25);
            this.disLabel18.TabIndex = 97;
            this.disLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel20
            // 
            this.disLabel20.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel20.Location = new System.Drawing.Point(364, 264);
            this.disLabel20.Name = "disLabel20";
            this.disLabel20.Size = new System.Drawing.Size(65, 25);
            this.disLabel20.TabIndex = 99;
            this.disLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel16
            // 
            this.disLabel16.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel16.Location = new System.Drawing.Point(108, 264);
            this.disLabel16.Name = "disLabel16";
            this.disLabel16.Size = new System.Drawing.Size(65, 25);
            this.disLabel16.TabIndex = 95;
            this.disLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timetxtLabel4
            // 
            this.timetxtLabel4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timetxtLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timetxtLabel4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timetxtLabel4.Location = new System.Drawing.Point(12, 240);
            this.timetxtLabel4.Name = "timetxtLabel4";
            this.timetxtLabel4.Size = new System.Drawing.Size(96, 25);
            this.timetxtLabel4.TabIndex = 88;
            this.timetxtLabel4.Text = "時間（秒）";
            this.timetxtLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel18
            // 
            this.timeLabel18.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel18.Location = new System.Drawing.Point(236, 240);
            this.timeLabel18.Name = "timeLabel18";
            this.timeLabel18.Size = new System.Drawing.Size(65, 25);
            this.timeLabel18.TabIndex = 91;
            this.timeLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel17
            // 
            this.timeLabel17.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel17.Location = new System.Drawing.Point(172, 240);
            this.timeLabel17.Name = "timeLabel17";
            this.timeLabel17.Size = new System.Drawing.Size(65, 25);
            this.timeLabel17.TabIndex = 90;
            this.timeLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel16
            // 
            this.timeLabel16.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel16.Location = new System.Drawing.Point(108, 240);
            this.timeLabel16.Name = "timeLabel16";
            this.timeLabel16.Size = new System.Drawing.Size(65, 25);
            this.timeLabel16.TabIndex = 89;
            this.timeLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel19
            // 
            this.timeLabel19.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel19.Location = new System.Drawing.Point(300, 240);
            this.timeLabel19.Name = "timeLabel19";
            this.timeLabel19.Size = new System.Drawing.Size(65, 25);
            this.timeLabel19.TabIndex = 92;
            this.timeLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel20
            // 
            this.timeLabel20.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel20.Location = new System.Drawing.Point(364, 240);
            this.timeLabel20.Name = "timeLabel20";
            this.timeLabel20.Size = new System.Drawing.Size(65, 25);
            this.timeLabel20.TabIndex = 93;
            this.timeLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel12
            // 
            this.disLabel12.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel12.Location = new System.Drawing.Point(172, 192);
            this.disLabel12.Name = "disLabel12";
            this.disLabel12.Size = new System.Drawing.Size(65, 25);
            this.disLabel12.TabIndex = 84;
            this.disLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel14
            // 
            this.disLabel14.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel14.Location = new System.Drawing.Point(300, 192);
            this.disLabel14.Name = "disLabel14";
            this.disLabel14.Size = new System.Drawing.Size(65, 25);
            this.disLabel14.TabIndex = 86;
            this.disLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // distxtLabel3
            // 
            this.distxtLabel3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.distxtLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.distxtLabel3.Location = new System.Drawing.Point(12, 192);
            this.distxtLabel3.Name = "distxtLabel3";
            this.distxtLabel3.Size = new System.Drawing.Size(96, 25);
            this.distxtLabel3.TabIndex = 82;
            this.distxtLabel3.Text = "距離(m)";
            this.distxtLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel13
            // 
            this.disLabel13.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel13.Location = new System.Drawing.Point(236, 192);
            this.disLabel13.Name = "disLabel13";
            this.disLabel13.Size = new System.Drawing.Size(65, 25);
            this.disLabel13.TabIndex = 85;
            this.disLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel15
            // 
            this.disLabel15.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel15.Location = new System.Drawing.Point(364, 192);
            this.disLabel15.Name = "disLabel15";
            this.disLabel15.Size = new System.Drawing.Size(65, 25);
            this.disLabel15.TabIndex = 87;
            this.disLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel11
            // 
            this.disLabel11.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel11.Location = new System.Drawing.Point(108, 192);
            this.disLabel11.Name = "disLabel11";
            this.disLabel11.Size = new System.Drawing.Size(65, 25);
            this.disLabel11.TabIndex = 83;
            this.disLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timetxtLabel3
            // 
            this.timetxtLabel3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timetxtLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timetxtLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timetxtLabel3.Location = new System.Drawing.Point(12, 168);
            this.timetxtLabel3.Name = "timetxtLabel3";
            this.timetxtLabel3.Size = new System.Drawing.Size(96, 25);
            this.timetxtLabel3.TabIndex = 76;
            this.timetxtLabel3.Text = "時間（秒）";
            this.timetxtLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel13
            // 
            this.timeLabel13.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel13.Location = new System.Drawing.Point(236, 168);
            this.timeLabel13.Name = "timeLabel13";
            this.timeLabel13.Size = new System.Drawing.Size(65, 25);
            this.timeLabel13.TabIndex = 79;
            this.timeLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel12
            // 
            this.timeLabel12.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel12.Location = new System.Drawing.Point(172, 168);
            this.timeLabel12.Name = "timeLabel12";
            this.timeLabel12.Size = new System.Drawing.Size(65, 25);
            this.timeLabel12.TabIndex = 78;
            this.timeLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel11
            // 
            this.timeLabel11.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel11.Location = new System.Drawing.Point(108, 168);
            this.timeLabel11.Name = "timeLabel11";
            this.timeLabel11.Size = new System.Drawing.Size(65, 25);
            this.timeLabel11.TabIndex = 77;
            this.timeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel14
            // 
            this.timeLabel14.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel14.Location = new System.Drawing.Point(300, 168);
            this.timeLabel14.Name = "timeLabel14";
            this.timeLabel14.Size = new System.Drawing.Size(65, 25);
            this.timeLabel14.TabIndex = 80;
            this.timeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel15
            // 
            this.timeLabel15.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel15.Location = new System.Drawing.Point(364, 168);
            this.timeLabel15.Name = "timeLabel15";
            this.timeLabel15.Size = new System.Drawing.Size(65, 25);
            this.timeLabel15.TabIndex = 81;
            this.timeLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel7
            // 
            this.disLabel7.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel7.Location = new System.Drawing.Point(172, 128);
            this.disLabel7.Name = "disLabel7";
            this.disLabel7.Size = new System.Drawing.Size(65, 25);
            this.disLabel7.TabIndex = 72;
            this.disLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel9
            // 
            this.disLabel9.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel9.Location = new System.Drawing.Point(300, 128);
            this.disLabel9.Name = "disLabel9";
            this.disLabel9.Size = new System.Drawing.Size(65, 25);
            this.disLabel9.TabIndex = 74;
            this.disLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // distxtLabel2
            // 
            this.distxtLabel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.distxtLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.distxtLabel2.Location = new System.Drawing.Point(12, 128);
            this.distxtLabel2.Name = "distxtLabel2";
            this.distxtLabel2.Size = new System.Drawing.Size(96, 25);
            this.distxtLabel2.TabIndex = 70;
            this.distxtLabel2.Text = "距離(m)";
            this.distxtLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel8
            // 
            this.disLabel8.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel8.Location = new System.Drawing.Point(236, 128);
            this.disLabel8.Name = "disLabel8";
            this.disLabel8.Size = new System.Drawing.Size(65, 25);
            this.disLabel8.TabIndex = 73;
            this.disLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel10
            // 
            this.disLabel10.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel10.Location = new System.Drawing.Point(364, 128);
            this.disLabel10.Name = "disLabel10";
            this.disLabel10.Size = new System.Drawing.Size(65, 25);
            this.disLabel10.TabIndex = 75;
            this.disLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel6
            // 
            this.disLabel6.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel6.Location = new System.Drawing.Point(108, 128);
            this.disLabel6.Name = "disLabel6";
            this.disLabel6.Size = new System.Drawing.Size(65, 25);
            this.disLabel6.TabIndex = 71;
            this.disLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timetxtLabel2
            // 
            this.timetxtLabel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timetxtLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timetxtLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timetxtLabel2.Location = new System.Drawing.Point(12, 104);
            this.timetxtLabel2.Name = "timetxtLabel2";
            this.timetxtLabel2.Size = new System.Drawing.Size(96, 25);
            this.timetxtLabel2.TabIndex = 64;
            this.timetxtLabel2.Text = "時間（秒）";
            this.timetxtLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel8
            // 
            this.timeLabel8.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel8.Location = new System.Drawing.Point(236, 104);
            this.timeLabel8.Name = "timeLabel8";
            this.timeLabel8.Size = new System.Drawing.Size(65, 25);
            this.timeLabel8.TabIndex = 67;
            this.timeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel7
            // 
            this.timeLabel7.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel7.Location = new System.Drawing.Point(172, 104);
            this.timeLabel7.Name = "timeLabel7";
            this.timeLabel7.Size = new System.Drawing.Size(65, 25);
            this.timeLabel7.TabIndex = 66;
            this.timeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel6
            // 
            this.timeLabel6.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel6.Location = new System.Drawing.Point(108, 104);
            this.timeLabel6.Name = "timeLabel6";
            this.timeLabel6.Size = new System.Drawing.Size(65, 25);
            this.timeLabel6.TabIndex = 65;
            this.timeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel9
            // 
            this.timeLabel9.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel9.Location = new System.Drawing.Point(300, 104);
            this.timeLabel9.Name = "timeLabel9";
            this.timeLabel9.Size = new System.Drawing.Size(65, 25);
            this.timeLabel9.TabIndex = 68;
            this.timeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel10
            // 
            this.timeLabel10.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel10.Location = new System.Drawing.Point(364, 104);
            this.timeLabel10.Name = "timeLabel10";
            this.timeLabel10.Size = new System.Drawing.Size(65, 25);
            this.timeLabel10.TabIndex = 69;
            this.timeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timetxtLabel1
            // 
            this.timetxtLabel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timetxtLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timetxtLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timetxtLabel1.Location = new System.Drawing.Point(12, 40);
            this.timetxtLabel1.Name = "timetxtLabel1";
            this.timetxtLabel1.Size = new System.Drawing.Size(96, 25);
            this.timetxtLabel1.TabIndex = 52;
            this.timetxtLabel1.Text = "時間（秒）";
            this.timetxtLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel2
            // 
            this.disLabel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel2.Location = new System.Drawing.Point(172, 64);
            this.disLabel2.Name = "disLabel2";
            this.disLabel2.Size = new System.Drawing.Size(65, 25);
            this.disLabel2.TabIndex = 60;
            this.disLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel4
            // 
            this.disLabel4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel4.Location = new System.Drawing.Point(300, 64);
            this.disLabel4.Name = "disLabel4";
            this.disLabel4.Size = new System.Drawing.Size(65, 25);
            this.disLabel4.TabIndex = 62;
            this.disLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel3
            // 
            this.timeLabel3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel3.Location = new System.Drawing.Point(236, 40);
            this.timeLabel3.Name = "timeLabel3";
            this.timeLabel3.Size = new System.Drawing.Size(65, 25);
            this.timeLabel3.TabIndex = 56;
            this.timeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // distxtLabel1
            // 
            this.distxtLabel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.distxtLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.distxtLabel1.Location = new System.Drawing.Point(12, 64);
            this.distxtLabel1.Name = "distxtLabel1";
            this.distxtLabel1.Size = new System.Drawing.Size(96, 25);
            this.distxtLabel1.TabIndex = 53;
            this.distxtLabel1.Text = "距離(m)";
            this.distxtLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel2
            // 
            this.timeLabel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel2.Location = new System.Drawing.Point(172, 40);
            this.timeLabel2.Name = "timeLabel2";
            this.timeLabel2.Size = new System.Drawing.Size(65, 25);
            this.timeLabel2.TabIndex = 55;
            this.timeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel3
            // 
            this.disLabel3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel3.Location = new System.Drawing.Point(236, 64);
            this.disLabel3.Name = "disLabel3";
            this.disLabel3.Size = new System.Drawing.Size(65, 25);
            this.disLabel3.TabIndex = 61;
            this.disLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel1
            // 
            this.timeLabel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel1.Location = new System.Drawing.Point(108, 40);
            this.timeLabel1.Name = "timeLabel1";
            this.timeLabel1.Size = new System.Drawing.Size(65, 25);
            this.timeLabel1.TabIndex = 54;
            this.timeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel5
            // 
            this.disLabel5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel5.Location = new System.Drawing.Point(364, 64);
            this.disLabel5.Name = "disLabel5";
            this.disLabel5.Size = new System.Drawing.Size(65, 25);
            this.disLabel5.TabIndex = 63;
            this.disLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disLabel1
            // 
            this.disLabel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.disLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disLabel1.Location = new System.Drawing.Point(108, 64);
            this.disLabel1.Name = "disLabel1";
            this.disLabel1.Size = new System.Drawing.Size(65, 25);
            this.disLabel1.TabIndex = 59;
            this.disLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel4
            // 
            this.timeLabel4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel4.Location = new System.Drawing.Point(300, 40);
            this.timeLabel4.Name = "timeLabel4";
            this.timeLabel4.Size = new System.Drawing.Size(65, 25);
            this.timeLabel4.TabIndex = 57;
            this.timeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeLabel5
            // 
            this.timeLabel5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.timeLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeLabel5.Location = new System.Drawing.Point(364, 40);
            this.timeLabel5.Name = "timeLabel5";
            this.timeLabel5.Size = new System.Drawing.Size(65, 25);
            this.timeLabel5.TabIndex = 58;
            this.timeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // resultGroupBox
            // 
            this.resultGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.accRadioButton,
            this.velRadioButton,
            this.disRadioButton,
            this.comboBox});
            this.resultGroupBox.Location = new System.Drawing.Point(440, 32);
            this.resultGroupBox.Name = "resultGroupBox";
            this.resultGroupBox.Size = new System.Drawing.Size(72, 136);
            this.resultGroupBox.TabIndex = 103;
            this.resultGroupBox.TabStop = false;
            this.resultGroupBox.Text = "結果選択";
            this.resultGroupBox.Visible = false;
            // 
            // accRadioButton
            // 
            this.accRadioButton.Location = new System.Drawing.Point(12, 102);
            this.accRadioButton.Name = "accRadioButton";
            this.accRadioButton.Size = new System.Drawing.Size(48, 24);
            this.accRadioButton.TabIndex = 2;
            this.accRadioButton.Text = "ax-t";
            this.accRadioButton.CheckedChanged += new System.EventHandler(this.accRadioButton_CheckedChanged);
            // 
            // velRadioButton
            // 
            this.velRadioButton.Location = new System.Drawing.Point(12, 72);
            this.velRadioButton.Name = "velRadioButton";
            this.velRadioButton.Size = new System.Drawing.Size(48, 24);
            this.velRadioButton.TabIndex = 1;
            this.velRadioButton.Text = "vx-t";
            this.velRadioButton.CheckedChanged += new System.EventHandler(this.velRadioButton_CheckedChanged);
            // 
            // disRadioButton
            // 
            this.disRadioButton.Checked = true;
            this.disRadioButton.Location = new System.Drawing.Point(12, 42);
            this.disRadioButton.Name = "disRadioButton";
            this.disRadioButton.Size = new System.Drawing.Size(48, 24);
            this.disRadioButton.TabIndex = 0;
            this.disRadioButton.TabStop = true;
            this.disRadioButton.Text = "x-t";
            this.disRadioButton.CheckedChanged += new System.EventHandler(this.disRadioButton_CheckedChanged);
            // 
            // comboBox
            // 
            this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox.Items.AddRange(new object[] {
            "x方向",
            "y方向"});
            this.comboBox.Location = new System.Drawing.Point(12, 16);
            this.comboBox.Name = "comboBox";
            this.comboBox.Size = new System.Drawing.Size(56, 20);
            this.comboBox.TabIndex = 104;
            this.comboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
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
            // resultGroupBox2
            // 
            this.resultGroupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.accRadioButton1,
            this.velRadioButton1,
            this.disRadioButton1});
            this.resultGroupBox2.Location = new System.Drawing.Point(440, 32);
            this.resultGroupBox2.Name = "resultGroupBox2";
            this.resultGroupBox2.Size = new System.Drawing.Size(72, 136);
            this.resultGroupBox2.TabIndex = 104;
            this.resultGroupBox2.TabStop = false;
            this.resultGroupBox2.Text = "結果選択";
            this.resultGroupBox2.Visible = false;
            // 
            // accRadioButton1
            // 
            this.accRadioButton1.Location = new System.Drawing.Point(16, 76);
            this.accRadioButton1.Name = "accRadioButton1";
            this.accRadioButton1.Size = new System.Drawing.Size(48, 24);
            this.accRadioButton1.TabIndex = 2;
            this.accRadioButton1.Text = "a-t";
            this.accRadioButton1.CheckedChanged += new System.EventHandler(this.accRadioButton1_CheckedChanged);
            // 
            // velRadioButton1
            // 
            this.velRadioButton1.Location = new System.Drawing.Point(16, 48);
            this.velRadioButton1.Name = "velRadioButton1";
            this.velRadioButton1.Size = new System.Drawing.Size(48, 24);
            this.velRadioButton1.TabIndex = 1;
            this.velRadioButton1.Text = "v-t";
            this.velRadioButton1.CheckedChanged += new System.EventHandler(this.velRadioButton1_CheckedChanged);
            // 
            // disRadioButton1
            // 
            this.disRadioButton1.Checked = true;
            this.disRadioButton1.Location = new System.Drawing.Point(16, 20);
            this.disRadioButton1.Name = "disRadioButton1";
            this.disRadioButton1.Size = new System.Drawing.Size(48, 24);
            this.disRadioButton1.TabIndex = 0;
            this.disRadioButton1.TabStop = true;
            this.disRadioButton1.Text = "p-t";
            this.disRadioButton1.CheckedChanged += new System.EventHandler(this.disRadioButton1_CheckedChanged);
            // 
            // TableForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(522, 331);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.resultLabel1,
            this.preTableButton,
            this.nextTableButton,
            this.disLabel17,
            this.disLabel19,
            this.distxtLabel4,
            this.disLabel18,
            this.disLabel20,
            this.disLabel16,
            this.timetxtLabel4,
            this.timeLabel18,
            this.timeLabel17,
            this.timeLabel16,
            this.timeLabel19,
            this.timeLabel20,
            this.disLabel12,
            this.disLabel14,
            this.distxtLabel3,
            this.disLabel13,
            this.disLabel15,
            this.disLabel11,
            this.timetxtLabel3,
            this.timeLabel13,
            this.timeLabel12,
            this.timeLabel11,
            this.timeLabel14,
            this.timeLabel15,
            this.disLabel7,
            this.disLabel9,
            this.distxtLabel2,
            this.disLabel8,
            this.disLabel10,
            this.disLabel6,
            this.timetxtLabel2,
            this.timeLabel8,
            this.timeLabel7,
            this.timeLabel6,
            this.timeLabel9,
            this.timeLabel10,
            this.timetxtLabel1,
            this.disLabel2,
            this.disLabel4,
            this.timeLabel3,
            this.distxtLabel1,
            this.timeLabel2,
            this.disLabel3,
            this.timeLabel1,
            this.disLabel5,
            this.disLabel1,
            this.timeLabel4,
            this.timeLabel5,
            this.resultGroupBox2,
            this.resultGroupBox});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.Name = "TableForm";
            this.Text = "距離・速度・加速度の分析結果（表）";
            this.Load += new System.EventHandler(this.TableForm_Load);
            this.Closed += new System.EventHandler(this.TableForm_Closed);
            this.resultGroupBox.ResumeLayout(false);
            this.resultGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        //距離・速度・加速度データの書き込み
        internal void TableData(double[] Data)
        {
            // Previous is available on every page except the first, where the offset is 0.
            if (VForm.nextTable == 0)
            {
                preTableButton.Enabled = false;
            }
            else
            {
                preTableButton.Enabled = true;
            }

            // Next stays enabled while rows remain after this page. With protCount 25 it is
            // enabled on the page at 0 (20 < 25) and disabled on the page at 20 (40 < 25 is false).
            if (VForm.nextTable + 20 < VForm.protCount)
            {
                nextTableButton.Enabled = true;
            }
            else
            {
                nextTableButton.Enabled = false;
            }

            // The loop body runs once, with i equal to the page offset. The 20 cells below are
            // addressed as i through i+19.
            for (int i = VForm.nextTable; i < VForm.nextTable + 1; i++)
            {
                // Each cell has its own try block, so a failed read blanks only that cell. For
                // example, at offset 20 with arrays of length 25, cells 1 to 5 show indices 20 to
                // 24. Cells 6 to 20 throw an index error and are cleared, and a null Data array
                // would likewise clear every cell.
                try
                {
                    // A cell is left blank when its value equals -1.1111 or when its time
                    // truncates to -1 under the int cast. A time of -1.5 therefore blanks the
                    // cell, while -0.5 truncates to 0 and is shown.
                    if (Data[i] != -1.1111 && (int)VForm.TimeData[i] != -1)
                    {
                        if (VForm.nextTable == 0)
                        {
                            disLabel1.Text = Data[i].ToString();
                            timeLabel1.Text = VForm.TimeData[i].ToString();
                        }
                        else
                        {
                            disLabel1.Text = Data[i].ToString();
                            timeLabel1.Text = VForm.TimeData[i].ToString();
                        }
                    }
                    else
                    {
                        // Assigning null to a Label's Text displays an empty cell. This also
                        // clears values left over from a previous page.
                        disLabel1.Text = null;
                        timeLabel1.Text = null;
                    }
                }
                catch
                {
                    disLabel1.Text = null;
                    timeLabel1.Text = null;
                }

                // Cells 2 to 20 repeat the same test, showing and blanking at offsets i+1 through
                // i+19.
                try
                {
                    if (Data[i + 1] != -1.1111 && (int)VForm.TimeData[i + 1] != -1)
                    {
                        disLabel2.Text = Data[i + 1].ToString();
                        timeLabel2.Text = VForm.TimeData[i + 1].ToString();
                    }
                    else
                    {
                        disLabel2.Text = null;
                        timeLabel2.Text = null;
                    }
                }
                catch
                {
                    disLabel2.Text = null;
                    timeLabel2.Text = null;
                }

                try
                {
                    if (Data[i + 2] != -1.1111 && (int)VForm.TimeData[i + 2] != -1)
                    {
                        disLabel3.Text = Data[i + 2].ToString();
                        timeLabel3.Text = VForm.TimeData[i + 2].ToString();
                    }
                    else
                    {
                        disLabel3.Text = null;
                        timeLabel3.Text = null;
                    }
                }
                catch
                {
                    disLabel3.Text = null;
                    timeLabel3.Text = null;
                }

                try
                {
                    if (Data[i + 3] != -1.1111 && (int)VForm.TimeData[i + 3] != -1)
                    {
                        disLabel4.Text = Data[i + 3].ToString();
                        timeLabel4.Text = VForm.TimeData[i + 3].ToString();
                    }
                    else
                    {
                        disLabel4.Text = null;
                        timeLabel4.Text = null;
                    }
                }
                catch
                {
                    disLabel4.Text = null;
                    timeLabel4.Text = null;
                }

                try
                {
                    if (Data[i + 4] != -1.1111 && (int)VForm.TimeData[i + 4] != -1)
                    {
                        disLabel5.Text = Data[i + 4].ToString();
                        timeLabel5.Text = VForm.TimeData[i + 4].ToString();
                    }
                    else
                    {
                        disLabel5.Text = null;
                        timeLabel5.Text = null;
                    }
                }
                catch
                {
                    disLabel5.Text = null;
                    timeLabel5.Text = null;
                }

                try
                {
                    // Cell 6 starts the second row block, so it shows the page's sixth sample on
                    // the second pair of rows.
                    if (Data[i + 5] != -1.1111 && (int)VForm.TimeData[i + 5] != -1)
                    {
                        disLabel6.Text = Data[i + 5].ToString();
                        timeLabel6.Text = VForm.TimeData[i + 5].ToString();
                    }
                    else
                    {
                        disLabel6.Text = null;
                        timeLabel6.Text = null;
                    }
                }
                catch
                {
                    disLabel6.Text = null;
                    timeLabel6.Text = null;
                }

                try
                {
                    if (Data[i + 6] != -1.1111 && (int)VForm.TimeData[i + 6] != -1)
                    {
                        disLabel7.Text = Data[i + 6].ToString();
                        timeLabel7.Text = VForm.TimeData[i + 6].ToString();
                    }
                    else
                    {
                        disLabel7.Text = null;
                        timeLabel7.Text = null;
                    }
                }
                catch
                {
                    disLabel7.Text = null;
                    timeLabel7.Text = null;
                }

                try
                {
                    if (Data[i + 7] != -1.1111 && (int)VForm.TimeData[i + 7] != -1)
                    {
                        disLabel8.Text = Data[i + 7].ToString();
                        timeLabel8.Text = VForm.TimeData[i + 7].ToString();
                    }
                    else
                    {
                        disLabel8.Text = null;
                        timeLabel8.Text = null;
                    }
                }
                catch
                {
                    disLabel8.Text = null;
                    timeLabel8.Text = null;
                }

                try
                {
                    if (Data[i + 8] != -1.1111 && (int)VForm.TimeData[i + 8] != -1)
                    {
                        disLabel9.Text = Data[i + 8].ToString();
                        timeLabel9.Text = VForm.TimeData[i + 8].ToString();
                    }
                    else
                    {
                        disLabel9.Text = null;
                        timeLabel9.Text = null;
                    }
                }
                catch
                {
                    disLabel9.Text = null;
                    timeLabel9.Text = null;
                }

                try
                {
                    if (Data[i + 9] != -1.1111 && (int)VForm.TimeData[i + 9] != -1)
                    {
                        disLabel10.Text = Data[i + 9].ToString();
                        timeLabel10.Text = VForm.TimeData[i + 9].ToString();
                    }
                    else
                    {
                        disLabel10.Text = null;
                        timeLabel10.Text = null;
                    }
                }
                catch
                {
                    disLabel10.Text = null;
                    timeLabel10.Text = null;
                }

                try
                {
                    // Cell 11 starts the third row block, at index i+10.
                    if (Data[i + 10] != -1.1111 && (int)VForm.TimeData[i + 10] != -1)
                    {
                        disLabel11.Text = Data[i + 10].ToString();
                        timeLabel11.Text = VForm.TimeData[i + 10].ToString();
                    }
                    else
                    {
                        disLabel11.Text = null;
                        timeLabel11.Text = null;
                    }
                }
                catch
                {
                    disLabel11.Text = null;
                    timeLabel11.Text = null;
                }

                try
                {
                    if (Data[i + 11] != -1.1111 && (int)VForm.TimeData[i + 11] != -1)
                    {
                        disLabel12.Text = Data[i + 11].ToString();
                        timeLabel12.Text = VForm.TimeData[i + 11].ToString();
                    }
                    else
                    {
                        disLabel12.Text = null;
                        timeLabel12.Text = null;
                    }
                }
                catch
                {
                    disLabel12.Text = null;
                    timeLabel12.Text = null;
                }

                try
                {
                    if (Data[i + 12] != -1.1111 && (int)VForm.TimeData[i + 12] != -1)
                    {
                        disLabel13.Text = Data[i + 12].ToString();
                        timeLabel13.Text = VForm.TimeData[i + 12].ToString();
                    }
                    else
                    {
                        disLabel13.Text = null;
                        timeLabel13.Text = null;
                    }
                }
                catch
                {
                    disLabel13.Text = null;
                    timeLabel13.Text = null;
                }

                try
                {
                    if (Data[i + 13] != -1.1111 && (int)VForm.TimeData[i + 13] != -1)
                    {
                        disLabel14.Text = Data[i + 13].ToString();
                        timeLabel14.Text = VForm.TimeData[i + 13].ToString();
                    }
                    else
                    {
                        disLabel14.Text = null;
                        timeLabel14.Text = null;
                    }
                }
                catch
                {
                    disLabel14.Text = null;
                    timeLabel14.Text = null;
                }

                try
                {
                    if (Data[i + 14] != -1.1111 && (int)VForm.TimeData[i + 14] != -1)
                    {
                        disLabel15.Text = Data[i + 14].ToString();
                        timeLabel15.Text = VForm.TimeData[i + 14].ToString();
                    }
                    else
                    {
                        disLabel15.Text = null;
                        timeLabel15.Text = null;
                    }
                }
                catch
                {
                    disLabel15.Text = null;
                    timeLabel15.Text = null;
                }

                try
                {
                    // Cell 16 starts the fourth and last row block, at index i+15.
                    if (Data[i + 15] != -1.1111 && (int)VForm.TimeData[i + 15] != -1)
                    {
                        disLabel16.Text = Data[i + 15].ToString();
                        timeLabel16.Text = VForm.TimeData[i + 15].ToString();
                    }
                    else
                    {
                        disLabel16.Text = null;
                        timeLabel16.Text = null;
                    }
                }
                catch
                {
                    disLabel16.Text = null;
                    timeLabel16.Text = null;
                }

                try
                {
                    if (Data[i + 16] != -1.1111 && (int)VForm.TimeData[i + 16] != -1)
                    {
                        disLabel17.Text = Data[i + 16].ToString();
                        timeLabel17.Text = VForm.TimeData[i + 16].ToString();
                    }
                    else
                    {
                        disLabel17.Text = null;
                        timeLabel17.Text = null;
                    }
                }
                catch
                {
                    disLabel17.Text = null;
                    timeLabel17.Text = null;
                }

                try
                {
                    if (Data[i + 17] != -1.1111 && (int)VForm.TimeData[i + 17] != -1)
                    {
                        disLabel18.Text = Data[i + 17].ToString();
                        timeLabel18.Text = VForm.TimeData[i + 17].ToString();
                    }
                    else
                    {
                        disLabel18.Text = null;
                        timeLabel18.Text = null;
                    }
                }
                catch
                {
                    disLabel18.Text = null;
                    timeLabel18.Text = null;
                }

                try
                {
                    if (Data[i + 18] != -1.1111 && (int)VForm.TimeData[i + 18] != -1)
                    {
                        disLabel19.Text = Data[i + 18].ToString();
                        timeLabel19.Text = VForm.TimeData[i + 18].ToString();
                    }
                    else
                    {
                        disLabel19.Text = null;
                        timeLabel19.Text = null;
                    }
                }
                catch
                {
                    disLabel19.Text = null;
                    timeLabel19.Text = null;
                }

                try
                {
                    // Cell 20 shows index i+19, the last one on this page. The Next button moves
                    // the offset by 20, so pages do not overlap.
                    if (Data[i + 19] != -1.1111 && (int)VForm.TimeData[i + 19] != -1)
                    {
                        disLabel20.Text = Data[i + 19].ToString();
                        timeLabel20.Text = VForm.TimeData[i + 19].ToString();
                    }
                    else
                    {
                        disLabel20.Text = null;
                        timeLabel20.Text = null;
                    }
                }
                catch
                {
                    disLabel20.Text = null;
                    timeLabel20.Text = null;
                }
            }
        }

        /// <summary>
        /// Rewrites the heading and the four row headers to match the checked radio button. Labels
        /// only change for a button that is checked, so if none is checked the previous text stays.
        /// </summary>
        private void UpTableLabel()
        {
            // anaMode 2 reads the x/y group and uses Direction to choose between x and y wording.
            // Any other mode reads the second group, whose wording has no direction.
            if (VForm.anaMode == 2)
            {
                if (velRadioButton.Checked == true)
                {
                    if (Direction == 0)
                    {
                        resultLabel1.Text = "vx(速度)-t(時間)の関係";
                    }
                    else
                    {
                        resultLabel1.Text = "vy(速度)-t(時間)の関係";
                    }
                    // All four headers are set because each of the four row blocks shows its own
                    // unit label.
                    distxtLabel1.Text = "速度(m/s)";
                    distxtLabel2.Text = "速度(m/s)";
                    distxtLabel3.Text = "速度(m/s)";
                    distxtLabel4.Text = "速度(m/s)";
                }
                else if (accRadioButton.Checked == true)
                {
                    if (Direction == 0)
                    {
                        resultLabel1.Text = "ax(加速度)-t(時間)の関係";
                    }
                    else
                    {
                        resultLabel1.Text = "ay(加速度)-t(時間)の関係";
                    }
                    distxtLabel1.Text = "加速度(m/s/s)";
                    distxtLabel2.Text = "加速度(m/s/s)";
                    distxtLabel3.Text = "加速度(m/s/s)";
                    distxtLabel4.Text = "加速度(m/s/s)";
                }
                else if (disRadioButton.Checked == true)
                {
                    if (Direction == 0)
                    {
                        resultLabel1.Text = "x(移動距離)-t(時間)の関係";
                    }
                    else
                    {
                        resultLabel1.Text = "y(移動距離)-t(時間)の関係";
                    }
                    distxtLabel1.Text = "距離(m)";
                    distxtLabel2.Text = "距離(m)";
                    distxtLabel3.Text = "距離(m)";
                    distxtLabel4.Text = "距離(m)";
                }
            }
            else
            {
                // This branch covers every anaMode other than 2, not only mode 1.
                if (velRadioButton1.Checked == true)
                {
                    resultLabel1.Text = "v(速度)-t(時間)の関係";
                    distxtLabel1.Text = "速度(m/s)";
                    distxtLabel2.Text = "速度(m/s)";
                    distxtLabel3.Text = "速度(m/s)";
                    distxtLabel4.Text = "速度(m/s)";
                }
                else if (accRadioButton1.Checked == true)
                {
                    resultLabel1.Text = "a(加速度)-t(時間)の関係";
                    distxtLabel1.Text = "加速度(m/s/s)";
                    distxtLabel2.Text = "加速度(m/s/s)";
                    distxtLabel3.Text = "加速度(m/s/s)";
                    distxtLabel4.Text = "加速度(m/s/s)";
                }
                else if (disRadioButton1.Checked == true)
                {
                    resultLabel1.Text = "p(移動距離)-t(時間)の関係";
                    distxtLabel1.Text = "距離(m)";
                    distxtLabel2.Text = "距離(m)";
                    distxtLabel3.Text = "距離(m)";
                    distxtLabel4.Text = "距離(m)";
                }
            }
        }

        /// <summary>
        /// Redraws the current page for whichever quantity is checked, keeping VForm.nextTable as
        /// it is. Each branch calls VForm.Calculation before reading an array so that the array
        /// reflects the latest data. Radios in one group box exclude each other, so normally one
        /// branch runs.
        /// </summary>
        private void WriteData()
        {
            // Which radio group applies depends on the mode. The x/y arrays are used only in
            // anaMode 2.
            if (VForm.anaMode == 2)
            {
                if (disRadioButton.Checked == true)
                {
                    VForm.Calculation();
                    UpTableLabel();

                    if (Direction == 0)
                    {
                        TableData(VForm.xDisData);
                    }
                    else
                    {
                        TableData(VForm.yDisData);
                    }
                }

                if (velRadioButton.Checked == true)
                {
                    VForm.Calculation();
                    UpTableLabel();

                    if (Direction == 0)
                    {
                        TableData(VForm.xVelData);
                    }
                    else
                    {
                        TableData(VForm.yVelData);
                    }
                }

                if (accRadioButton.Checked == true)
                {
                    VForm.Calculation();
                    UpTableLabel();

                    if (Direction == 0)
                    {
                        TableData(VForm.xAccData);
                    }
                    else
                    {
                        TableData(VForm.yAccData);
                    }
                }
            }
            else
            {
                // In other modes the single-direction arrays are used, and Direction is ignored.
                if (disRadioButton1.Checked == true)
                {
                    VForm.Calculation();
                    UpTableLabel();
                    TableData(VForm.DisData);
                }

                if (velRadioButton1.Checked == true)
                {
                    VForm.Calculation();
                    UpTableLabel();
                    TableData(VForm.VelData);
                }

                if (accRadioButton1.Checked == true)
                {
                    VForm.Calculation();
                    UpTableLabel();
                    TableData(VForm.AccData);
                }
            }
        } 

        /// <summary>
        /// CheckedChanged fires both for the button being unchecked and for the one being checked.
        /// The guard makes only the newly checked button recompute and redraw.
        /// </summary>
        private void disRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (disRadioButton.Checked == true)
            {
                VForm.Calculation();
                UpTableLabel();

                if (Direction == 0)
                {
                    TableData(VForm.xDisData);
                }
                else
                {
                    TableData(VForm.yDisData);
                }
            }
        }

        /// <summary>
        /// Same sequence as the distance handler, for the velocity arrays.
        /// </summary>
        private void velRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (velRadioButton.Checked == true)
            {
                VForm.Calculation();
                UpTableLabel();

                if (Direction == 0)
                {
                    TableData(VForm.xVelData);
                }
                else
                {
                    TableData(VForm.yVelData);
                }
            }
        }

        /// <summary>
        /// Same sequence as the distance handler, for the acceleration arrays.
        /// </summary>
        private void accRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (accRadioButton.Checked == true)
            {
                VForm.Calculation();
                UpTableLabel();

                if (Direction == 0)
                {
                    TableData(VForm.xAccData);
                }
                else
                {
                    TableData(VForm.yAccData);
                }
            }
        }

        /// <summary>
        /// Moves forward one page of 20 with no bound of its own. It relies on TableData disabling
        /// this button when no rows remain beyond the current page.
        /// </summary>
        private void nextTableButton_Click(object sender, System.EventArgs e)
        {
            VForm.nextTable = VForm.nextTable + 20;
            WriteData();
        }

        private void preTableButton_Click(object sender, System.EventArgs e)
        {
            // From offset 20 this goes back to 0. At 0 the click does nothing, which keeps the
            // offset from going negative.
            if (VForm.nextTable > 0)
            {
                VForm.nextTable = VForm.nextTable - 20;
                WriteData();
            }
        }

        private void TableForm_Closed(object sender, System.EventArgs e)
        {
            // Re-enables the main form's table menu item when this window closes.
            MForm.tableMenuItem.Enabled = true;
        }

        /// <summary>
        /// Polls VideoForm state on each tick, since changes on that form are signalled only
        /// through its fields. Each numeric flag is reset to 0 after it is handled, so one request
        /// causes one redraw.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            if (VForm.anaMode == 2)
            {
                // The switch happens only when the wrong group box is visible. The redraw
                // therefore runs once per mode change rather than on every tick.
                if (resultGroupBox.Visible == false)
                {
                    resultGroupBox2.Visible = false;
                    resultGroupBox.Visible = true;
                    UpTableLabel();
                    WriteData();
                }
            }
            else if (VForm.anaMode == 1)
            {
                // anaMode values other than 1 and 2 leave the group boxes unchanged.
                if (resultGroupBox2.Visible == false)
                {
                    resultGroupBox.Visible = false;
                    resultGroupBox2.Visible = true;
                    UpTableLabel();
                    WriteData();
                }
            }

            // This path skips Calculation and UpTableLabel and always shows distance data,
            // whatever radio is checked.
            if (VForm.allDelDataT != 0)
            {
                if (VForm.anaMode == 2)
                {
                    if (Direction == 0)
                    {
                        TableData(VForm.xDisData);
                    }
                    else
                    {
                        TableData(VForm.yDisData);
                    }
                }
                else
                {
                    TableData(VForm.DisData);
                }

                VForm.allDelDataT = 0;
            }

            // Handled after the other requests, so if several flags are set in the same tick, this
            // full redraw is the one left on screen.
            if (VForm.currentDelDataT != 0)
            {
                WriteData();
                VForm.currentDelDataT = 0;
            }

            // Another full redraw of the current page, followed by clearing the request.
            if (VForm.tableUp != 0)
            {
                WriteData();
                VForm.tableUp = 0;
            }
        }

        /// <summary>
        /// Index 0 selects x and index 1 selects y. The radio captions and Direction change
        /// together, and the table is then redrawn. In modes other than 2, WriteData ignores
        /// Direction, so only the captions change.
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox.SelectedIndex == 0)
            {
                Direction = 0;
                disRadioButton.Text = "x-t";
                velRadioButton.Text = "vx-t";
                accRadioButton.Text = "ax-t";
                WriteData();
            }
            if (comboBox.SelectedIndex == 1)
            {
                Direction = 1;
                disRadioButton.Text = "y-t";
                velRadioButton.Text = "vy-t";
                accRadioButton.Text = "ay-t";
                WriteData();
            }
        }

        private void pageSetUpMenu_Click(object sender, System.EventArgs e)
        {
            // Forced to landscape on every call, so an orientation chosen earlier in this dialog
            // is reset before it opens.
            pageSetupDialog1.PageSettings.Landscape = true;
            pageSetupDialog1.ShowDialog();
        }

        private void previewMenu_Click(object sender, System.EventArgs e)
        {
            pageSetupDialog1.PageSettings.Landscape = true;
            // The form is captured before the preview opens, because the preview calls PrintPage,
            // which draws memoryImage.
            CaptureTForm();
            printPreviewDialog1.ShowDialog();
        }

        private void printMenu_Click(object sender, System.EventArgs e)
        {
            pageSetupDialog1.PageSettings.Landscape = true;
            // The print dialog is bound to printDocument1, so the chosen printer applies to the
            // Print call below. Cancelling skips both the capture and the printing.
            DialogResult ret = printDialog1.ShowDialog();
            if (ret == DialogResult.OK)
            {
                CaptureTForm();
                // StandardPrintController prints without the progress dialog that the default
                // controller shows.
                printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
                printDocument1.Print();
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the captured form at the page's top-left corner. HasMorePages is left false,
            // so the job is one page.
            e.Graphics.DrawImage(memoryImage, 0, 0);
        }

        /// <summary>
        /// Snapshots the form as it currently appears on screen into memoryImage, by copying pixels
        /// from the window's device context into one for the bitmap.
        /// </summary>
        private void CaptureTForm()
        {
            Graphics myGraphics = this.CreateGraphics();
            Size s = this.Size;
            // The previous snapshot is disposed before it is replaced, so repeated captures do not
            // hold several bitmaps.
            if (memoryImage != null) memoryImage.Dispose();
            // Creating the bitmap with the window's Graphics gives it that device's resolution.
            memoryImage = new Bitmap(s.Width, s.Height, myGraphics);
            Graphics memoryGraphics = System.Drawing.Graphics.FromImage(memoryImage);

            // Each GetHdc must be paired with a ReleaseHdc. While the handle is held, that
            // Graphics object cannot draw, so release comes before disposal below.
            IntPtr dc1 = myGraphics.GetHdc();
            IntPtr dc2 = memoryGraphics.GetHdc();

            // Copies only the client area, starting at its top-left corner, into a bitmap sized to
            // the whole form. Any part of the bitmap outside the client rectangle is left
            // unfilled.
            BitBlt(dc2, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height, dc1, 0, 0, MainForm.SRCCOPY);

            myGraphics.ReleaseHdc(dc1);
            memoryGraphics.ReleaseHdc(dc2);
            myGraphics.Dispose();
            memoryGraphics.Dispose();
        }

        /// <summary>
        /// Handler for the mode 1 group. Like the x/y handlers, it acts only for the newly checked
        /// button and uses the single-direction distance array.
        /// </summary>
        private void disRadioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (disRadioButton1.Checked == true)
            {
                VForm.Calculation();
                UpTableLabel();
                TableData(VForm.DisData);
            }
        }

        /// <summary>
        /// Velocity counterpart for the mode 1 group.
        /// </summary>
        private void velRadioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (velRadioButton1.Checked == true)
            {
                VForm.Calculation();
                UpTableLabel();
                TableData(VForm.VelData);
            }
        }

        /// <summary>
        /// Acceleration counterpart for the mode 1 group.
        /// </summary>
        private void accRadioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (accRadioButton1.Checked == true)
            {
                VForm.Calculation();
                UpTableLabel();
                TableData(VForm.AccData);
            }
        }

        private void TableForm_Load(object sender, System.EventArgs e)
        {
            // Selecting index 0 raises SelectedIndexChanged, which sets Direction to x and draws
            // the first table. That is why VForm must already be assigned when the form loads.
            comboBox.SelectedIndex = 0;
        }

    }
}
