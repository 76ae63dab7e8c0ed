using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace moa2d1_41
{
	/// <summary>
	/// 環境設定の前にパスワードを確かめるダイアログです。
	/// </summary>
	public class PassForm : System.Windows.Forms.Form
	{
		public MainForm MForm;//MainForm型参照多重定義型オブジェクト宣言
		private System.Windows.Forms.Label passLabel;
		internal System.Windows.Forms.TextBox passTextBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PassForm()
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
			this.passLabel = new System.Windows.Forms.Label();
			this.passTextBox = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// passLabel
			// 
			this.passLabel.Location = new System.Drawing.Point(16, 16);
			this.passLabel.Name = "passLabel";
			this.passLabel.Size = new System.Drawing.Size(232, 16);
			this.passLabel.TabIndex = 0;
			this.passLabel.Text = "パスワードを入力してください。";
			// 
			// passTextBox
			// 
			this.passTextBox.Location = new System.Drawing.Point(16, 40);
			this.passTextBox.Name = "passTextBox";
			this.passTextBox.PasswordChar = '*';
			this.passTextBox.Size = new System.Drawing.Size(232, 19);
			this.passTextBox.TabIndex = 1;
			this.passTextBox.Text = "";
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(88, 72);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(173, 72);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "キャンセル";
			// 
			// PassForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(264, 108);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cancelButton,
																		  this.okButton,
																		  this.passTextBox,
																		  this.passLabel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PassForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "パスワード";
			this.ResumeLayout(false);

		}
		#endregion

		//パスワードが合っていれば環境設定を開く
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Exact, case-sensitive match with the password read from moa2d.inf. MForm must be set
			// before the dialog is shown, or this throws.
			if(passTextBox.Text == MForm.password)
			{
				// OK has no DialogResult, so the dialog closes only here.
				Close();
				MForm.SFormRelation();
			}
			else
			{
				MessageBox.Show("パスワードが違います。","パスワードエラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
				// The dialog stays open and the box is cleared for another try.
				passTextBox.Text = "";
			}
		}
	}
}
