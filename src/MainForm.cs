/*
 * Hosts an MDI parent window that opens a video in a VideoForm child, saves and re-imports the
 * plotted points as a Shift-JIS CSV, opens table and graph child windows over that data, and
 * prints a screen capture of itself. VFormRelation builds a fresh VideoForm, and TryReadFile
 * enables the result menus and shows it; Save and Import then read and write that form's PosData,
 * TimeTable, protCount and cmChange. Each child receives references to the forms existing at its
 * creation through the public fields below. Load reads moa2d.inf into the option fields, and
 * SetUpMenu1 turns them into menu visibility. Printing copies the client area into memoryImage,
 * which PrintPage then draws.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

namespace moa2d1_41
{
	/// <summary>
	/// Every child form created here gets this instance through its MForm field.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		
		/// <summary>
		/// fullVideoName is the full path; videoFileName is its last segment, appended to child
		/// window titles.
		/// </summary>
		internal string fullVideoName;
		internal string videoFileName;
		/// <summary>
		/// Taken from the first line of moa2d.inf at Load.
		/// </summary>
		internal string password;

		//結果の表示形態
		internal int resultOp1;
		/// <summary>
		/// resultOp1 to resultOp4 come from fields 2 to 5 of moa2d.inf; SetUpMenu1 checks them in
		/// order, and the first one equal to 1 decides which of the table and graph menus are
		/// visible.
		/// </summary>
		internal int resultOp2;
		internal int resultOp3;
		internal int resultOp4;
		//分析結果
		internal int anaOp1;
		/// <summary>
		/// anaOp1 to anaOp3 come from fields 6 to 8 and choose between the first and second
		/// table/graph items, or both.
		/// </summary>
		internal int anaOp2;
		internal int anaOp3;
		//プロットデータ
		internal int dOp1;
		/// <summary>
		/// Read from fields 9 to 11 at Load and only stored by this class.
		/// </summary>
		internal int dOp2;
		internal int dOp3;

		internal string TempPath;

		internal System.Windows.Forms.MenuItem resultMenuItem;
		internal System.Windows.Forms.MenuItem tableMenuItem;
		internal System.Windows.Forms.MenuItem graphMenuItem;
		internal System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.OpenFileDialog openVideoFileDialog;
		private System.Windows.Forms.OpenFileDialog openDataFileDialog;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.MenuItem printMenuItem;
		private System.Windows.Forms.MenuItem printPreviewItem;
		private System.Windows.Forms.MenuItem printSetUpMenu;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem helpMenu;
		private System.Windows.Forms.MenuItem helpMenuItem;
		private System.Windows.Forms.MenuItem versionMenu;
		private System.Windows.Forms.MenuItem setMenu;
		private System.Windows.Forms.MenuItem envSetMenu;
		private System.Windows.Forms.MenuItem table1MenuItem;
		private System.Windows.Forms.MenuItem table2MenuItem;
		private System.Windows.Forms.MenuItem graph1MenuItem;
		private System.Windows.Forms.MenuItem graph2MenuItem;

		//フォーム間で値を渡すために必要なもの
		public VideoForm VForm;
		/// <summary>
		/// Each menu command that creates a child overwrites its field here, so later children
		/// receive the newest instance.
		/// </summary>
		public TableForm TForm;
		public GraphForm GForm;
		public PassForm PForm;
		public SetUpForm SForm;
		public VersionForm VerForm;
		public TableForm2 TForm2;
		public GraphForm2 GForm2;

		//印刷用のキャプチャー画像
		private System.Drawing.Bitmap memoryImage;

		/// <summary>
		/// Used only by CaptureScreen to copy window pixels into the print bitmap.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "BitBlt")]
		public static extern long BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

		/// <summary>
		/// GDI raster operation that copies source pixels unchanged to the destination.
		/// </summary>
		internal const int SRCCOPY = 0x00CC0020;

		internal int radius = 10;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		//	コンストラクタ
		public MainForm()
		{

			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.printSetUpMenu = new System.Windows.Forms.MenuItem();
			this.printPreviewItem = new System.Windows.Forms.MenuItem();
			this.printMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.resultMenuItem = new System.Windows.Forms.MenuItem();
			this.tableMenuItem = new System.Windows.Forms.MenuItem();
			this.table1MenuItem = new System.Windows.Forms.MenuItem();
			this.table2MenuItem = new System.Windows.Forms.MenuItem();
			this.graphMenuItem = new System.Windows.Forms.MenuItem();
			this.graph1MenuItem = new System.Windows.Forms.MenuItem();
			this.graph2MenuItem = new System.Windows.Forms.MenuItem();
			this.setMenu = new System.Windows.Forms.MenuItem();
			this.envSetMenu = new System.Windows.Forms.MenuItem();
			this.helpMenu = new System.Windows.Forms.MenuItem();
			this.helpMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.versionMenu = new System.Windows.Forms.MenuItem();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openVideoFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.openDataFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1,
																					  this.resultMenuItem,
																					  this.setMenu,
																					  this.helpMenu});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem2,
																					  this.menuItem9,
																					  this.menuItem4,
																					  this.menuItem5,
																					  this.menuItem10,
																					  this.printSetUpMenu,
																					  this.printPreviewItem,
																					  this.printMenuItem,
																					  this.menuItem6,
																					  this.menuItem7});
			this.menuItem1.Text = "ファイル";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "映像を開く";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 1;
			this.menuItem9.Text = "-";
			// 
			// menuItem4
			// 
			this.menuItem4.Enabled = false;
			this.menuItem4.Index = 2;
			this.menuItem4.Text = "データを保存する";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 3;
			this.menuItem5.Text = "データを取り込む";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 4;
			this.menuItem10.Text = "-";
			// 
			// printSetUpMenu
			// 
			this.printSetUpMenu.Index = 5;
			this.printSetUpMenu.Text = "ページ設定";
			this.printSetUpMenu.Click += new System.EventHandler(this.printSetUpMenu_Click);
			// 
			// printPreviewItem
			// 
			this.printPreviewItem.Index = 6;
			this.printPreviewItem.Text = "印刷プレビュー";
			this.printPreviewItem.Click += new System.EventHandler(this.printPreviewItem_Click);
			// 
			// printMenuItem
			// 
			this.printMenuItem.Index = 7;
			this.printMenuItem.Text = "印刷";
			this.printMenuItem.Click += new System.EventHandler(this.printMenuItem_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 8;
			this.menuItem6.Text = "-";
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 9;
			this.menuItem7.Text = "終了";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
			// 
			// resultMenuItem
			// 
			this.resultMenuItem.Enabled = false;
			this.resultMenuItem.Index = 1;
			this.resultMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.tableMenuItem,
																							this.graphMenuItem});
			this.resultMenuItem.Text = "表示";
			// 
			// tableMenuItem
			// 
			this.tableMenuItem.Index = 0;
			this.tableMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.table1MenuItem,
																						  this.table2MenuItem});
			this.tableMenuItem.Text = "分析結果(表)";
			// 
			// table1MenuItem
			// 
			this.table1MenuItem.Index = 0;
			this.table1MenuItem.Text = "距離・速度・加速度の分析";
			this.table1MenuItem.Click += new System.EventHandler(this.table1MenuItem_Click);
			// 
			// table2MenuItem
			// 
			this.table2MenuItem.Index = 1;
			this.table2MenuItem.Text = "エネルギーの分析";
			this.table2MenuItem.Click += new System.EventHandler(this.table2MenuItem_Click);
			// 
			// graphMenuItem
			// 
			this.graphMenuItem.Index = 1;
			this.graphMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.graph1MenuItem,
																						  this.graph2MenuItem});
			this.graphMenuItem.Text = "分析結果(グラフ)";
			// 
			// graph1MenuItem
			// 
			this.graph1MenuItem.Index = 0;
			this.graph1MenuItem.Text = "距離・速度・加速度の分析";
			this.graph1MenuItem.Click += new System.EventHandler(this.graph1MenuItem_Click);
			// 
			// graph2MenuItem
			// 
			this.graph2MenuItem.Index = 1;
			this.graph2MenuItem.Text = "エネルギーの分析";
			this.graph2MenuItem.Click += new System.EventHandler(this.graph2MenuItem_Click);
			// 
			// setMenu
			// 
			this.setMenu.Index = 2;
			this.setMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.envSetMenu});
			this.setMenu.MergeOrder = 5;
			this.setMenu.Text = "設定";
			// 
			// envSetMenu
			// 
			this.envSetMenu.Index = 0;
			this.envSetMenu.Text = "環境設定";
			this.envSetMenu.Click += new System.EventHandler(this.envSetMenu_Click);
			// 
			// helpMenu
			// 
			this.helpMenu.Index = 3;
			this.helpMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.helpMenuItem,
																					 this.menuItem12,
																					 this.versionMenu});
			this.helpMenu.MergeOrder = 6;
			this.helpMenu.Text = "ヘルプ";
			// 
			// helpMenuItem
			// 
			this.helpMenuItem.Index = 0;
			this.helpMenuItem.Text = "MOA2Dのヘルプ";
			this.helpMenuItem.Click += new System.EventHandler(this.helpMenuItem_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 1;
			this.menuItem12.Text = "-";
			// 
			// versionMenu
			// 
			this.versionMenu.Index = 2;
			this.versionMenu.Text = "バージョン情報";
			this.versionMenu.Click += new System.EventHandler(this.versionMenu_Click);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.OverwritePrompt = false;
			this.saveFileDialog1.RestoreDirectory = true;
			this.saveFileDialog1.Title = "データに名前をつけて保存する";
			// 
			// openVideoFileDialog
			// 
			this.openVideoFileDialog.Title = "映像を開く";
			// 
			// openDataFileDialog
			// 
			this.openDataFileDialog.Title = "データを取り込む";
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
			this.printPreviewDialog1.Location = new System.Drawing.Point(22, 42);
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
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(792, 545);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Menu = this.mainMenu1;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MOA-2D";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
			this.Load += new System.EventHandler(this.MainForm_Load);

		}
		#endregion

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			MainForm MainProc = new MainForm();
			
			Application.Run(MainProc);
		}

		//フォーム間で値を渡すために必要なもの
		void VFormRelation()
		{
			// The table and graph references are copied at this moment, so a table or graph opened
			// later is not handed to this VideoForm here.
			VideoForm VProc = new VideoForm();
			VProc.MForm = this;
			VProc.TForm = TForm;
			VProc.GForm = GForm;
			VProc.TForm2 = TForm2;
			VProc.GForm2 = GForm2;

			VForm = VProc;

			// Becomes a child inside this window but stays hidden until TryReadFile succeeds.
			VProc.MdiParent = this;
		}

		void TryReadFile()
		{
			// The result menus and Save are enabled before ReadFile shows the video window, whose
			// menu bar copies this menu then; they are not disabled again here.
			resultMenuItem.Enabled = true;
			if(tableMenuItem.Enabled==false)
			{
				tableMenuItem.Enabled = true;
			}
			if(graphMenuItem.Enabled==false)
			{
				graphMenuItem.Enabled = true;
			}
			if(menuItem4.Enabled==false)
			{
				menuItem4.Enabled = true;
			}
			// VForm is assigned even when ReadFile fails, so Save and the table/graph commands
			// still act on the hidden form.
			if(VForm.ReadFile()==true)
			{
				VForm.Show();
			}
		}

		//映像を開くコマンド（ビデオフォームを表示）
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			
			openVideoFileDialog.Filter = "メディアファイル (*.mpg, *.mpeg, *.avi, *.wmv ,etc)|*.mpg;*.mpeg;*.avi;*.wma;*.mov;*.wav;*.wmv;*.WMV;";
			if(DialogResult.OK == openVideoFileDialog.ShowDialog())
			{
				VFormRelation();
				fullVideoName = openVideoFileDialog.FileName;
				// The last backslash-separated segment is the file name, e.g. C:\v\a.avi gives
				// a.avi; a path with no backslash is used whole.
				string[] splitName = openVideoFileDialog.FileName.Split(new char[] { '\\' });
				videoFileName = splitName[splitName.GetUpperBound(0)];
				
				TryReadFile();
			}
		}

		//終了コマンド
		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		//データを保存するコマンド
		//csvを開けてデータをセーブ
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			
			//データがないとき警告して抜ける
			if(VForm.protCount==0)
			{
				MessageBox.Show("点を１つ以上打って下さい!!", "データがありません",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return ;
			}
			
			saveFileDialog1.Filter = "MOA2Dファイル(*.csv)|*.csv;";
			// OverwritePrompt is off in InitializeComponent, so the overwrite question is asked
			// below instead.
			if(saveFileDialog1.ShowDialog()==DialogResult.OK)
			{
				String FName = saveFileDialog1.FileName;
				DialogResult result;
				
				if (System.IO.File.Exists(FName))
				{
					result = MessageBox.Show(FName +"はすでに存在しています。\n上書きしますか？","確認",MessageBoxButtons.YesNo,MessageBoxIcon.Information);
					if(result==DialogResult.Yes)
					{
						// Deleting first lets FileMode.CreateNew succeed; answering No returns
						// without writing anything.
						System.IO.File.Delete(FName);
					}
					else return;
				}
				//ファイルが存在しなかった場合
				System.IO.FileStream fs = new System.IO.FileStream(FName, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write, System.IO.FileShare.None);
				// Shift-JIS here matches the encoding that the import command reads with.
				System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.GetEncoding("sjis"));

				// StreamWriterの書き込み。書き込んだら、必ず閉じる。
				sw.Write("ファイル名\n" + fullVideoName + ",\n\n");
				// The import command depends on this layout: the path on the second line, then
				// "time,x,y," rows, then the plot-count block, then an optional scale block.
				sw.Write("時間(秒)(動画の頭から),X座標,Y座標,\n");
				// The bound is inclusive, so PosData and TimeTable need AllFrame+1 rows; frames
				// whose x is -1 carry no point and are skipped.
				for(int i=0 ; i<=VForm.AllFrame ; i++)
				{
					if(VForm.PosData[i,0]!=-1)
					{
						sw.Write(VForm.TimeTable[i] + "," + VForm.PosData[i,0] + "," + VForm.PosData[i,1] + ",\n");
					}
				}
				sw.Write("\nプロット回数,\n" + VForm.protCount + ",\n\n");
				if(VForm.cmChange!=0)
				{
					// Written only when a scale exists; import reads the scale from the second and
					// fourth tokens after the count.
					sw.Write("基準の長さ(m/ピクセル),\n" + VForm.cmChange + ",\n基準の長さ(m),\n" + VForm.ScallLength + ",\n\n");
				}
				sw.Write("時間(秒)最初のプロットから,移動距離m(x方向),移動距離m(y方向),速度m/秒(x方向),速度m/秒(y方向),加速度m/秒/秒(x方向),加速度m/秒/秒(y方向),\n");
				//距離のcalculation
				if(VForm.cmChange!=0)
				{
					// Calculation fills the distance, velocity and acceleration arrays before they
					// are read, and rows are written only when anaMode is 2.
					VForm.Calculation();
					//加速度が求められる場合のみ表示する
					if(VForm.anaMode==2)
					{
						for(int i=0 ; i<VForm.protCount ; i++)
						{
							// Entries equal to -1.1111 are left out: such a distance skips the
							// row, and such a velocity or acceleration becomes null, which
							// concatenates as empty text so the columns stay aligned.
							if(VForm.xDisData[i]!=-1.1111)
							{
								string strxVel = VForm.xVelData[i].ToString();
								string stryVel = VForm.yVelData[i].ToString();
								string strxAcc = VForm.xAccData[i].ToString();
								string stryAcc = VForm.yAccData[i].ToString();
								if(VForm.xVelData[i]==-1.1111)
								{
									strxVel = null;
									stryVel = null;
								}
								if(VForm.xAccData[i]==-1.1111)
								{
									strxAcc = null;
									stryAcc = null;
								}
								sw.Write(VForm.TimeData[i] + "," + VForm.xDisData[i] + "," + VForm.yDisData[i] + "," + strxVel + "," + stryVel + "," + strxAcc + "," + stryAcc + "\n");
							}
						}
					}
				}
				// Closing the writer flushes it and also closes the underlying FileStream.
				sw.Close();
			}
		}
		
		//データを取り込むコマンド
		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			
			openDataFileDialog.Filter = "MOA-2Dファイル(*.csv)|*.csv;";
			try
			{
				if(openDataFileDialog.ShowDialog() == DialogResult.OK)
				{
					String FName = openDataFileDialog.FileName;
					System.IO.FileStream fs = new System.IO.FileStream(FName, System.IO.FileMode.Open);
					System.IO.StreamReader sr = new System.IO.StreamReader(fs, System.Text.Encoding.GetEncoding("sjis"));
					// The whole file is read into one string before any parsing.
					String line = sr.ReadToEnd();
					sr.Close();
					fs.Close();

					// Only commas split the text, so tokens keep newlines: for a saved file [0] is
					// "header\npath", [4] is "\nt0", [5] x0, [6] y0, [7] "\nt1", and so on.
					String[] colSplitLine = line.Split( new char[] {','});							//カンマで切る

					String[] str1 = colSplitLine[0].Split( new char[] {'\n'});						//ファイル名だけ取り出す
					// Splitting token 0 on '\n' puts the path at index 1.
					fullVideoName = str1[1];
					// LastIndexOf gives -1 when there is no backslash, so adding 1 keeps the whole
					// string.
					videoFileName = fullVideoName.Substring(fullVideoName.LastIndexOf('\\') + 1);

					//データを取れるところまで取る
					int length = colSplitLine.Length;
					// If the marker is never found, endLength stays 4 and no data rows are read.
					int endLength = 4;
					string endstr = "プロット回数";

					for(int i=4 ; i<length ; i++)
					{
						int findstrNum = colSplitLine[i].IndexOf(endstr);
						// The test needs a match after position 0, which a saved file provides
						// because the marker token starts with a newline.
						if(findstrNum>0)
						{
							endLength = i;
							break;
						}
					}
					string[] readData = new string[endLength-4];
					int x=0;
					for(int i=4 ; i<endLength ; i++)
					{
						readData[x] = colSplitLine[i];
						x++;
					}
					//分割
					string[] setTime = new string[(endLength-4)/3];
					string[] setPosData = new string[(endLength-4)/3];
					string[] setPosData2 =new string[(endLength-4)/3];
					int t1 = 1;
					int t2 = 2;
					int t=0;
					int t3=0;
					int t4=0;
					for(int i=0 ; i<endLength-4 ; i++)
					{
						if(3*t==i)	
						{
							setTime[t] = readData[i];
							t++;
						}
						if((t1+3*t3)==i)	
						{
							setPosData[t3] = readData[i];
							t3++;
						}
						if((t2+3*t4)==i)
						{
							setPosData2[t4] = readData[i];
							t4++;
						}
					}
					//最後にデータをメンバに入れて終了
					try
					{
					//他のフォームを呼ぶ
						VFormRelation();
						// The video is loaded into a new VideoForm first, so the positions below
						// land in that form's fresh arrays.
						TryReadFile();
						//今のmtとメンバのTimeTableが同じと取ってきたデータがposDataに入る
						int mt=0;
						for(int i=0 ; i<=VForm.AllFrame ; i++)
						{
							// Frames are walked in order and compared by exact equality with the
							// current row's time; with no data rows, setTime[0] throws here.
							if(VForm.TimeTable[i]==double.Parse(setTime[mt]))
							{
								VForm.PosData[i,0] = int.Parse(setPosData[mt]);
								VForm.PosData[i,1] = int.Parse(setPosData2[mt]);
								// mt stops at the last row instead of moving past it, so
								// setTime[mt] stays in range.
								if(mt<(endLength-4)/3-1)
								{
									mt++;
								}
							}
						}
						// int.Parse accepts the leading newline in "\n<count>".
						VForm.protCount = int.Parse(colSplitLine[endLength+1]);
						try
						{
							// When no scale block was saved, token endLength+3 is a column
							// heading, so parsing fails and the catch sets cmChange to 0, which
							// makes the table and graph commands refuse to open.
							VForm.cmChange = double.Parse(colSplitLine[endLength+3]);
							VForm.scallTextBox.Text = colSplitLine[endLength+5];
						}
						catch
						{
							VForm.cmChange = 0;
							VForm.scallTextBox.Text = "null";
						}
						//読み込む時映像ファイルが見つからない場合
					}
					catch(System.Exception ex) when (ex is System.Runtime.InteropServices.COMException || !System.IO.File.Exists(fullVideoName))
					{
						try
						{
							DialogResult result = MessageBox.Show("映像ファイルが見つかりません\n映像ファイルを選択してください","映像ファイルが見つかりません",MessageBoxButtons.OK,MessageBoxIcon.Question);
							if(result == DialogResult.OK)
							{
								openVideoFileDialog.Filter = "メディアファイル (*.mpg *.mpeg *.avi *.wma *.mov *.wav)|*.mpg;*.mpeg;*.avi;*.wma;*.mov;*.wav;";
								if(DialogResult.OK == openVideoFileDialog.ShowDialog())
								{
									// The load is repeated with the chosen file; cancelling either
									// dialog leaves without loading data, and any exception shows
									// the invalid-data message.
									VFormRelation();
									fullVideoName = openVideoFileDialog.FileName;
									string[] splitName = openVideoFileDialog.FileName.Split(new char[] { '\\' });
									videoFileName = splitName[splitName.GetUpperBound(0)];
				
									TryReadFile();
							
									int mt=0;
									for(int i=0 ; i<=VForm.AllFrame ; i++)
									{
										if(VForm.TimeTable[i]==double.Parse(setTime[mt]))
										{
											VForm.PosData[i,0] = int.Parse(setPosData[mt]);
											VForm.PosData[i,1] = int.Parse(setPosData2[mt]);
											if(mt<(endLength-4)/3-1)
											{
												mt++;
											}
										}
									}
									VForm.protCount = int.Parse(colSplitLine[endLength+1]);
									try
									{
										VForm.cmChange = double.Parse(colSplitLine[endLength+3]);
										VForm.scallTextBox.Text = colSplitLine[endLength+5];
									}
									catch
									{
										VForm.cmChange = 0;
										VForm.scallTextBox.Text = "null";
									}
								}
							}
						}
						catch
						{
							MessageBox.Show("このファイルのデータ有効ではありません。\nこのソフトでは読み込めません。","ファイル読み込みエラー",MessageBoxButtons.OK,MessageBoxIcon.Question);
						}
					}
				}
			}
			catch
			{
				MessageBox.Show("このファイルは有効ではありません。\nこのソフトでは読み込めません。","ファイル読み込みエラー",MessageBoxButtons.OK,MessageBoxIcon.Question);
			}
		}

		//MOA2D終了時に確認が出る
		private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Every close, including the exit command, comes here; No cancels it.
			DialogResult result = MessageBox.Show("ソフトを終了します。よろしいですか？","終了の確認",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
			if(result == DialogResult.No )
			{
				//キャンセルされたとき
				e.Cancel=true;
			}
			if(result == DialogResult.Yes)
			{
				e.Cancel=false;
			}
		}

		//印刷系のプログラムはここから
		//
		//
		//印刷プレビュー
		private void printPreviewItem_Click(object sender, System.EventArgs e)
		{
			// pageSetupDialog1 is bound to printDocument1, so this landscape setting is also used
			// by preview and print.
			pageSetupDialog1.PageSettings.Landscape = true;					//横で印刷
			// PrintPage draws memoryImage, so the capture must be taken before the preview
			// renders.
			CaptureScreen();
			printPreviewDialog1.ShowDialog();
		}
		//ページ設定ダイアログ
		private void printSetUpMenu_Click(object sender, System.EventArgs e)
		{
			pageSetupDialog1.PageSettings.Landscape = true;					//横で印刷
			pageSetupDialog1.ShowDialog();
		}
		//印刷コマンド
		private void printMenuItem_Click(object sender, System.EventArgs e)
		{
			pageSetupDialog1.PageSettings.Landscape = true;					//横で印刷
			DialogResult result = printDialog1.ShowDialog();
			//印刷ダイアログでOKが押されたら印刷が行われる
			if(result==DialogResult.OK)
			{
				CaptureScreen();
				// StandardPrintController prints without the default progress dialog.
				printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
				printDocument1.Print();
			}
		}

		// PrintDocument のデフォルトイベント PrintPageは引数に PrintPageEventArgsをもつ。
		// ここのGraphicインスタンスを通して、紙に印刷ができる。
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Draws the capture at the page origin at its own size, on a single page because
			// HasMorePages is never set.
			e.Graphics.DrawImage(this.memoryImage, 0, 0);		
		}

		private void CaptureScreen()
		{
			//今フォーム上に描かれている画像をメモリイメージにコピーする。
		
			Graphics myGraphics = this.CreateGraphics();		
			Size s = this.Size;					
			// The previous capture is disposed so that repeated prints do not keep old bitmaps
			// alive.
			if (memoryImage != null) memoryImage.Dispose();
			// The bitmap uses the outer window size, but BitBlt copies only a client-area-sized
			// block from the client DC origin.
			memoryImage = new Bitmap(s.Width, s.Height, myGraphics);									
			Graphics memoryGraphics = Graphics.FromImage(memoryImage);
			
			//myGraphicsのデバイスコンテキストハンドルを取得する。
			IntPtr mydc = myGraphics.GetHdc();							
		
			//memoryGraphicsのデバイスコンテキストハンドルを取得する。
			IntPtr memorydc = memoryGraphics.GetHdc();					
		
			//フォームのキャプチャー画像をメモリイメージにビットブロック転送する
			BitBlt(memorydc, 0, 0, ClientRectangle.Width, ClientRectangle.Height,mydc, 0, 0,SRCCOPY);	
		
			//後かたづけ
			myGraphics.ReleaseHdc(mydc);					
			// Both DCs are released before their Graphics objects are disposed, as GetHdc
			// requires.
			memoryGraphics.ReleaseHdc(memorydc);		
			myGraphics.Dispose();
			memoryGraphics.Dispose();
		}

		private void envSetMenu_Click(object sender, System.EventArgs e)
		{
			PassForm PProc = new PassForm();
			PForm = PProc;
			PProc.MForm = this;
			// Shown modally, so this handler returns only after PassForm closes.
			PProc.ShowDialog();
		}

		private void table1MenuItem_Click(object sender, System.EventArgs e)
		{
			// The form is created and parented before the scale check, so TForm points to it even
			// when it is never shown. The result menu stays disabled until TryReadFile, so VForm
			// is already set when this runs.
			TableForm TProc = new TableForm();
			TProc.MForm = this;
			TProc.GForm = GForm;
			TProc.VForm = VForm;

			TForm = TProc;

			TProc.MdiParent = this;
			if(VForm.cmChange==0)
			{
				MessageBox.Show("基準の長さが設定されていません！！","設定未完了エラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}else
			{
			TProc.Show();
			// The title is extended after Show, e.g. "title-a.avi".
			TProc.Text = TProc.Text + "-" + videoFileName;
			}
		}

		private void graph1MenuItem_Click(object sender, System.EventArgs e)
		{
			GraphForm GProc = new GraphForm();
			GProc.VForm = VForm;
			GProc.TForm = TForm;
			GProc.MForm = this;

			GForm = GProc;
			GProc.MdiParent = this;

			if(VForm.cmChange==0)
			{
				MessageBox.Show("基準の長さが設定されていません！！","設定未完了エラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}else
			{
				GProc.Show();
				GProc.Text = GProc.Text + "-" + videoFileName;
			}
		}

		private void MainForm_Load(object sender, System.EventArgs e)
		{
			SplashForm SplProc = new SplashForm();
			// Refresh paints the splash immediately, because it is closed again before any message
			// loop would get to paint it.
			SplProc.Show();
			SplProc.Refresh();
			SplProc.Close();
			SplProc.Dispose();
			
			TempPath = System.IO.Path.GetTempPath();
			// moa2d.inf must exist in the program folder; if it is missing, File.OpenRead throws
			// out of Load.
			FileStream fs = File.OpenRead(System.Windows.Forms.Application.StartupPath + "\\moa2d.inf");
			StreamReader sr = new StreamReader(fs,System.Text.Encoding.Default);
			String line = sr.ReadToEnd();
			string[] strarry;
			char[] linesep = {'\n'};
			strarry = line.Split(linesep);
			
			int len = strarry[0].Length-1;

			// Drops the line's last character, which for CRLF files is the '\r' left after
			// splitting on '\n'; int.Parse below tolerates that trailing whitespace.
			password = strarry[0].Substring(0,len);
			if(strarry[1]==strarry[2]){strarry[1].Remove(0,1);}														//emptyという文字消す
			resultOp1 = int.Parse(strarry[2]);
			resultOp2 = int.Parse(strarry[3]);
			resultOp3 = int.Parse(strarry[4]);
			resultOp4 = int.Parse(strarry[5]);

			anaOp1 = int.Parse(strarry[6]);
			anaOp2 = int.Parse(strarry[7]);
			anaOp3 = int.Parse(strarry[8]);

			dOp1 = int.Parse(strarry[9]);
			dOp2 = int.Parse(strarry[10]);
			dOp3 = int.Parse(strarry[11]);

			// Menu visibility is applied only after all the option fields are parsed.
			SetUpMenu1();
			sr.Close();
		}

		//セットアップフォーム
		internal void SFormRelation()
		{
			SetUpForm SProc = new SetUpForm();
			SForm = SProc;
			SProc.MForm = this;
			SProc.ShowDialog();
		}

		/// <summary>
		/// Each chain takes its first flag equal to 1, e.g. resultOp1=0 and resultOp2=1 shows the
		/// table menu and hides the graph menu; if no flag is 1, visibility is left unchanged.
		/// </summary>
		internal void SetUpMenu1()
		{
			//表の処理
			
			//両方表示
			if(resultOp1==1)
			{
				tableMenuItem.Visible = true;
				graphMenuItem.Visible = true;
			}
			//表のみ表示
			else if(resultOp2==1)
			{
				tableMenuItem.Visible = true;
				graphMenuItem.Visible = false;
			}
			//グラフのみ表示
			else if(resultOp3==1)
			{
				tableMenuItem.Visible = false;
				graphMenuItem.Visible = true;
			}
			//両方非表示
			else if(resultOp4==1)
			{
				tableMenuItem.Visible = false;
				graphMenuItem.Visible = false;
			}

			//結果の処理
			//一種類
			if(anaOp1==1)
			{
				table1MenuItem.Visible = true;
				table2MenuItem.Visible = false;
				graph1MenuItem.Visible = true;
				graph2MenuItem.Visible = false;
			}
			//ニ種類
			else if(anaOp2==1)
			{
				table1MenuItem.Visible = false;
				table2MenuItem.Visible = true;
				graph1MenuItem.Visible = false;
				graph2MenuItem.Visible = true;
			}
			//全部
			else if(anaOp3==1)
			{
				table1MenuItem.Visible = true;
				table2MenuItem.Visible = true;
				graph1MenuItem.Visible = true;
				graph2MenuItem.Visible = true;
			}

		}

		private void versionMenu_Click(object sender, System.EventArgs e)
		{
			VersionForm VerProc = new VersionForm();
			VerProc.ShowDialog();
		}

		private void table2MenuItem_Click(object sender, System.EventArgs e)
		{
			TableForm2 TProc2 = new TableForm2();
			TProc2.MForm = this;
			// As in table1MenuItem_Click, the form is registered before the cmChange check and is
			// not shown when no scale is set.
			TProc2.GForm2 = GForm2;
			TProc2.VForm = VForm;

			TForm2 = TProc2;

			TProc2.MdiParent = this;
			if(VForm.cmChange==0)
			{
				MessageBox.Show("基準の長さが設定されていません！！","設定未完了エラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}else
			{
				TProc2.Show();
				TProc2.Text = TProc2.Text + "-" + videoFileName;
			}
			
		}

		private void graph2MenuItem_Click(object sender, System.EventArgs e)
		{
			GraphForm2 GProc2 = new GraphForm2();
			GProc2.VForm = VForm;
			GProc2.TForm2 = TForm2;
			GProc2.MForm = this;

			GForm2 = GProc2;
			GProc2.MdiParent = this;

			if(VForm.cmChange==0)
			{
				MessageBox.Show("基準の長さが設定されていません！！","設定未完了エラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}else
			{
				GProc2.Show();
				GProc2.Text = GProc2.Text + "-" + videoFileName;
			}
		}

		private void helpMenuItem_Click(object sender, System.EventArgs e)
		{
			// help.chm is expected in the program's startup folder.
			Help.ShowHelp(this,System.Windows.Forms.Application.StartupPath+"\\help.chm");
		}
	}
}
