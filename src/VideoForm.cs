/*
 * Plays a video in a DirectShow filter graph hosted in panel1, and shows still frames as a
 * temporary bitmap in pictureBox1 so the user can click an object's position frame by frame.
 * Clicks go into PosData, indexed by frame and stored in standard-size (320×240) pixels. A
 * two-click reference line plus an entered length gives cmChange, which converts pixels to metres.
 * Calculation turns the plotted frames into internal time series for displacement, velocity,
 * acceleration and energies. MForm must be assigned and ReadFile called before any other handler
 * can work. CleanUp stops the graph and drops every interface, and timer1 keeps the status bar and
 * track bar in step during playback.
 */
#region 使用した名前空間
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
#endregion
namespace moa2d1_41
{
	///
	/// VideoForm の概要の説明です。
	///
	public class VideoForm : System.Windows.Forms.Form
	{
		#region 定数定義
		/// <summary>
		/// WM_GRAPHNOTIFY is the private message that ReadFile asks the filter graph to post to
		/// this form's handle; WndProc drains the graph's event queue when it arrives.
		/// </summary>
		const int WM_APP          = 0x8000;  // アプリケーションが定義できるメッセージの始点
		const int WM_GRAPHNOTIFY  = WM_APP + 1;
		/// <summary>
		/// Event code meaning playback reached the end; WndProc reacts by stopping and rewinding to
		/// position 0.
		/// </summary>
		const int EC_COMPLETE     = 0x01;    // イベントコードは DirectX SDK に定義されています
		/// <summary>
		/// Applied to the video window so it draws as a child inside panel1 and does not paint over
		/// its own child windows.
		/// </summary>
		const int WS_CHILD          = 0x40000000;
		const int WS_CLIPCHILDREN   = 0x2000000;
		#endregion
		#region FilterGraph オブジェクト
		/// <summary>
		/// All interface fields below are casts of this one FilgraphManager object, made in
		/// ReadFile; CleanUp sets every one back to null.
		/// </summary>
		QuartzTypeLib.FilgraphManager m_objFilterGraph = null;
		QuartzTypeLib.IBasicAudio m_objBasicAudio = null;
		QuartzTypeLib.IVideoWindow m_objVideoWindow = null;
		QuartzTypeLib.IMediaEvent m_objMediaEvent = null;
		QuartzTypeLib.IMediaEventEx m_objMediaEventEx = null;
		QuartzTypeLib.IMediaPosition m_objMediaPosition = null;
		QuartzTypeLib.IMediaControl m_objMediaControl = null;
		#endregion
		/// <summary>
		/// Set by VPlay, VStop, VPause and WndProc; UpdateStatusBar and UpdateButton read it. It is
		/// None only until ReadFile runs.
		/// </summary>
		MediaStatus m_CurrentStatus = MediaStatus.None;   // ステータスバーの状態表示のため
		/// <summary>
		/// A separate MediaDet on the same file supplies the frame rate and stream length, and
		/// writes single frames out as bitmap files.
		/// </summary>
		DexterLib.IMediaDet m_objMediaDet = null;
		#region メンバ変数の宣言
		/// <summary>
		/// ReadFile, CleanUp, WriteBitmap and the other handlers read fullVideoName, TempPath,
		/// radius and other members through this, so it must be set before ReadFile.
		/// </summary>
		public MainForm MForm;//MainForm型参照多重定義型オブジェクト宣言
		public TableForm TForm;//TableForm型参照多重定義型オブジェクト宣言
		public GraphForm GForm;//GraphForm型参照多重定義型オブジェクト宣言
		public TableForm2 TForm2;//TableForm2型参照多重定義型オブジェクト宣言
		public GraphForm2 GForm2;//GraphForm2型参照多重定義型オブジェクト宣言
		/// <summary>
		/// Built once, at construction, from the clock time; every WriteBitmap call overwrites this
		/// same file under MForm.TempPath, and CleanUp deletes it.
		/// </summary>
		string TempFileName = System.DateTime.Now.Hour.ToString() + "_"
			+ System.DateTime.Now.Minute.ToString() + "_" + System.DateTime.Now.Second.ToString()
			+ "_" + System.DateTime.Now.Millisecond.ToString() + ".bmp";//スナップ画像名
		/// <summary>
		/// 0 redraws a circle for every plotted frame; 1 draws only the current frame's point.
		/// radioButton1_CheckedChanged switches it.
		/// </summary>
		int WriteOption = 0;// 画像上全打点表示選択肢(0：する、1：しない)
		/// <summary>
		/// Number of frames that the forward/back buttons move, and that a plotting click advances
		/// afterwards; mrTextBox sets it.
		/// </summary>
		internal int MoveRate=0;      // 動画のコマ送り１回あたりの移動フレーム数
		/// <summary>
		/// Frame rate × stream length, rounded: for example 30 fps × 10.0 s gives 300. Per-frame
		/// arrays have AllFrame + 1 entries, so indices 0..AllFrame line up with the track bar
		/// range.
		/// </summary>
		internal int AllFrame = 0;    // 全部で何枚フレームがあるか
		/// <summary>
		/// 1 / frame rate, for example 1/30 ≈ 0.0333 s at 30 fps.
		/// </summary>
		internal double OneFrameTime = 0;  // 1枚のフレームと次のフレームとの間の時間
		/// <summary>
		/// While true, clicks on the picture mark the ends of the reference line instead of
		/// plotting points.
		/// </summary>
		bool ScallMode = false;//基準の長さ設定状態(true：設定状態,false：非設定状態)
		/// <summary>
		/// True between the first and second reference click; during that time MouseMove draws a
		/// line following the cursor.
		/// </summary>
		bool scallStartPoint = false; //基準の線がスタートしているかどうか(true：スタートしている,false：終了している)
		/// <summary>
		/// Value parsed from scallTextBox, or 0 when the text does not parse; scallButton_Click
		/// will not finish the setting unless this is above 0.
		/// </summary>
		internal double ScallLength = 0; //基準の長さダイアログボックスに入力した値
		/// <summary>
		/// Metres per standard-size pixel, rounded to 3 decimals, and 0 until the reference length
		/// is set. Example: 0.5 m over 200 px is 0.0025, which rounds to 0.003.
		/// </summary>
		internal double cmChange = 0;    //１ピクセルあたりの長さの変換率
		/// <summary>
		/// Calculation overwrites these four each time it steps between two plotted frames.
		/// </summary>
		internal double distance = -1; // 前フレームと現フレーム間の距離
		internal double distanceX = -1; // 前フレームと現フレーム間のx方向距離
		internal double distanceY = -1; // 前フレームと現フレーム間のy方向距離
		internal double time = -1;     // 前フレームと現フレーム間の時間
		/// <summary>
		/// Number of frames that have a point. It rises only when a frame without a point is
		/// clicked, falls on a single delete, and is reset to 0 by delete-all. Calculation sizes
		/// its arrays by it.
		/// </summary>
		internal int protCount = 0;				// プロットした点の数
		/// <summary>
		/// Time of the earliest plotted frame; TimeData holds times measured from it.
		/// </summary>
		internal double protStartTime = 0; // プロットが始まった時間
		internal int nextTable = 0; //同じプロットカウントかどうかをチェック(グラフ・表示)
		/// <summary>
		/// Switched by the analysis-mode menu items, re2dButton and SetUpMenu2.
		/// </summary>
		internal int anaMode = 2;//現在の分析モード. 2:2次元解析、1:1次元解析
		/// <summary>
		/// Ax and Ay are half the peak-to-peak displacement in x and y, and wAx and wAy half the
		/// peak-to-peak velocity. wx and wy are their ratios, which Calculation uses as ω in the
		/// spring energy ½·m·ω²·x².
		/// </summary>
		internal double Ax = 0;
		internal double Ay = 0;
		internal double wAx = 0;
		internal double wAy = 0;
		internal double wx = 0;
		internal double wy = 0;
		/// <summary>
		/// Multiplies every energy that Calculation computes.
		/// </summary>
		internal double mass = 1;
		/// <summary>
		/// Flags for the table and graph windows. This form only ever sets them to 1: on single
		/// delete, delete-all, and the first plot click.
		/// </summary>
		internal int currentDelDataT = 0;//点の打点を消したときのフラグ
		internal int currentDelDataG = 0;//点の打点を消したときのフラグ
		internal int allDelDataT = 0;//全部削除したときのフラグ
		internal int allDelDataG = 0;//全部削除したときのフラグ
		internal int tableUp = 0;//表ウインドウを更新するフラグ
		internal int graphUp = 0;//グラフウインドウを更新するフラグ
		#endregion
		#region あるフレームの座標を配列で表現してます
		/// <summary>
		/// PosData[frame, 0] and PosData[frame, 1] are the clicked x and y in standard-size pixels,
		/// and -1 means no point on that frame. In enlarged mode, clicks are scaled by 10/17 before
		/// storing and drawing scales them by 1.7.
		/// </summary>
		internal int[,] PosData;//1次元目はフレーム配列, 2次元目:動画のｘ座標,動画のｙ座標
		#endregion
		#region 時刻データの時系列を配列で表現しています

		/// <summary>
		/// TimeTable[i] = i / frame rate, rounded to 7 decimals (100 ns units); at 30 fps, frame 1
		/// gives 0.0333333.
		/// </summary>
		internal double[] TimeTable;//全フレームの時刻を配列化（String Startを初期値とする）

