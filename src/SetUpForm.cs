using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace moa2d1_41
{
	/// <summary>
	/// 環境設定のダイアログです。結果の表示形態、分析結果、プロットデータを選び、moa2d.infに書き込みます。
	/// </summary>
	public class SetUpForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must be assigned before the form is shown, since Load and OK both read it.
		/// </summary>
		public MainForm MForm;//MainForm型参照多重定義型オブジェクト宣言
		private System.Windows.Forms.GroupBox resultGroupBox;
		internal System.Windows.Forms.RadioButton result1RadioButton;
		internal System.Windows.Forms.RadioButton result2RadioButton;
		internal System.Windows.Forms.RadioButton result3RadioButton;
		internal System.Windows.Forms.RadioButton result4RadioButton;
		private System.Windows.Forms.GroupBox anaGroupBox;
		internal System.Windows.Forms.RadioButton ana1RadioButton;
		internal System.Windows.Forms.RadioButton ana2RadioButton;
		internal System.Windows.Forms.RadioButton ana3RadioButton;
		private System.Windows.Forms.GroupBox dataGroupBox;
		internal System.Windows.Forms.RadioButton d1RadioButton;
		internal System.Windows.Forms.RadioButton d2RadioButton;
		internal System.Windows.Forms.RadioButton d3RadioButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SetUpForm()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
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
			this.resultGroupBox = new System.Windows.Forms.GroupBox();
			this.result1RadioButton = new System.Windows.Forms.RadioButton();
			this.result2RadioButton = new System.Windows.Forms.RadioButton();
			this.result3RadioButton = new System.Windows.Forms.RadioButton();
			this.result4RadioButton = new System.Windows.Forms.RadioButton();
			this.anaGroupBox = new System.Windows.Forms.GroupBox();
			this.ana1RadioButton = new System.Windows.Forms.RadioButton();
			this.ana2RadioButton = new System.Windows.Forms.RadioButton();
			this.ana3RadioButton = new System.Windows.Forms.RadioButton();
			this.dataGroupBox = new System.Windows.Forms.GroupBox();
			this.d1RadioButton = new System.Windows.Forms.RadioButton();
			this.d2RadioButton = new System.Windows.Forms.RadioButton();
			this.d3RadioButton = new System.Windows.Forms.RadioButton();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.resultGroupBox.SuspendLayout();
			this.anaGroupBox.SuspendLayout();
			this.dataGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// resultGroupBox
			// 
			this.resultGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.result4RadioButton,
																						this.result3RadioButton,
																						this.result2RadioButton,
																						this.result1RadioButton});
			this.resultGroupBox.Location = new System.Drawing.Point(8, 8);
			this.resultGroupBox.Name = "resultGroupBox";
			this.resultGroupBox.Size = new System.Drawing.Size(248, 120);
			this.resultGroupBox.TabIndex = 0;
			this.resultGroupBox.TabStop = false;
			this.resultGroupBox.Text = "結果の表示";
			// 
			// result1RadioButton
			// 
			this.result1RadioButton.Location = new System.Drawing.Point(16, 16);
			this.result1RadioButton.Name = "result1RadioButton";
			this.result1RadioButton.Size = new System.Drawing.Size(216, 24);
			this.result1RadioButton.TabIndex = 0;
			this.result1RadioButton.Text = "表とグラフ";
			// 
			// result2RadioButton
			// 
			this.result2RadioButton.Location = new System.Drawing.Point(16, 40);
			this.result2RadioButton.Name = "result2RadioButton";
			this.result2RadioButton.Size = new System.Drawing.Size(216, 24);
			this.result2RadioButton.TabIndex = 1;
			this.result2RadioButton.Text = "表のみ";
			// 
			// result3RadioButton
			// 
			this.result3RadioButton.Location = new System.Drawing.Point(16, 64);
			this.result3RadioButton.Name = "result3RadioButton";
			this.result3RadioButton.Size = new System.Drawing.Size(216, 24);
			this.result3RadioButton.TabIndex = 2;
			this.result3RadioButton.Text = "グラフのみ";
			// 
			// result4RadioButton
			// 
			this.result4RadioButton.Location = new System.Drawing.Point(16, 88);
			this.result4RadioButton.Name = "result4RadioButton";
			this.result4RadioButton.Size = new System.Drawing.Size(216, 24);
			this.result4RadioButton.TabIndex = 3;
			this.result4RadioButton.Text = "表示しない";
			// 
			// anaGroupBox
			// 
			this.anaGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.ana3RadioButton,
																						this.ana2RadioButton,
																						this.ana1RadioButton});
			this.anaGroupBox.Location = new System.Drawing.Point(8, 136);
			this.anaGroupBox.Name = "anaGroupBox";
			this.anaGroupBox.Size = new System.Drawing.Size(248, 96);
			this.anaGroupBox.TabIndex = 1;
			this.anaGroupBox.TabStop = false;
			this.anaGroupBox.Text = "分析結果";
			// 
			// ana1RadioButton
			// 
			this.ana1RadioButton.Location = new System.Drawing.Point(16, 16);
			this.ana1RadioButton.Name = "ana1RadioButton";
			this.ana1RadioButton.Size = new System.Drawing.Size(216, 24);
			this.ana1RadioButton.TabIndex = 0;
			this.ana1RadioButton.Text = "距離・速度・加速度のみ";
			// 
			// ana2RadioButton
			// 
			this.ana2RadioButton.Location = new System.Drawing.Point(16, 40);
			this.ana2RadioButton.Name = "ana2RadioButton";
			this.ana2RadioButton.Size = new System.Drawing.Size(216, 24);
			this.ana2RadioButton.TabIndex = 1;
			this.ana2RadioButton.Text = "エネルギーのみ";
			// 
			// ana3RadioButton
			// 
			this.ana3RadioButton.Location = new System.Drawing.Point(16, 64);
			this.ana3RadioButton.Name = "ana3RadioButton";
			this.ana3RadioButton.Size = new System.Drawing.Size(216, 24);
			this.ana3RadioButton.TabIndex = 2;
			this.ana3RadioButton.Text = "すべて";
			// 
			// dataGroupBox
			// 
			this.dataGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.d3RadioButton,
																						this.d2RadioButton,
																						this.d1RadioButton});
			this.dataGroupBox.Location = new System.Drawing.Point(8, 240);
			this.dataGroupBox.Name = "dataGroupBox";
			this.dataGroupBox.Size = new System.Drawing.Size(248, 96);
			this.dataGroupBox.TabIndex = 2;
			this.dataGroupBox.TabStop = false;
			this.dataGroupBox.Text = "プロットデータ";
			// 
			// d1RadioButton
			// 
			this.d1RadioButton.Location = new System.Drawing.Point(16, 16);
			this.d1RadioButton.Name = "d1RadioButton";
			this.d1RadioButton.Size = new System.Drawing.Size(216, 24);
			this.d1RadioButton.TabIndex = 0;
			this.d1RadioButton.Text = "二次元のみ";
			// 
			// d2RadioButton
			// 
			this.d2RadioButton.Location = new System.Drawing.Point(16, 40);
			this.d2RadioButton.Name = "d2RadioButton";
			this.d2RadioButton.Size = new System.Drawing.Size(216, 24);
			this.d2RadioButton.TabIndex = 1;
			this.d2RadioButton.Text = "一次元のみ";
			// 
			// d3RadioButton
			// 
			this.d3RadioButton.Location = new System.Drawing.Point(16, 64);
			this.d3RadioButton.Name = "d3RadioButton";
			this.d3RadioButton.Size = new System.Drawing.Size(216, 24);
			this.d3RadioButton.TabIndex = 2;
			this.d3RadioButton.Text = "両方";
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(96, 344);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 3;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(181, 344);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = "キャンセル";
			// 
			// SetUpForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(264, 376);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cancelButton,
																		  this.okButton,
																		  this.dataGroupBox,
																		  this.anaGroupBox,
																		  this.resultGroupBox});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetUpForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "環境設定";
			this.Load += new System.EventHandler(this.SetUpForm_Load);
			this.resultGroupBox.ResumeLayout(false);
			this.anaGroupBox.ResumeLayout(false);
			this.dataGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		//今の設定をラジオボタンに入れる
		private void SetUpForm_Load(object sender, System.EventArgs e)
		{
			// Only the value 1 checks a button. If a group has no flag at 1, nothing in it is
			// checked. If it has several, the last one set wins, because checking a radio button
			// unchecks its siblings.
			result1RadioButton.Checked = MForm.resultOp1 == 1;
			result2RadioButton.Checked = MForm.resultOp2 == 1;
			result3RadioButton.Checked = MForm.resultOp3 == 1;
			result4RadioButton.Checked = MForm.resultOp4 == 1;
			ana1RadioButton.Checked = MForm.anaOp1 == 1;
			ana2RadioButton.Checked = MForm.anaOp2 == 1;
			ana3RadioButton.Checked = MForm.anaOp3 == 1;
			d1RadioButton.Checked = MForm.dOp1 == 1;
			d2RadioButton.Checked = MForm.dOp2 == 1;
			d3RadioButton.Checked = MForm.dOp3 == 1;
		}

		//設定をメインフォームに入れ、moa2d.infに書き込んでメニューを作り直す
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Each group writes back a single 1 and the rest 0, or all 0 when nothing in it was
			// checked.
			MForm.resultOp1 = result1RadioButton.Checked ? 1 : 0;
			MForm.resultOp2 = result2RadioButton.Checked ? 1 : 0;
			MForm.resultOp3 = result3RadioButton.Checked ? 1 : 0;
			MForm.resultOp4 = result4RadioButton.Checked ? 1 : 0;
			MForm.anaOp1 = ana1RadioButton.Checked ? 1 : 0;
			MForm.anaOp2 = ana2RadioButton.Checked ? 1 : 0;
			MForm.anaOp3 = ana3RadioButton.Checked ? 1 : 0;
			MForm.dOp1 = d1RadioButton.Checked ? 1 : 0;
			MForm.dOp2 = d2RadioButton.Checked ? 1 : 0;
			MForm.dOp3 = d3RadioButton.Checked ? 1 : 0;

			//MainForm_Loadが読む並び：0行目パスワード、1行目空、2～11行目フラグ
			int[] flags = {MForm.resultOp1, MForm.resultOp2, MForm.resultOp3, MForm.resultOp4,
							 MForm.anaOp1, MForm.anaOp2, MForm.anaOp3, MForm.dOp1, MForm.dOp2, MForm.dOp3};
			// Replaces the whole file, in the system's default ANSI encoding. MForm already holds
			// the new values if this throws.
			StreamWriter sw = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\moa2d.inf", false, System.Text.Encoding.Default);
			sw.NewLine = "\r\n";
			sw.WriteLine(MForm.password);
			sw.WriteLine();
			foreach(int flag in flags)
			{
				sw.WriteLine(flag);
			}
			sw.Close();

			MForm.SetUpMenu1();
			// VForm may be null, and its menu is rebuilt only while it is visible.
			if(MForm.VForm != null && MForm.VForm.Visible)
			{
				MForm.VForm.SetUpMenu2();
			}
			// OK has no DialogResult, so the form stays open unless closed here.
			Close();
		}
	}
}