		#endregion
		#region メンバ変数定義
		/// <summary>
		/// Reference-line ends as clicked, in the current display size; scallButton_Click converts
		/// them to standard size when vsMode is 1.
		/// </summary>
		int scallPrex;//基準の線の始点を入力した時のｘ座標
		int scallPrey;//基準の線の始点を入力した時のｙ座標
		int scallEndx;//基準の線の終点を入力した時のｘ座標
		int scallEndy;//基準の線の終点を入力した時のｙ座標
		/// <summary>
		/// Pixel components of the reference line; VsizeL and VsizeS rescale them and recompute
		/// cmChange.
		/// </summary>
		int scallXDiff;
		int scallYDiff;
		/// <summary>
		/// Set to 0 when the form is entered; timer1 then repaints the frame once and sets it back
		/// to -1.
		/// </summary>
		int videoActive = -1;
		/// <summary>
		/// 0 is the standard 320×240 picture and 1 the enlarged 544×408 one, which is 1.7 times
		/// larger.
		/// </summary>
		int vsMode = 0;
		#endregion
		#region 追加フィールドの定義
		/// <summary>
		/// Arrays of length protCount, indexed by plot order rather than frame number. -1.1111
		/// marks a slot that was not filled, and later loops test for that exact value.
		/// </summary>
		internal double[] TimeData;//経過時間
		internal double[] DisData;//走行距離
		internal double[] xDisData;//水平方向走行距離
		internal double[] yDisData;//鉛直方郷走行距離
		internal double[] VelData;//速度
		internal double[] xVelData;//水平方向速度
		internal double[] yVelData;//鉛直方向速度
		internal double[] AccData;//加速度
		internal double[] xAccData;//水平方向加速度
		internal double[] yAccData;//鉛直方向加速度
		/// <summary>
		/// KE, yPE and KePe use the path speed and height; the bx/by arrays treat each axis as a
		/// spring oscillating about the centre of its range.
		/// </summary>
		internal double[] KEData;//運動エネルギ
		internal double[] yPEData;//位置エネルギ
		internal double[] KePeData;//力学的エネルギ
		internal double[] bxKEData;//水平ばねの運動エネルギ
		internal double[] byKEData;//鉛直ばねの運動エネルギ
		internal double[] bxPEData;//水平ばねの弾性エネルギ
		internal double[] byPEData;//鉛直ばねの弾性エネルギ
		internal double[] bxKePeData;//水平ばねの力学的エネルギ
		internal double[] byKePeData;//鉛直ばねの力学的エネルギ
		#endregion
		internal System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		internal System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.Button stopButton;
		private System.Windows.Forms.Button backButton;
		private System.Windows.Forms.Button fwdButton;
		private System.Windows.Forms.Button pauseButton;
		private System.Windows.Forms.Button playButton;
		private System.Windows.Forms.GroupBox scallGroupBox;
		internal System.Windows.Forms.TextBox scallTextBox;
		private System.Windows.Forms.Button scallButton;
		private System.Windows.Forms.GroupBox datenGroupBox;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.GroupBox mrGroupBox;
		private System.Windows.Forms.TextBox mrTextBox;
		private System.Windows.Forms.Label scallHelpLabel;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel4;
		private System.Windows.Forms.StatusBarPanel statusBarPanel2;
		private System.Windows.Forms.StatusBarPanel statusBarPanel3;
		private System.Windows.Forms.Label pointLabel;
		private System.Windows.Forms.GroupBox pointDelGroupBox;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button aPDelButton;
		private System.Windows.Forms.Button cPDelButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton dplpRadioButton;
		private System.Windows.Forms.RadioButton dprpRadioButton;
		private System.Windows.Forms.RadioButton uplpRadioButton;
		private System.Windows.Forms.RadioButton uprpRadioButton;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem printMenu;
		private System.Windows.Forms.MenuItem pageSetUpMenu;
		private System.Windows.Forms.MenuItem previewMenu;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.MenuItem wsizeSMenu;
		private System.Windows.Forms.MenuItem wsizeLMenu;
		private System.Windows.Forms.MenuItem optionMenuItem;
		private System.Windows.Forms.MenuItem anaModeMenu;
		private System.Windows.Forms.MenuItem anaMode2DMenu;
		private System.Windows.Forms.MenuItem anaMode1DMenu;
		private System.Windows.Forms.Button re2dButton;
		private System.Windows.Forms.MenuItem vwSizeMenu;
		private System.Windows.Forms.MenuItem printMenuItem1;
		private System.Windows.Forms.ComboBox comboBox;
		private System.Windows.Forms.ImageList imageList1;
		/// 
		/// 必要なデザイナ変数です。
		/// 
		private System.ComponentModel.IContainer components;
		#region 印刷プレビュー用の変数定義
		/// <summary>
		/// Screen capture of the form made by CaptureVForm and drawn by printDocument1_PrintPage;
		/// each capture replaces the previous one.
		/// </summary>
		Bitmap memoryImage;
		#endregion
		#region BitBlt-画面キャプチャ
		/// <summary>
		/// Win32 block copy between device contexts; CaptureVForm calls it with MainForm.SRCCOPY to
		/// copy the form's on-screen pixels.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("gdi32.dll")]
		public static extern long BitBlt(IntPtr hdcDest, //コピー先デバイスコンテキストのハンドル
										int nXDest,  // コピー先長方形の左上隅におけるX座標
										int nYDest,  // コピー先長方形の左上隅におけるY座標
										int nWidth,  // コピー先長方形の幅
										int nHeight, // コピー先長方形の高さ 
										IntPtr hdcSrc,  // コピー元デバイスコンテキストのハンドル 
										int nXSrc,   // コピー元長方形の左上隅におけるX座標
										int nYSrc,   // コピー元長方形の左上隅におけるY座標
										int dwRop    // ラスタ演算コード
										);
		#endregion
		#region 列挙型
		/// <summary>
		/// Playback state shown in statusBarPanel1; it also picks which buttons UpdateButton
		/// enables.
		/// </summary>
		enum MediaStatus
		{
			None,
			Stopped,
			Paused,
			Running,
		}
		#endregion
		#region VideoFormビルダー
		public VideoForm()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		#endregion
		#region 廃棄するリソースをクリーンアップします。
		///使用されているすべてのリソースをクリーンアップします。
		protected override void Dispose( bool disposing )
		{
			// CleanUp runs whether or not disposing is true, so the graph is stopped and the
			// temporary image deleted before the controls are disposed.
			CleanUp();
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows フォーム デザイナで生成されたコード
		/// 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// 
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VideoForm));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.stopButton = new System.Windows.Forms.Button();
			this.backButton = new System.Windows.Forms.Button();
			this.fwdButton = new System.Windows.Forms.Button();
			this.pauseButton = new System.Windows.Forms.Button();
			this.playButton = new System.Windows.Forms.Button();
			this.scallHelpLabel = new System.Windows.Forms.Label();
			this.scallGroupBox = new System.Windows.Forms.GroupBox();
			this.comboBox = new System.Windows.Forms.ComboBox();
			this.scallTextBox = new System.Windows.Forms.TextBox();
			this.scallButton = new System.Windows.Forms.Button();
			this.datenGroupBox = new System.Windows.Forms.GroupBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.mrGroupBox = new System.Windows.Forms.GroupBox();
			this.mrTextBox = new System.Windows.Forms.TextBox();
			this.pointLabel = new System.Windows.Forms.Label();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel4 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel3 = new System.Windows.Forms.StatusBarPanel();
			this.pointDelGroupBox = new System.Windows.Forms.GroupBox();
			this.aPDelButton = new System.Windows.Forms.Button();
			this.cPDelButton = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dplpRadioButton = new System.Windows.Forms.RadioButton();
			this.dprpRadioButton = new System.Windows.Forms.RadioButton();
			this.uplpRadioButton = new System.Windows.Forms.RadioButton();
			this.uprpRadioButton = new System.Windows.Forms.RadioButton();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.vwSizeMenu = new System.Windows.Forms.MenuItem();
			this.wsizeSMenu = new System.Windows.Forms.MenuItem();
			this.wsizeLMenu = new System.Windows.Forms.MenuItem();
			this.printMenuItem1 = new System.Windows.Forms.MenuItem();
			this.pageSetUpMenu = new System.Windows.Forms.MenuItem();
			this.previewMenu = new System.Windows.Forms.MenuItem();
			this.printMenu = new System.Windows.Forms.MenuItem();
			this.optionMenuItem = new System.Windows.Forms.MenuItem();
			this.anaModeMenu = new System.Windows.Forms.MenuItem();
			this.anaMode2DMenu = new System.Windows.Forms.MenuItem();
			this.anaMode1DMenu = new System.Windows.Forms.MenuItem();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.re2dButton = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.scallGroupBox.SuspendLayout();
			this.datenGroupBox.SuspendLayout();
			this.mrGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).BeginInit();
			this.pointDelGroupBox.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.pictureBox1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pictureBox1.Location = new System.Drawing.Point(4, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(320, 240);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 23;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Location = new System.Drawing.Point(4, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(320, 240);
			this.panel1.TabIndex = 24;
			// 
			// trackBar1
			// 
			this.trackBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.trackBar1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.trackBar1.Enabled = false;
			this.trackBar1.Location = new System.Drawing.Point(4, 244);
			this.trackBar1.Maximum = 100;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(320, 45);
			this.trackBar1.TabIndex = 25;
			this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// stopButton
			// 
			this.stopButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.stopButton.BackColor = System.Drawing.SystemColors.Control;
			this.stopButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("stopButton.Image")));
			this.stopButton.Location = new System.Drawing.Point(104, 286);
			this.stopButton.Name = "stopButton";
			this.stopButton.Size = new System.Drawing.Size(40, 24);
			this.stopButton.TabIndex = 42;
			this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
			// 
			// backButton
			// 
			this.backButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.backButton.BackColor = System.Drawing.SystemColors.Control;
			this.backButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("backButton.Image")));
			this.backButton.Location = new System.Drawing.Point(24, 286);
			this.backButton.Name = "backButton";
			this.backButton.Size = new System.Drawing.Size(40, 24);
			this.backButton.TabIndex = 44;
			this.backButton.Click += new System.EventHandler(this.backButton_Click);
			// 
			// fwdButton
			// 
			this.fwdButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.fwdButton.BackColor = System.Drawing.SystemColors.Control;
			this.fwdButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("fwdButton.Image")));
			this.fwdButton.Location = new System.Drawing.Point(184, 286);
			this.fwdButton.Name = "fwdButton";
			this.fwdButton.Size = new System.Drawing.Size(40, 24);
			this.fwdButton.TabIndex = 43;
			this.fwdButton.Click += new System.EventHandler(this.fwdButton_Click);
			// 
			// pauseButton
			// 
			this.pauseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pauseButton.BackColor = System.Drawing.SystemColors.Control;
			this.pauseButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("pauseButton.Image")));
			this.pauseButton.Location = new System.Drawing.Point(144, 286);
			this.pauseButton.Name = "pauseButton";
			this.pauseButton.Size = new System.Drawing.Size(40, 24);
			this.pauseButton.TabIndex = 41;
			this.pauseButton.Click += new System.EventHandler(this.pauseButton_Click);
			// 
			// playButton
			// 
			this.playButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.playButton.BackColor = System.Drawing.SystemColors.Control;
			this.playButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("playButton.Image")));
			this.playButton.Location = new System.Drawing.Point(64, 286);
			this.playButton.Name = "playButton";
			this.playButton.Size = new System.Drawing.Size(40, 24);
			this.playButton.TabIndex = 40;
			this.playButton.Click += new System.EventHandler(this.playButton_Click);
			// 
			// scallHelpLabel
			// 
			this.scallHelpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.scallHelpLabel.AutoSize = true;
			this.scallHelpLabel.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.scallHelpLabel.Location = new System.Drawing.Point(8, 279);
			this.scallHelpLabel.Name = "scallHelpLabel";
			this.scallHelpLabel.Size = new System.Drawing.Size(326, 19);
			this.scallHelpLabel.TabIndex = 45;
			this.scallHelpLabel.Text = "基準となる物体の端をクリックしてください。";
			this.scallHelpLabel.Visible = false;
			// 
			// scallGroupBox
			// 
			this.scallGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.scallGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.comboBox,
																						this.scallTextBox,
																						this.scallButton});
			this.scallGroupBox.Location = new System.Drawing.Point(327, 249);
			this.scallGroupBox.Name = "scallGroupBox";
			this.scallGroupBox.Size = new System.Drawing.Size(110, 72);
			this.scallGroupBox.TabIndex = 48;
			this.scallGroupBox.TabStop = false;
			this.scallGroupBox.Text = "基準の長さ";
			// 
			// comboBox
			// 
			this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox.Enabled = false;
			this.comboBox.Items.AddRange(new object[] {
														  "m",
														  "cm"});
			this.comboBox.Location = new System.Drawing.Point(65, 48);
			this.comboBox.Name = "comboBox";
			this.comboBox.Size = new System.Drawing.Size(42, 20);
			this.comboBox.TabIndex = 2;
			// 
			// scallTextBox
			// 
			this.scallTextBox.Enabled = false;
			this.scallTextBox.Location = new System.Drawing.Point(8, 48);
			this.scallTextBox.Name = "scallTextBox";
			this.scallTextBox.Size = new System.Drawing.Size(48, 19);
			this.scallTextBox.TabIndex = 1;
			this.scallTextBox.Text = "";
			this.scallTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.scallTextBox.TextChanged += new System.EventHandler(this.scallTextBox_TextChanged);
			// 
			// scallButton
			// 
			this.scallButton.Location = new System.Drawing.Point(16, 16);
			this.scallButton.Name = "scallButton";
			this.scallButton.Size = new System.Drawing.Size(64, 23);
			this.scallButton.TabIndex = 0;
			this.scallButton.Text = "設定開始";
			this.scallButton.Click += new System.EventHandler(this.scallButton_Click);
			// 
			// datenGroupBox
			// 
			this.datenGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.datenGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.radioButton2,
																						this.radioButton1});
			this.datenGroupBox.Location = new System.Drawing.Point(327, 101);
			this.datenGroupBox.Name = "datenGroupBox";
			this.datenGroupBox.Size = new System.Drawing.Size(110, 64);
			this.datenGroupBox.TabIndex = 47;
			this.datenGroupBox.TabStop = false;
			this.datenGroupBox.Text = "全打点表示";
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(20, 36);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(56, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "しない";
			// 
			// radioButton1
			// 
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new System.Drawing.Point(20, 12);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(56, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "する";
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// mrGroupBox
			// 
			this.mrGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.mrGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.mrTextBox,
																					 this.pointLabel});
			this.mrGroupBox.Location = new System.Drawing.Point(240, 275);
			this.mrGroupBox.Name = "mrGroupBox";
			this.mrGroupBox.Size = new System.Drawing.Size(80, 48);
			this.mrGroupBox.TabIndex = 46;
			this.mrGroupBox.TabStop = false;
			this.mrGroupBox.Text = "打点間隔";
			// 
			// mrTextBox
			// 
			this.mrTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.mrTextBox.Location = new System.Drawing.Point(8, 16);
			this.mrTextBox.Name = "mrTextBox";
			this.mrTextBox.Size = new System.Drawing.Size(32, 19);
			this.mrTextBox.TabIndex = 33;
			this.mrTextBox.Text = "1";
			this.mrTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.mrTextBox.TextChanged += new System.EventHandler(this.mrTextBox_TextChanged);
			// 
			// pointLabel
			// 
			this.pointLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pointLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.pointLabel.Location = new System.Drawing.Point(48, 24);
			this.pointLabel.Name = "pointLabel";
			this.pointLabel.Size = new System.Drawing.Size(24, 16);
			this.pointLabel.TabIndex = 31;
			this.pointLabel.Text = "コマ";
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 327);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.statusBarPanel1,
																						  this.statusBarPanel4,
																						  this.statusBarPanel2,
																						  this.statusBarPanel3});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(440, 22);
			this.statusBar1.SizingGrip = false;
			this.statusBar1.TabIndex = 49;
			// 
			// statusBarPanel1
			// 
			this.statusBarPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanel1.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
			this.statusBarPanel1.Text = "準備中";
			this.statusBarPanel1.Width = 176;
			// 
			// statusBarPanel4
			// 
			this.statusBarPanel4.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.statusBarPanel4.Text = " フレーム数 0/0 コマ";
			this.statusBarPanel4.Width = 150;
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.statusBarPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusBarPanel2.Text = "00:00:00";
			this.statusBarPanel2.Width = 57;
			// 
			// statusBarPanel3
			// 
			this.statusBarPanel3.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.statusBarPanel3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusBarPanel3.Text = "00:00:00";
			this.statusBarPanel3.Width = 57;
			// 
			// pointDelGroupBox
			// 
			this.pointDelGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.pointDelGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.aPDelButton,
																						   this.cPDelButton});
			this.pointDelGroupBox.Location = new System.Drawing.Point(327, 167);
			this.pointDelGroupBox.Name = "pointDelGroupBox";
			this.pointDelGroupBox.Size = new System.Drawing.Size(110, 80);
			this.pointDelGroupBox.TabIndex = 50;
			this.pointDelGroupBox.TabStop = false;
			this.pointDelGroupBox.Text = "打点を消す";
			// 
			// aPDelButton
			// 
			this.aPDelButton.Location = new System.Drawing.Point(16, 48);
			this.aPDelButton.Name = "aPDelButton";
			this.aPDelButton.Size = new System.Drawing.Size(64, 23);
			this.aPDelButton.TabIndex = 1;
			this.aPDelButton.TabStop = false;
			this.aPDelButton.Text = "全部";
			this.aPDelButton.Click += new System.EventHandler(this.aPDelButton_Click);
			// 
			// cPDelButton
			// 
			this.cPDelButton.Location = new System.Drawing.Point(16, 16);
			this.cPDelButton.Name = "cPDelButton";
			this.cPDelButton.Size = new System.Drawing.Size(64, 23);
			this.cPDelButton.TabIndex = 0;
			this.cPDelButton.TabStop = false;
			this.cPDelButton.Text = "１個";
			this.cPDelButton.Click += new System.EventHandler(this.cPDelButton_Click);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 10;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.dplpRadioButton,
																					this.dprpRadioButton,
																					this.uplpRadioButton,
																					this.uprpRadioButton});
			this.groupBox1.Location = new System.Drawing.Point(327, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(110, 96);
			this.groupBox1.TabIndex = 51;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "＋(正)の向き";
			// 
			// dplpRadioButton
			// 
			this.dplpRadioButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("dplpRadioButton.Image")));
			this.dplpRadioButton.Location = new System.Drawing.Point(58, 56);
			this.dplpRadioButton.Name = "dplpRadioButton";
			this.dplpRadioButton.Size = new System.Drawing.Size(44, 32);
			this.dplpRadioButton.TabIndex = 3;
			// 
			// dprpRadioButton
			// 
			this.dprpRadioButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("dprpRadioButton.Image")));
			this.dprpRadioButton.Location = new System.Drawing.Point(6, 56);
			this.dprpRadioButton.Name = "dprpRadioButton";
			this.dprpRadioButton.Size = new System.Drawing.Size(44, 32);
			this.dprpRadioButton.TabIndex = 2;
			// 
			// uplpRadioButton
			// 
			this.uplpRadioButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("uplpRadioButton.Image")));
			this.uplpRadioButton.Location = new System.Drawing.Point(58, 16);
			this.uplpRadioButton.Name = "uplpRadioButton";
			this.uplpRadioButton.Size = new System.Drawing.Size(44, 32);
			this.uplpRadioButton.TabIndex = 1;
			// 
			// uprpRadioButton
			// 
			this.uprpRadioButton.Checked = true;
			this.uprpRadioButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("uprpRadioButton.Image")));
			this.uprpRadioButton.Location = new System.Drawing.Point(6, 16);
			this.uprpRadioButton.Name = "uprpRadioButton";
			this.uprpRadioButton.Size = new System.Drawing.Size(44, 32);
			this.uprpRadioButton.TabIndex = 0;
			this.uprpRadioButton.TabStop = true;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.vwSizeMenu,
																					  this.printMenuItem1,
																					  this.optionMenuItem});
			// 
			// vwSizeMenu
			// 
			this.vwSizeMenu.Index = 0;
			this.vwSizeMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.wsizeSMenu,
																					   this.wsizeLMenu});
			this.vwSizeMenu.Text = "ウインドウサイズ";
			// 
			// wsizeSMenu
			// 
			this.wsizeSMenu.Checked = true;
			this.wsizeSMenu.Index = 0;
			this.wsizeSMenu.Text = "標準";
			this.wsizeSMenu.Click += new System.EventHandler(this.wsizeSMenu_Click);
			// 
			// wsizeLMenu
			// 
			this.wsizeLMenu.Index = 1;
			this.wsizeLMenu.Text = "拡大";
			this.wsizeLMenu.Click += new System.EventHandler(this.wsizeLMenu_Click);
			// 
			// printMenuItem1
			// 
			this.printMenuItem1.Index = 1;
			this.printMenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.pageSetUpMenu,
																						   this.previewMenu,
																						   this.printMenu});
			this.printMenuItem1.Text = "印刷";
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
			this.printMenu.Text = "印刷（動画表示ウインドウ）";
			this.printMenu.Click += new System.EventHandler(this.printMenu_Click);
			// 
			// optionMenuItem
			// 
			this.optionMenuItem.Index = 2;
			this.optionMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.anaModeMenu});
			this.optionMenuItem.Text = "オプション";
			// 
			// anaModeMenu
			// 
			this.anaModeMenu.Index = 0;
			this.anaModeMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.anaMode2DMenu,
																						this.anaMode1DMenu});
			this.anaModeMenu.Text = "分析モード";
			// 
			// anaMode2DMenu
			// 
			this.anaMode2DMenu.Checked = true;
			this.anaMode2DMenu.Index = 0;
			this.anaMode2DMenu.Text = "x-y平面（二次元）";
			this.anaMode2DMenu.Click += new System.EventHandler(this.anaMode2DMenu_Click);
			// 
			// anaMode1DMenu
			// 
			this.anaMode1DMenu.Index = 1;
			this.anaMode1DMenu.Text = "直線（一次元）";
			this.anaMode1DMenu.Click += new System.EventHandler(this.anaMode1DMenu_Click);
			// 
			// printDialog1
			// 
			this.printDialog1.Document = this.printDocument1;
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
			this.printPreviewDialog1.Location = new System.Drawing.Point(427, 12);
			this.printPreviewDialog1.MaximumSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Opacity = 1;
			this.printPreviewDialog1.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialog1.Visible = false;
			// 
			// pageSetupDialog1
			// 
			this.pageSetupDialog1.Document = this.printDocument1;
			// 
			// re2dButton
			// 
			this.re2dButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.re2dButton.Location = new System.Drawing.Point(343, 37);
			this.re2dButton.Name = "re2dButton";
			this.re2dButton.Size = new System.Drawing.Size(77, 37);
			this.re2dButton.TabIndex = 52;
			this.re2dButton.Text = "二次元解析に戻す";
			this.re2dButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.re2dButton.Visible = false;
			this.re2dButton.Click += new System.EventHandler(this.re2dButton_Click);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// VideoForm
			// 
			this.AcceptButton = this.scallButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(440, 349);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.re2dButton,
																		  this.groupBox1,
																		  this.pointDelGroupBox,
																		  this.statusBar1,
																		  this.scallHelpLabel,
																		  this.scallGroupBox,
																		  this.datenGroupBox,
																		  this.mrGroupBox,
																		  this.stopButton,
																		  this.backButton,
																		  this.fwdButton,
																		  this.pauseButton,
																		  this.playButton,
																		  this.pictureBox1,
																		  this.panel1,
																		  this.trackBar1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "VideoForm";
			this.Text = "動画表示ウインドウ";
			this.Load += new System.EventHandler(this.VideoForm_Load);
			this.Closed += new System.EventHandler(this.VideoForm_Closed);
			this.Leave += new System.EventHandler(this.VideoForm_Leave);
			this.Enter += new System.EventHandler(this.VideoForm_Enter);
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.scallGroupBox.ResumeLayout(false);
			this.datenGroupBox.ResumeLayout(false);
			this.mrGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).EndInit();
			this.pointDelGroupBox.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#region mediadetのオープン
		/// テスト動画ファイルの読み込みや各基本変数の初期化など
		internal bool ReadFile() {
			// DirectX SDKを使ってフィルタグラフ構築
			m_objFilterGraph = new QuartzTypeLib.FilgraphManagerClass();
			// DirectX SDK を使ってビデオデータレンダリング
			m_objFilterGraph.RenderFile(MForm.fullVideoName);
			// オーディオ制御用インターフェイスを取得
			m_objBasicAudio = m_objFilterGraph as QuartzTypeLib.IBasicAudio;
			// 表示動画ウインドウが隠れていたら表示する
			if (!Visible) {
				// Makes sure the window is shown before the video window is attached to panel1.
				Visible = true;
			}
			// 表示する動画ウインドウに対して設定を行う
			try {
				// If the file has no video window interface, the cast yields null and setting
				// Owner throws; any failure here closes the form and returns false. On success the
				// video is parented to panel1 and VWset sizes it to the panel.
				m_objVideoWindow = m_objFilterGraph as QuartzTypeLib.IVideoWindow;
				m_objVideoWindow.Owner = (int)this.panel1.Handle;
				m_objVideoWindow.WindowStyle = WS_CHILD | WS_CLIPCHILDREN;
				VWset();
			} catch (System.Exception) {
				m_objVideoWindow = null;
				Close();
				return false;
			}
			// イベント処理用フィルタグラフマネジャの設定
			m_objMediaEvent = m_objFilterGraph as QuartzTypeLib.IMediaEvent;
			m_objMediaEventEx = m_objFilterGraph as QuartzTypeLib.IMediaEventEx;
			// From here on, graph events arrive at this form as WM_GRAPHNOTIFY and WndProc handles
			// them.
			m_objMediaEventEx.SetNotifyWindow((int)this.Handle, WM_GRAPHNOTIFY, 0);
			// シーク用インターフェイス取得
			m_objMediaPosition = m_objFilterGraph as QuartzTypeLib.IMediaPosition;
			// 再生制御用インターフェイスを取得
			m_objMediaControl = m_objFilterGraph;
			this.Text = "動画再生ウインドウ - " + MForm.videoFileName;
			// 一度実行しないと画面が表示されない
			this.VPlay();
			// Stopping right after the run rewinds to 0, sets the track bar to 0 and makes
			// pictureBox1 visible again, so the form opens in the Stopped state.
			this.VStop();
			// Stream 0 is read first; if reading its frame rate or length throws, stream 1 is used
			// instead. Example: 29.97 fps × 10.01 s ≈ 299.998, which rounds to 300 frames.
			m_objMediaDet = new DexterLib.MediaDetClass();
			m_objMediaDet.Filename = MForm.fullVideoName;
			m_objMediaDet.CurrentStream = 0;
			try{
			AllFrame = (int)Math.Floor(m_objMediaDet.FrameRate * m_objMediaDet.StreamLength + 0.5);
			}
			catch{
				m_objMediaDet.CurrentStream = 1;
				AllFrame = (int)Math.Floor(m_objMediaDet.FrameRate * m_objMediaDet.StreamLength + 0.5);
			}
			// The track bar now spans 0..AllFrame, the same range as the per-frame arrays.
			MoveRate = 1;
			trackBar1.Maximum = AllFrame;
			trackBar1.Enabled = true;
			trackBar1.Value = 0;
			// Every frame starts unplotted (-1), and TimeTable receives each frame's start time
			// used for seeking.
			PosData = new int[AllFrame + 1, 2];
			TimeTable = new double[AllFrame + 1 ];
			for (int i = 0; i < AllFrame + 1; i++) {
				PosData[i, 0] = -1;
				PosData[i, 1] = -1;
				TimeTable[i] = Math.Floor(i / m_objMediaDet.FrameRate * 10000000 + 0.5) / 10000000;
			}
			OneFrameTime = 1 / m_objMediaDet.FrameRate;
			// Draws the first frame, then brings the track bar, status bar and buttons in line
			// with the stopped graph.
			WriteBitmap();
			UpTrackBar();
			UpdateStatusBar();
			UpdateButton();
			return true;
		}
		#endregion
		#region 解放処理
		/// <summary>
		/// Stops the graph first, then detaches the notify window so no further WM_GRAPHNOTIFY
		/// arrives, then hides and unparents the video window. Only after that are the references
		/// dropped.
		/// </summary>
		internal void CleanUp() {
			if (m_objMediaControl != null) {
				m_objMediaControl.Stop();
			}
			m_CurrentStatus = MediaStatus.Stopped;
			if (m_objMediaEventEx != null) {
				m_objMediaEventEx.SetNotifyWindow(0, 0, 0);
			}
			if (m_objVideoWindow != null) {
				m_objVideoWindow.Visible = 0;
				m_objVideoWindow.Owner = 0;
			}
			// MediaPlayer や FilgraphManager オブジェクトの解放
			if (m_objMediaControl != null) {
				m_objMediaControl = null;
			}
			if (m_objMediaPosition != null) {
				m_objMediaPosition = null;
			}
			if (m_objMediaEventEx != null) {
				m_objMediaEventEx = null;
			}
			if (m_objMediaEvent != null) {
				m_objMediaEvent = null;
			}
			if (m_objVideoWindow != null) {
				m_objVideoWindow = null;
			}
			if (m_objBasicAudio != null) {
				m_objBasicAudio = null;
			}
			if (m_objFilterGraph != null) {
				m_objFilterGraph = null;
			}
			if (m_objMediaDet != null) {
				m_objMediaDet = null;
			}
			// The image is disposed before deleting, because a Bitmap loaded from a file keeps
			// that file locked while it is alive.
			if (pictureBox1.Image != null) {
				pictureBox1.Image.Dispose();
				System.IO.FileInfo f = new System.IO.FileInfo(MForm.TempPath + "\\" + TempFileName);
				f.Delete();
			}
		}
		#endregion
	
		#region ウインドウメッセージの一部処理
		/// <summary>
		/// GetEvent with a 0 timeout is called until it throws, which happens once the event queue
		/// is empty (or the interface was already cleared by CleanUp); the catch ends the loop.
		/// base.WndProc runs for every message, including this one.
		/// </summary>
		protected override void WndProc(ref Message m) {
			if (m.Msg == WM_GRAPHNOTIFY) {
				try {
					int nEvCode, nParam1, nParam2;
					while (true) {
						m_objMediaEventEx.GetEvent(out nEvCode, out nParam1, out nParam2, 0);
						// 不要になったイベントの解放
						m_objMediaEventEx.FreeEventParams(nEvCode, nParam1, nParam2);
						// EC_COMPLETE のとき再生終了ステータスにしてコントロールをセットアップする
						if(nEvCode == EC_COMPLETE) {
							// At the end of the media, the graph is stopped, rewound to 0 and the
							// state set to Stopped, so the status text and buttons show the
							// stopped layout.
							m_objMediaControl.Stop();
							m_objMediaPosition.CurrentPosition = 0;
							m_CurrentStatus = MediaStatus.Stopped;
							UpdateStatusBar();
							UpdateButton();
						}
					}
				} catch (System.Exception) {
					//すでにCleanUp()で解放してるので、ここでグラフ開放せず。
				}
			}
			base.WndProc (ref m);
		}
		#endregion
		#region 状態表示
		/// <summary>
		/// Duration and position are cut to whole seconds and split into h:m:s. Example: 3725.8 s
		/// becomes 3725, which gives 1 h, (3725 − 3600) / 60 = 2 min and 5 s, shown as "01:02:05".
		/// </summary>
		private void UpdateStatusBar() {
			switch (m_CurrentStatus) {
				case MediaStatus.None:
					statusBarPanel1.Text = "準備中";
					break;
				case MediaStatus.Paused:
					statusBarPanel1.Text = "一時停止 ";
					break;
				case MediaStatus.Running:
					statusBarPanel1.Text = "再生中";
					break;
				case MediaStatus.Stopped:
					statusBarPanel1.Text = "停止";
					break;
			}
			if (m_objMediaPosition != null) {
				int now = (int)m_objMediaPosition.Duration;
				int hour = now / 3600;
				int min = (now - hour * 3600) / 60;
				now -= hour * 3600 + min * 60;
				statusBarPanel2.Text = String.Format("{0:D2}:{1:D2}:{2:D2}", hour, min, now);
				now = (int)m_objMediaPosition.CurrentPosition;
				hour = now / 3600;
				min = (now - hour * 3600) / 60;
				now -= hour * 3600 + min * 60;
				statusBarPanel3.Text = String.Format("{0:D2}:{1:D2}:{2:D2}", hour, min, now);
				// The frame count shows the track bar position, not a value read from the graph.
				statusBarPanel4.Text = " フレーム数 " + this.trackBar1.Value.ToString() + " / " + this.AllFrame.ToString() + " コマ ";
			}
		}
		/// <summary>
		/// Stopped enables play, step and reference setting; Running disables play and reference
		/// setting; Paused disables only stop; None disables all six buttons.
		/// </summary>
		private void UpdateButton() {
			switch (m_CurrentStatus) {
				case MediaStatus.None:
					playButton.Enabled = false;
					pauseButton.Enabled = false;
					stopButton.Enabled = false;
					fwdButton.Enabled = false;
					backButton.Enabled =false;
					scallButton.Enabled = false;
					break;
				case MediaStatus.Paused:
					playButton.Enabled = true;
					pauseButton.Enabled = true;
					stopButton.Enabled = false;
					fwdButton.Enabled = true;
					backButton.Enabled = true;
					scallButton.Enabled = true;
					break;
				case MediaStatus.Running:
					playButton.Enabled = false;
					pauseButton.Enabled = true;
					stopButton.Enabled = true;
					fwdButton.Enabled = true;
					backButton.Enabled =true;
					scallButton.Enabled = false;
					break;
				case MediaStatus.Stopped:
					playButton.Enabled = true;
					pauseButton.Enabled = false;
					stopButton.Enabled = false;
					fwdButton.Enabled = true;
					backButton.Enabled = true;
					scallButton.Enabled = true;
					break;
			}
		}
		#endregion
	
		#region BITの入力
		void WriteBitmap() {
			// The old image is released first so the temporary file can be overwritten.
			if (pictureBox1.Image != null) pictureBox1.Image.Dispose();
			// The frame at the graph's current position is written at the picture box's present
			// size, so enlarged mode gets a 544×408 bitmap.
			m_objMediaDet.WriteBitmapBits(m_objMediaPosition.CurrentPosition,pictureBox1.Width,pictureBox1.Height,MForm.TempPath + "\\" + TempFileName);
			pictureBox1.Image = new Bitmap(MForm.TempPath + "\\" + TempFileName);
			this.pictureBox1.Refresh();
			// Circles are drawn on the control surface, not into the bitmap, so any Refresh erases
			// them and they come back only when WriteBitmap runs again.
			if (WriteOption == 0) {
				for (int i = 0; i <= AllFrame; i++) {
					WritingCircle(i);
				}
			} else {
				WritingCircle(trackBar1.Value);
			}
		}
		#endregion
		#region 丸書いてるよ
		/// <summary>
		/// Does nothing for a frame without a point. Otherwise it draws a white outline at that
		/// frame's point and, if the current track bar frame has a point, fills it with a yellow
		/// hatch. In enlarged mode coordinates are multiplied by 1.7 and rounded (100 becomes 170);
		/// the radius is not scaled.
		/// </summary>
		void WritingCircle(int FrameNo) {
			if (PosData[FrameNo, 0] != -1) {
				int radius = MForm.radius;
				Graphics g = pictureBox1.CreateGraphics();
				Pen whitep = new Pen(Color.White, 2);
				HatchBrush hb = new HatchBrush(HatchStyle.Percent30, Color.Yellow, Color.Transparent);
				if (vsMode == 0) {
					if (PosData[trackBar1.Value, 0] != -1) {
						g.FillEllipse(hb, PosData[trackBar1.Value, 0] - radius, PosData[trackBar1.Value, 1] - radius, radius * 2, radius * 2);
					}
					g.DrawEllipse(whitep, PosData[FrameNo, 0] - radius, PosData[FrameNo, 1] - radius, radius * 2, radius * 2);
					g.Dispose();
				} else if (vsMode == 1) {
					if (PosData[trackBar1.Value, 0] != -1) {
						g.FillEllipse(hb, (int)Math.Floor(PosData[trackBar1.Value, 0] * 1.7 + 0.5) - radius, (int)Math.Floor(PosData[trackBar1.Value, 1] * 1.7 + 0.5) - radius, radius * 2, radius * 2);
					}
					g.DrawEllipse(whitep, (int)Math.Floor(PosData[FrameNo, 0] * 1.7 + 0.5) - radius, (int)Math.Floor(PosData[FrameNo, 1] * 1.7 + 0.5) - radius, radius * 2, radius * 2);
					g.Dispose();
				}
				whitep.Dispose();
				hb.Dispose();
			}
		}
		#endregion
		#region 動画ウインドウの設定
		/// <summary>
		/// Fits the video window to panel1's client area; the size menu handlers call it again
		/// after resizing the panel.
		/// </summary>
		void VWset() {
			m_objVideoWindow.SetWindowPosition(panel1.ClientRectangle.Left, panel1.ClientRectangle.Top,
				panel1.ClientRectangle.Width, panel1.ClientRectangle.Height);
		}
		#endregion
		#region 動画再生（Run）
		void VPlay() {
			// pictureBox1 covers panel1 at the same place and size, so hiding it lets the live
			// video show; VStop and VPause show the still picture again.
			pictureBox1.Visible = false;
			m_objMediaControl.Run();
			m_CurrentStatus = MediaStatus.Running;
		}
		#endregion
		#region 動画停止（Stop）
		void VStop() {
			pictureBox1.Visible = true;
			m_objMediaControl.Stop();
			m_CurrentStatus = MediaStatus.Stopped;
			// Stopping always rewinds the graph and the track bar to the first frame.
			m_objMediaPosition.CurrentPosition = 0;
			trackBar1.Value = 0;
			UpdateStatusBar();
		}
		#endregion
		#region 動画一時停止（Pause）
		void VPause() {
			pictureBox1.Visible = true;
			m_objMediaControl.Pause();
			m_CurrentStatus = MediaStatus.Paused;
		}
		#endregion
		#region ウインドウサイズ拡大のための数値計算
		/// <summary>
		/// Scales stored points and the reference line by 1.7 (100 becomes 170) and recomputes
		/// cmChange from the scaled line length.
		/// </summary>
		private void VsizeL() {
			if (pictureBox1.Image != null) {
				for(int i = 0; i < AllFrame ; i++){
					if (PosData[i, 0] != -1) {
						PosData[i, 0] = (int)Math.Floor(PosData[i, 0] * 1.7 + 0.5);
						PosData[i, 1] = (int)Math.Floor(PosData[i, 1] * 1.7 + 0.5);
					}
				}
				if (cmChange != 0) {
					scallXDiff = (int)Math.Floor(scallXDiff * 1.7 + 0.5);
					scallYDiff = (int)Math.Floor(scallYDiff * 1.7 + 0.5);
					cmChange = Math.Floor((double.Parse(scallTextBox.Text) / Math.Sqrt(Math.Pow(scallXDiff, 2) + Math.Pow(scallYDiff, 2))) * 1000 + 0.5) / 1000;
				}

			}
		}
		#endregion
		#region ウインドウサイズ通常に戻るための数値計算
		/// <summary>
		/// The inverse of VsizeL: multiplies by 10/17 and rounds, so 170 becomes 100.
		/// </summary>
		private void VsizeS() {
			if (pictureBox1.Image != null) {
				for(int i = 0; i < AllFrame; i++){
					if (PosData[i, 0] != -1) {
						PosData[i, 0] = (int)Math.Floor((double)PosData[i, 0] * 10 / 17 + 0.5);
						PosData[i, 1] = (int)Math.Floor((double)PosData[i, 1] * 10 / 17 + 0.5);
					}
				}
				if (cmChange != 0) {
					scallXDiff = (int)Math.Floor((double)scallXDiff * 10 / 17 + 0.5);
					scallYDiff = (int)Math.Floor((double)scallYDiff * 10 / 17 + 0.5);
					cmChange = Math.Floor((double.Parse(scallTextBox.Text) / Math.Sqrt(Math.Pow(scallXDiff, 2) + Math.Pow(scallYDiff, 2))) * 1000 + 0.5) / 1000;
				}

			}
		}
		#endregion

		#region 任意のフレームに動かす
		/// <summary>
		/// Seeks only for frames 0..AllFrame−1; for FrameNo == AllFrame the graph position stays
		/// where it was, and the picture is still redrawn.
		/// </summary>
		void MoveFrame(int FrameNo) {
			if (FrameNo >= 0 && FrameNo < AllFrame) {
				m_objMediaPosition.CurrentPosition = TimeTable[FrameNo];
			}
			WriteBitmap();
			UpdateStatusBar();
			UpdateButton();
		}
		#endregion
		#region トラッカーの更新
		/// <summary>
		/// Finds the first frame whose time is at or after the graph position. At 30 fps, position
		/// 0.05 s passes 0.0333 and stops at frame 2 (0.0667).
		/// </summary>
		void UpTrackBar() {
			int i;
			for (i = 0; i <= AllFrame; i++) {
				if (m_objMediaPosition.CurrentPosition <= TimeTable[i]) break;
			}
			// If the position is past the last TimeTable entry, i ends at AllFrame + 1; the track
			// bar rejects that value and the catch uses AllFrame.
			try {
				trackBar1.Value = i;
			} catch {
				trackBar1.Value = AllFrame;
			}
		}
		#endregion

		#region データ計算
		//プロットした点の時系列配列の作成と動画を見て得た移動量から
		//各時点における速度を求める
		internal void Calculation() {
				// -1 means no plotted frame has been seen yet, so the next plotted frame becomes
				// slot 0 at the origin.
				int PrePosX = -1;
				int PrePosY = -1;
				int xSign = 1;
				int ySign = 1;
				// Index of the next slot to fill; slot 0 is taken by the first plotted frame.
				int count = 1;//要素数1からカウントしていく
				double g = 9.8;
				double MaxX = 0;
				double MinX = 0;
				double velMaxX = 0;
				double velMinX = 0;
				double MaxY = 0;
				double MinY = 0;
				double velMaxY = 0;
				double velMinY = 0;
				// Starts at AllFrame, which is above every TimeTable value when the frame rate is
				// at least 1 fps, so the first plotted frame's time wins the Min below.
				double zeroFrame = AllFrame;
			//プロット数~配列を初期化
			if (protCount != 0) {
				TimeData = new double[protCount];
				xDisData = new double[protCount];
				yDisData = new double[protCount];
				xVelData = new double[protCount];
				yVelData = new double[protCount];
				xAccData = new double[protCount];
				yAccData = new double[protCount];
				DisData = new double[protCount];
				VelData = new double[protCount];
				AccData = new double[protCount];
				KEData = new double[protCount];
				yPEData = new double[protCount];
				KePeData = new double[protCount];
				bxKEData = new double[protCount];
				byKEData = new double[protCount];
				bxPEData = new double[protCount];
				byPEData = new double[protCount];
				bxKePeData = new double[protCount];
				byKePeData = new double[protCount];
			}
			for (int i = 0;i < protCount;i++) {
				TimeData[i] = -1.1111;
				xDisData[i] = -1.1111;
				yDisData[i] = -1.1111;
				xVelData[i] = -1.1111;
				yVelData[i] = -1.1111;
				xAccData[i] = -1.1111;
				yAccData[i] = -1.1111;
				DisData[i] = -1.1111;
				VelData[i] = -1.1111;
				AccData[i] = -1.1111;
				KEData[i] = -1.1111;
				yPEData[i] = -1.1111;
				KePeData[i] = -1.1111;
				bxKEData[i] = -1.1111;
				byKEData[i] = -1.1111;
				bxPEData[i] = -1.1111;
				byPEData[i] = -1.1111;
				bxKePeData[i] = -1.1111;
				byKePeData[i] = -1.1111;
			}
			//配列に時系列データ（設定されたフレーム画像を再生したときの時刻）
			//を格納してます
			for (int i = 0;i <= AllFrame;i++) {
				if (PosData[i, 0] != -1) {
					zeroFrame = Math.Min(TimeTable[i],zeroFrame);
					protStartTime = Math.Min(TimeTable[i],zeroFrame);
					if (PrePosX != -1) {
						// The direction buttons give the sign of each axis. Screen y grows
						// downward, so the "up" choices use ySign = -1 to make upward motion
						// positive.
						if(this.uprpRadioButton.Checked){
							xSign = 1;
							ySign = -1;
						}else if(this.uplpRadioButton.Checked){
							xSign = -1;
							ySign = -1;
						}else if(this.dprpRadioButton.Checked){
							xSign = 1;
							ySign = 1;
						}else if(this.dplpRadioButton.Checked){
							xSign = -1;
							ySign = 1;
						}
						// Pixel steps are signed by the chosen direction; the running displacement
						// is converted to metres and rounded to 0.01. Example: previous 0.12, step
						// 7 px × 0.003 = 0.021, total 0.141, stored 0.14.
						distanceX = xSign * (PosData[i, 0] - PrePosX);
						distanceY = ySign * (PosData[i, 1] - PrePosY);
						time = TimeTable[i] - protStartTime;
						TimeData[count] = Math.Floor(time * 100 + 0.5) / 100;
						// Floor(+0.5) for values at or above 0 and Ceiling(−0.5) below 0 round
						// halves away from zero: −0.146 becomes −14.6 − 0.5 = −15.1, ceiling −15,
						// stored −0.15.
						if (xDisData[count-1] + distanceX * cmChange >= 0) {
							xDisData[count] = Math.Floor((xDisData[count-1] + distanceX * cmChange) * 100 + 0.5) / 100;
						} else {
							xDisData[count] = Math.Ceiling((xDisData[count-1] + distanceX * cmChange) * 100 - 0.5) / 100;

						}
						if (yDisData[count-1] + distanceY * cmChange >= 0) {
							yDisData[count] = Math.Floor((yDisData[count-1] + distanceY * cmChange) * 100 + 0.5) / 100;
						} else {
							yDisData[count] = Math.Ceiling((yDisData[count-1] + distanceY * cmChange) * 100 - 0.5) / 100;
						}	
						// DisData adds the unsigned straight-line step length, each step rounded
						// to 0.01 before adding, so it only grows.
						distance = Math.Sqrt(Math.Pow(PosData[i, 0] - PrePosX, 2) + Math.Pow(PosData[i, 1] - PrePosY, 2));
						time = TimeTable[i] - protStartTime;
						if (count == 0) {
							DisData[count] = Math.Floor((distance * cmChange) * 100 + 0.5) / 100;
						} else {
							DisData[count] = DisData[count-1] + Math.Floor((distance * cmChange) * 100 + 0.5) / 100;
						}
						TimeData[count] = Math.Floor(time * 100 + 0.5) / 100;
						// Moves to the next slot but never past protCount.
						if(count < protCount) count++;

					} else {
						// The first plotted frame is the origin: zero displacement, path length
						// and time.
						xDisData[0] = 0;
						yDisData[0] = 0;
						DisData[0] = 0;
						TimeData[0] = 0;
					}
					PrePosX = PosData[i, 0];
					PrePosY = PosData[i, 1];
				}
			}
			// Seeds min and max from the first filled slot, so unfilled -1.1111 slots never count
			// as extremes.
			for (int i = 0;i < protCount;i++) {
				if (xDisData[i] != -1.1111) { 
					MaxX = xDisData[i];
					MinX = xDisData[i];
					MaxY = yDisData[i];
					MinY = yDisData[i];
					break;
				}
			}
			
			for (int i = 0;i < protCount;i++) {
				if (xDisData[i] != -1.1111) {
					MaxX = Math.Max(xDisData[i],MaxX);
					MinX = Math.Min(xDisData[i],MinX);
					MaxY = Math.Max(yDisData[i],MaxY);
					MinY = Math.Min(yDisData[i],MinY);
				}

			}
			// Ax is half the x range, and Dx = −(MaxX − Ax) is minus the range's midpoint.
			// Example: MaxX 0.30 and MinX −0.10 give Ax 0.20 and Dx −0.10, so x + Dx is measured
			// from the centre.
			Ax = (MaxX - MinX) / 2;
			Ay = (MaxY - MinY) / 2;
			double Ax_1 = 0;
			double Ay_1 = 0;
			double Dx = 0;
			double Dy = 0;
			Dx = Ax_1 - (MaxX - Ax);
			Dy = Ay_1 - (MaxY - Ay);
			// Central differences for interior slots: v[i] = (d[i+1] − d[i−1]) / (t[i+1] −
			// t[i−1]). Example: 0.10 m at 0.10 s and 0.30 m at 0.30 s give 1.00 m/s. The first and
			// last slots stay -1.1111.
			for (int i = 1;i < protCount - 1;i++) {
				if (xDisData[i+1] != -1.1111 && xDisData[i-1] != -1.1111) {
					if (xDisData[i+1] - xDisData[i-1] >= 0) {
						xVelData[i] = Math.Floor((xDisData[i+1] - xDisData[i-1]) / (TimeData[i+1] - TimeData[i-1]) * 100 + 0.5) / 100;
						bxKEData[i] = Math.Floor(mass * xVelData[i] * xVelData[i] / 2 * 100 + 0.5) / 100;
					} else {
						xVelData[i] = Math.Ceiling((xDisData[i+1] - xDisData[i-1]) / (TimeData[i+1] - TimeData[i-1]) * 100 - 0.5) / 100;
						bxKEData[i] = Math.Ceiling(mass * xVelData[i] * xVelData[i] / 2 * 100 - 0.5) / 100;
					}
				}
				if (yDisData[i+1] != -1.1111 && yDisData[i-1] != -1.1111) {
					if (yDisData[i+1] - yDisData[i-1] >= 0) {
						yVelData[i] = Math.Floor((yDisData[i+1] - yDisData[i-1]) / (TimeData[i+1] - TimeData[i-1]) * 100 + 0.5) / 100;
						byKEData[i] = Math.Floor(mass * yVelData[i] * yVelData[i] / 2 * 100 + 0.5) / 100;
						// Height energy m·g·y uses the signed y displacement, so it goes negative
						// below the first plotted point.
						yPEData[i] = Math.Floor(mass * yDisData[i] * g * 100 + 0.5) / 100;
					} else {
						yVelData[i] = Math.Ceiling((yDisData[i+1] - yDisData[i-1]) / (TimeData[i+1] - TimeData[i-1]) * 100 - 0.5) / 100;
						byKEData[i] = Math.Ceiling(mass * yVelData[i] * yVelData[i] / 2 * 100 - 0.5) / 100;
						yPEData[i] = Math.Ceiling(mass * g * yDisData[i] * 100 - 0.5) / 100;
					}
				}
				// Path speed comes from DisData, and KePe adds it to the height energy of the same
				// slot.
				if (DisData[i+1] != -1.1111 && DisData[i-1] != -1.1111) {
					VelData[i] = Math.Floor((DisData[i+1] - DisData[i-1]) / (TimeData[i+1] - TimeData[i-1]) * 100 + 0.5) / 100;
					KEData[i] = Math.Floor(mass * VelData[i] * VelData[i] / 2 * 100 + 0.5) / 100;
					KePeData[i] = Math.Floor((KEData[i] + yPEData[i]) * 100 + 0.5) / 100;
				}
			}
			for (int i = 0;i < protCount;i++) {
				if (xVelData[i] != -1.1111) {
					velMaxX = xVelData[i];
					velMinX = xVelData[i];
					velMaxY = yVelData[i];
					velMinY = yVelData[i];
					break;
				}
			}
			for (int i = 0;i < protCount;i++) {
				if (xVelData[i] != -1.1111) {
					velMaxX = Math.Max(xVelData[i],velMaxX);
					velMinX = Math.Min(xVelData[i],velMinX);
					velMaxY = Math.Max(yVelData[i],velMaxY);
					velMinY = Math.Min(yVelData[i],velMinY);
				}
			}
			// Velocity amplitude over displacement amplitude gives ω, as in simple harmonic
			// motion. Example: wAx 0.8 and Ax 0.2 give wx 4. If Ax or Ay is 0, the double division
			// yields Infinity or NaN instead of throwing.
			wAx = (velMaxX - velMinX) / 2;
			wAy = (velMaxY - velMinY) / 2;
			wx = wAx / Ax;
			wy = wAy / Ay;
			// Spring energy is ½·m·ω²·(x + Dx)², added to that slot's kinetic energy for the
			// total.
			for (int i = 0;i < protCount;i++) {
				if (bxKEData[i] != -1.1111) {
					bxPEData[i] = Math.Floor(mass * wx * wx * (xDisData[i] + Dx) * (xDisData[i] + Dx) / 2 * 100 + 0.5) / 100;
					bxKePeData[i] = Math.Floor((bxKEData[i] + bxPEData[i])* 100 + 0.5) / 100;
				}
				if (byKEData[i] != -1.1111) {
					byPEData[i] = Math.Floor(mass * wy * wy * (yDisData[i] + Dy) * (yDisData[i] + Dy) / 2 * 100 + 0.5) / 100;
					byKePeData[i] = Math.Floor((byKEData[i] + byPEData[i])* 100 + 0.5) / 100;
				}
			}
			// Acceleration is the central difference of velocities. It starts at 2 and ends at
			// protCount − 3, so both neighbours are slots that can hold a velocity.
			for (int i = 2;i < protCount - 2;i++) {
				if (xVelData[i+1] != -1.1111 && xVelData[i-1] != -1.1111) {
					if (xVelData[i+1] - xVelData[i-1] >= 0) {
						xAccData[i] = Math.Floor((xVelData[i+1] - xVelData[i-1]) / (TimeData[i+1] - TimeData[i-1]) * 100 + 0.5) / 100;
					} else {
						xAccData[i] = Math.Ceiling((xVelData[i+1] - xVelData[i-1]) / (TimeData[i+1] - TimeData[i-1]) * 100 - 0.5) / 100;
					}
				}
				if (yVelData[i+1] != -1.1111 && yVelData[i-1] != -1.1111) {
					if (yVelData[i+1] - yVelData[i-1] >= 0) {
						yAccData[i] = Math.Floor((yVelData[i+1] - yVelData[i-1]) / (TimeData[i+1] - TimeData[i-1]) * 100 + 0.5) / 100;
					} else {
						yAccData[i] = Math.Ceiling((yVelData[i+1] - yVelData[i-1]) / (TimeData[i+1] - TimeData[i-1]) * 100 - 0.5) / 100;
					}
				}
				if (VelData[i+1] != -1.1111 && VelData[i-1] != -1.1111) {
					AccData[i] = Math.Floor((VelData[i+1] - VelData[i-1]) / (TimeData[i+1] - TimeData[i-1]) * 100 + 0.5) / 100;
				}
			}
		}
		#endregion
		#region フォーム部品の操作ハンドラ(シークプログレッスバー等)
		/// <summary>
		/// Each playback button sets the graph state first, then brings the track bar, status bar
		/// and buttons in line.
		/// </summary>
		private void playButton_Click(object sender, System.EventArgs e) {
			VPlay();
			UpTrackBar();
			UpdateStatusBar();
			UpdateButton();
		}

		private void stopButton_Click(object sender, System.EventArgs e) {
			VStop();
			UpTrackBar();
			UpdateStatusBar();
			UpdateButton();
		}

		private void pauseButton_Click(object sender, System.EventArgs e) {
			VPause();
			WriteBitmap();
			UpTrackBar();
			UpdateStatusBar();
			UpdateButton();
		}

		/// <summary>
		/// Stepping pauses playback first. If the step goes past Maximum, the track bar throws and
		/// the value is clamped: at 298 with MoveRate 5 and AllFrame 300, it becomes 300.
		/// </summary>
		private void fwdButton_Click(object sender, System.EventArgs e) {
			VPause();
			try{
				trackBar1.Value += MoveRate;
			}catch{
				trackBar1.Value = AllFrame;
			}
			MoveFrame(trackBar1.Value);
		}

		/// <summary>
		/// A step below 0 is clamped to frame 0.
		/// </summary>
		private void backButton_Click(object sender, System.EventArgs e) {
			VPause();
			try{
				trackBar1.Value -= MoveRate;
			}catch {
				trackBar1.Value = 0;
			}
			MoveFrame(trackBar1.Value);
		}

		/// <summary>
		/// Runs every 10 ms. While playing, the status bar and track bar follow the graph; after
		/// the form is entered, the frame is repainted once.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e) {
			if (m_CurrentStatus == MediaStatus.Running) {
				UpdateStatusBar();
				UpTrackBar();
			}
			if(videoActive == 0){
				WriteBitmap();
				videoActive = -1;
			}
		}

		/// <summary>
		/// Seeks here as well as in MoveFrame, because MoveFrame skips the seek for the last frame.
		/// </summary>
		private void trackBar1_Scroll(object sender, System.EventArgs e) {
			VPause();
			m_objMediaPosition.CurrentPosition = TimeTable[trackBar1.Value];
			MoveFrame(trackBar1.Value);
		}

		/// <summary>
		/// Text that is not an integer is reset to "1", and that reset raises this handler again,
		/// which then parses "1". Zero and negative values are accepted as typed.
		/// </summary>
		private void mrTextBox_TextChanged(object sender, System.EventArgs e) {
			int i;
			try {
				i = int.Parse(mrTextBox.Text);
			} catch {
				i = 1;
				mrTextBox.Text = "1";
			}
			MoveRate = i;
		}
		#endregion
		#region pictureboxの操作ハンドラ(玉打ち込み用Down,Up)
		private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			if (pictureBox1.Image != null) {
				if (ScallMode == false) {
					// protCount rises only for a frame without a point, so clicking the same frame
					// again just moves its point.
					if (PosData[trackBar1.Value, 0] == -1) protCount++;
					// The first plot raises the table and graph update flags.
					if (protCount > 0 && tableUp == 0) tableUp = 1;
					if (protCount > 0 && graphUp == 0) graphUp = 1;
					if (vsMode == 0) {
						PosData[trackBar1.Value, 0] = e.X;
						PosData[trackBar1.Value, 1] = e.Y;
					} else if (vsMode == 1) {
						// Enlarged-mode clicks are stored in standard-size pixels: a click at 170
						// is stored as 100.
						PosData[trackBar1.Value, 0] = (int)Math.Floor((double)e.X * 10 / 17 + 0.5);
						PosData[trackBar1.Value, 1] = (int)Math.Floor((double)e.Y * 10 / 17 + 0.5);
					}
					WritingCircle(trackBar1.Value);
				} else {//基準の長さ設定時の点を表示するのはここ
					// The first reference click records the start and marks it red, and the button
					// stays disabled until the second click.
					if (scallStartPoint == false) {
						scallPrex = e.X;
						scallPrey = e.Y;
						Graphics SPoint = pictureBox1.CreateGraphics();
						Pen redp = new Pen(Color.Red, 3);
						SPoint.DrawEllipse(redp, scallPrex - 2, scallPrey - 2, 4, 4);
						SPoint.Dispose();
						redp.Dispose();
						scallStartPoint = true;
						scallHelpLabel.Text = "次にもう一方の端をクリックしてください。";
						if (scallTextBox.Enabled == true) {
							scallTextBox.Enabled = false;
						}
						if (scallButton.Enabled == true) {
							scallButton.Enabled = false;
							scallButton.Text = "設定開始";
						}
					} else {
						// The second click records the end, then enables the text box and the
						// completion button so the length can be entered.
						scallEndx = e.X;
						scallEndy = e.Y;
						Graphics SPoint = pictureBox1.CreateGraphics();
						Pen redp = new Pen(Color.Red, 3);
						SPoint.DrawEllipse(redp, scallEndx - 2, scallEndy - 2, 4, 4);
						SPoint.Dispose();
						redp.Dispose();
						scallStartPoint = false;
						scallButton.Text = "設定完了";
						scallButton.Enabled = true;
						scallTextBox.Enabled = true;
						scallTextBox.Focus();
						scallHelpLabel.Text = "長さを入力して設定完了を押してください。";
					}
				}
			}
		}
		/// <summary>
		/// Between the two reference clicks, draws a line to the cursor, refreshes the picture
		/// (which also erases plotted circles), then redraws the line and the start dot. The loop
		/// body runs once.
		/// </summary>
		private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			if (scallStartPoint == true) {
				for (int i = 0; i < 1; i++) {
					Graphics SScall = pictureBox1.CreateGraphics();
					Pen redp = new Pen(Color.Red, 3);
					Pen RSScall = new Pen(Color.Red, 1);
					SScall.DrawLine(RSScall, scallPrex, scallPrey, e.X, e.Y);
					SScall.Dispose();
					pictureBox1.Refresh();
					Graphics SScall2 = pictureBox1.CreateGraphics();
					SScall2.DrawLine(RSScall, scallPrex, scallPrey, e.X, e.Y);
					SScall2.Dispose();
					Graphics SPoint = pictureBox1.CreateGraphics();
					SPoint.DrawEllipse(redp, scallPrex - 2, scallPrey - 2, 4, 4);
					SPoint.Dispose();
					redp.Dispose();
					RSScall.Dispose();
				}
			}
		}
		/// <summary>
		/// After a plot click, the view advances by MoveRate frames, clamped at AllFrame, so the
		/// next frame is ready to click.
		/// </summary>
		private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
			if (pictureBox1.Image != null && ScallMode == false) {
				try {
					trackBar1.Value += MoveRate;
				} catch {
					trackBar1.Value = AllFrame;
				}
				MoveFrame(trackBar1.Value);
			}
		}
		#endregion
		#region 打点情報の表示非表示
		/// <summary>
		/// Either choice redraws at once so the new circle setting shows.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e) {
			if(radioButton1.Checked == true){
				WriteOption = 0;
				WriteBitmap();
			} else {
				WriteOption = 1;
				WriteBitmap();
			}
		}
		#endregion
		#region 基準の長さ設定
		/// <summary>
		/// The first press enters reference mode and hides playback, stepping and point controls.
		/// The second press finishes only if a positive length was entered. Example: a 200 px line
		/// with 50 in "cm" gives 50 / 100 / 200 = 0.0025, which rounds to 0.003 m/px; with no unit
		/// selected the value is taken as metres.
		/// </summary>
		private void scallButton_Click(object sender, System.EventArgs e) {
			if (ScallMode == false) {
					trackBar1.Enabled = false;
					playButton.Visible = false;
					pauseButton.Visible = false;
					stopButton.Visible = false;
					fwdButton.Visible = false;
					backButton.Visible = false;
					scallButton.Enabled = false;
					mrGroupBox.Enabled = false;
					mrGroupBox.Visible = false;
					datenGroupBox.Enabled = false;
					pointDelGroupBox.Enabled = false;
					scallHelpLabel.Visible = true;
					scallHelpLabel.Text = "基準となる物体の端をクリックしてください。";
					comboBox.Enabled = true;
					pictureBox1.Refresh();
					ScallMode = true;
			 } else {
				if (ScallLength > 0) {
					trackBar1.Enabled = true;
					playButton.Visible = true;
					pauseButton.Visible = true;
					stopButton.Visible = true;
					fwdButton.Visible = true;
					backButton.Visible = true;
					scallButton.Text = "設定開始";
					scallHelpLabel.Visible = false;
					scallTextBox.Enabled = false;
					comboBox.Enabled = false;
					mrGroupBox.Enabled = true;
					mrGroupBox.Visible = true;
					datenGroupBox.Enabled = true;
					pointDelGroupBox.Enabled = true;
					WriteBitmap();
					ScallMode = false;
					// Enlarged-mode click points are brought back to standard size, so cmChange
					// always refers to standard-size pixels like PosData.
					if (vsMode == 1) {
						scallPrex = (int)Math.Floor((double)scallPrex * 10 / 17 + 0.5);
						scallPrey = (int)Math.Floor((double)scallPrey * 10 / 17 + 0.5);
						scallEndx = (int)Math.Floor((double)scallEndx * 10 / 17 + 0.5);
						scallEndy = (int)Math.Floor((double)scallEndy * 10 / 17 + 0.5);
					}
					scallXDiff = scallPrex - scallEndx;
					scallYDiff = scallPrey - scallEndy;
					if(comboBox.SelectedIndex == 0){
						cmChange = Math.Floor((double.Parse(scallTextBox.Text) / Math.Sqrt(Math.Pow(scallXDiff, 2) + Math.Pow(scallYDiff, 2))) * 1000 + 0.5) / 1000;
					}else if(comboBox.SelectedIndex == 1){
						cmChange = Math.Floor((double.Parse(scallTextBox.Text) / 100 / Math.Sqrt(Math.Pow(scallXDiff, 2) + Math.Pow(scallYDiff, 2))) * 1000 + 0.5) / 1000;
					}else{
						cmChange = Math.Floor((double.Parse(scallTextBox.Text) / Math.Sqrt(Math.Pow(scallXDiff, 2) + Math.Pow(scallYDiff, 2))) * 1000 + 0.5) / 1000;
					}
				} else {
					MessageBox.Show("基準の長さが入力されていません！！\n数値を正の値で入力してください。", "設定未完了エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		#endregion
		#region 基準の長さ入力
		/// <summary>
		/// Text that does not parse becomes a length of 0 and the box is cleared, so completion is
		/// refused until a number is entered.
		/// </summary>
		private void scallTextBox_TextChanged(object sender, System.EventArgs e) {
			double inputScall;
			try {
				inputScall = double.Parse(scallTextBox.Text);
			} catch {
				inputScall = 0;
				scallTextBox.Text = "";
			}
			ScallLength = inputScall;
		}
		#endregion
		#region 設定を解除して自分を終了させるときの処理
		private void VideoForm_Closed(object sender, System.EventArgs e) {
			MForm.menuItem4.Enabled = false;
		}
		#endregion
		#region 動画ウインドウの打点を１個消す
		/// <summary>
		/// Acts only when the current frame has a point; it clears the point, lowers the count,
		/// raises both delete flags and redraws.
		/// </summary>
		private void cPDelButton_Click(object sender, System.EventArgs e) {
			if (PosData[trackBar1.Value,0] != -1) {
				PosData[trackBar1.Value, 0] = -1;
				PosData[trackBar1.Value, 1] = -1;
				protCount -= 1;
				currentDelDataT = 1;
				currentDelDataG = 1;
				WriteBitmap();
			}
		}
		#endregion
		#region 動画ウインドウの打点を全部消す
		private void aPDelButton_Click(object sender, System.EventArgs e) {
			for (int i = 0; i < AllFrame + 1; i++) {
				PosData[i, 0] = -1;
				PosData[i, 1] = -1;
			}
			// Calculation runs while protCount still holds the old count, so every derived array
			// is rebuilt at that length holding only the -1.1111 marker. The count is set to 0
			// afterwards.
			Calculation();
			allDelDataT = 1;
			allDelDataG = 1;
			protCount=0;
			WriteBitmap();
		}
		#endregion
		#region ほかのウインドが表 に来た場合の挙動(動画ウインドは一番後ろ)
		/// <summary>
		/// Cancels a pending repaint when focus leaves the form.
		/// </summary>
		private void VideoForm_Leave(object sender, System.EventArgs e) {
			videoActive = -1;
		}
		#endregion
		#region あなたが一番という場合の挙動（画面ウインドが一番うしろ）
		/// <summary>
		/// Asks timer1 to repaint the frame on its next tick.
		/// </summary>
		private void VideoForm_Enter(object sender, System.EventArgs e) {
			videoActive = 0;
		}
		#endregion
		#region ページ設定
		private void pageSetUpMenu_Click(object sender, System.EventArgs e) {
			// Each print command sets landscape before showing its dialog.
			pageSetupDialog1.PageSettings.Landscape = true;
			pageSetupDialog1.ShowDialog();
		}
		#endregion
		#region 印刷プレビュー
		private void previewMenu_Click(object sender, System.EventArgs e) {
			pageSetupDialog1.PageSettings.Landscape = true;
			// The capture must exist before the preview dialog asks printDocument1 to draw it.
			CaptureVForm();
			printPreviewDialog1.ShowDialog();
		}
		#endregion
		#region 印刷
		private void printMenu_Click(object sender, System.EventArgs e) {
			pageSetupDialog1.PageSettings.Landscape = true;
			DialogResult result = printDialog1.ShowDialog();
			if (result == DialogResult.OK) {
				CaptureVForm();
				// StandardPrintController prints without the default progress dialog.
				this.printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
				this.printDocument1.Print();
			}
		}
		#endregion
		#region 印刷するページ
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
			// Draws the captured form at the page origin with no scaling.
			e.Graphics.DrawImage(this.memoryImage,0,0);
		}
		#endregion
		#region 印刷プレビュー用のフォームキャプチャ
		/// <summary>
		/// Makes a bitmap the size of the form that matches the screen graphics, and copies the
		/// form's on-screen pixels into it, so anything covering the form at that moment is
		/// captured too. Both device contexts are released before their Graphics objects are
		/// disposed.
		/// </summary>
		void CaptureVForm() {
			Graphics myGraphics = this.CreateGraphics();
			Size s = this.Size;
			if (memoryImage != null) memoryImage.Dispose();
			memoryImage = new Bitmap(s.Width,s.Height,myGraphics);
			Graphics memoryGraphics = Graphics.FromImage(memoryImage);
			IntPtr dc1 = myGraphics.GetHdc();
			IntPtr dc2 = memoryGraphics.GetHdc();
			// Only the client area is copied into a bitmap sized to the whole form.
			BitBlt(dc2,0,0,this.ClientRectangle.Width,this.ClientRectangle.Height,dc1,0,0,MainForm.SRCCOPY);
			myGraphics.ReleaseHdc(dc1);
			memoryGraphics.ReleaseHdc(dc2);
			myGraphics.Dispose();
			memoryGraphics.Dispose();
		}
		#endregion
		#region ウインドウサイズ拡大
		/// <summary>
		/// Enlarged size is 1.7 times the standard one: 320 × 1.7 = 544 and 240 × 1.7 = 408. Stored
		/// points stay at standard size; vsMode 1 makes drawing and clicks scale them. The Checked
		/// test turns a repeat click into a no-op.
		/// </summary>
		private void wsizeLMenu_Click(object sender, System.EventArgs e) {
			if (wsizeLMenu.Checked == false) {
				this.Width = 670;
				this.Height = 546;
				panel1.Width = 544;
				panel1.Height = 408;
				pictureBox1.Width = 544;
				pictureBox1.Height = 408;
				VWset();
				wsizeLMenu.Checked = true;
				wsizeSMenu.Checked = false;
				vsMode = 1;
				WriteBitmap();
			}
		}
		#endregion
		#region ウィンドウサイズ標準化
		/// <summary>
		/// Restores the 320×240 picture and vsMode 0, then re-renders the frame at that size.
		/// </summary>
		private void wsizeSMenu_Click(object sender, System.EventArgs e) {
			if (wsizeSMenu.Checked == false) {
				this.Width = 446;
				this.Height = 381;
				panel1.Width = 320;
				panel1.Height = 240;
				pictureBox1.Width = 320;
				pictureBox1.Height = 240;
				VWset();
				wsizeSMenu.Checked = true;
				wsizeLMenu.Checked = false;
				vsMode = 0;
				WriteBitmap();
			}
		}
		#endregion
		#region 解析モードの切り替え
		/// <summary>
		/// 2D mode shows the direction buttons that Calculation reads for the axis signs; 1D mode
		/// hides them and shows re2dButton.
		/// </summary>
		private void anaMode2DMenu_Click(object sender, System.EventArgs e) {
			if (anaMode2DMenu.Checked == false) {
				anaMode = 2;
				anaMode2DMenu.Checked = true;
				anaMode1DMenu.Checked = false;
				groupBox1.Visible = true;
				re2dButton.Visible = false;
			}
		}
		private void anaMode1DMenu_Click(object sender, System.EventArgs e) {
			if (anaMode1DMenu.Checked == false) {
				anaMode = 1;
				anaMode1DMenu.Checked = true;
				anaMode2DMenu.Checked = false;
				re2dButton.Visible = true;
				groupBox1.Visible = false;
			}
		}

		/// <summary>
		/// Same switch back to 2D as the menu item.
		/// </summary>
		private void re2dButton_Click(object sender, System.EventArgs e) {
			if (anaMode2DMenu.Checked == false) {
				anaMode = 2;
				anaMode2DMenu.Checked = true;
				anaMode1DMenu.Checked = false;
				groupBox1.Visible = true;
				re2dButton.Visible = false;
			}
		}
		#endregion
		#region 操作準備用にいじる
		/// <summary>
		/// MForm.dOp1, dOp2 and dOp3 are checked in that order and the first equal to 1 decides.
		/// dOp1 allows only 2D, dOp2 only 1D, and dOp3 both with 2D selected; if none is 1, nothing
		/// changes.
		/// </summary>
		internal void SetUpMenu2() {
			if(MForm.dOp1 == 1){
				anaMode2DMenu.Enabled = true;
				anaMode1DMenu.Enabled = false;
				if(anaMode2DMenu.Checked == false){
					anaMode = 2;
					anaMode2DMenu.Checked = true;
					anaMode1DMenu.Checked = false;
					groupBox1.Visible = true;
					re2dButton.Visible = false;
				}
			} else if (MForm.dOp2 == 1) {
				anaMode2DMenu.Enabled = false;
				anaMode1DMenu.Enabled = true;
				if(anaMode1DMenu.Checked == false){
					anaMode = 1;
					anaMode1DMenu.Checked = true;
					anaMode2DMenu.Checked = false;
					re2dButton.Visible = true;
					groupBox1.Visible = false;
				}
			} else if (MForm.dOp3 == 1) {
				anaMode2DMenu.Enabled = true;
				anaMode1DMenu.Enabled = true;
				if(anaMode2DMenu.Checked == false){
					anaMode = 2;
					anaMode2DMenu.Checked = true;
					anaMode1DMenu.Checked = false;
					groupBox1.Visible = true;
					re2dButton.Visible = false;
				}
			}
		}
		#endregion
		#region オートロードなど（comboBoxにｍとcmを指定するはなし）
		/// <summary>
		/// Selects "m" as the default unit, then replaces the picture cursor with the embedded
		/// cursor resource.
		/// </summary>
		private void VideoForm_Load(object sender, System.EventArgs e) {
			SetUpMenu2();
			comboBox.SelectedIndex = 0;
			//オリジナルカーソル読み込み
			System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
			System.IO.Stream s = asm.GetManifestResourceStream("moa2d1_41.Cursor1.cur");
			pictureBox1.Cursor = new Cursor(s);
		}

		private void pictureBox1_MouseEnter(object sender, EventArgs e)
		{

		}
		#endregion
	}
}
