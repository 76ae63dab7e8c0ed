/*
 * Drives 設定 > 環境設定 through the password dialog and SetUpForm, with Dialogs answering each modal
 * form in order. The second test also reads back the moa2d.inf written on OK and starts a new
 * MainForm from it. It restores the shipped file afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace moa2d1_41.Tests
{
	/// <summary>設定 > 環境設定: the password dialog and the settings dialog.</summary>
	public class SettingsTests
	{
		static void Enter(PassForm pass, string text)
		{
			pass.passTextBox.Text = text;
			Ui.Get<Button>(pass, "okButton").PerformClick();
		}

		[Fact]
		public void OnlyTheRightPasswordOpensTheSettings()
		{
			MainForm main = Ui.Start();
			try
			{
				bool shownWithCurrentFlags = false;
				// Each wrong or empty password shows an error box and then the password dialog
				// again. Only 0000 reaches SetUpForm, which is cancelled after its radio buttons
				// are read.
				Dialogs dialogs = new Dialogs()
					.Form<PassForm>(p => Enter(p, "1234")).Box(DialogResult.OK)
					.Form<PassForm>(p => Enter(p, "")).Box(DialogResult.OK)
					.Form<PassForm>(p => Enter(p, "0000"))
					.Form<SetUpForm>(s =>
					{
						shownWithCurrentFlags = s.result1RadioButton.Checked && s.ana3RadioButton.Checked && s.d3RadioButton.Checked;
						Ui.Get<Button>(s, "cancelButton").PerformClick();
					});
				using (dialogs)
				{
					Ui.Menu(main, "envSetMenu");
				}
				Assert.Equal(new[] { "パスワード", "パスワードエラー: パスワードが違います。", "パスワード", "パスワードエラー: パスワードが違います。", "パスワード", "環境設定" }, dialogs.Seen);
				Assert.True(shownWithCurrentFlags);
				// Cancelling leaves the graph menu as the shipped settings set it.
				Assert.True(main.graphMenuItem.Visible);
			}
			finally { Ui.Quit(main); }
		}

		[Fact]
		public void ChosenSettingsChangeTheMenusAtOnceAndAreWrittenForTheNextStart()
		{
			string settings = Path.Combine(Application.StartupPath, "moa2d.inf");
			string shipped = File.ReadAllText(settings);
			try
			{
				MainForm main = Ui.Start();
				try
				{
					Ui.Open(main, Ui.Video);
					using (new Dialogs().Form<PassForm>(p => Enter(p, "0000")).Form<SetUpForm>(s =>
					{
						s.result2RadioButton.Checked = true;
						s.ana2RadioButton.Checked = true;
						s.d2RadioButton.Checked = true;
						Ui.Get<Button>(s, "okButton").PerformClick();
					}))
					{
						Ui.Menu(main, "envSetMenu");
					}
					AssertTableOnlyEnergyOnly(main);
					// The new settings reach the open video window at once, not only the menus.
					Assert.Equal(1, main.VForm.anaMode);
				}
				finally { Ui.Quit(main); }

				// The written file holds the password, a blank line, then ten flag lines, each
				// ended by CRLF.
				Assert.Equal("0000\r\n\r\n0\r\n1\r\n0\r\n0\r\n0\r\n1\r\n0\r\n0\r\n1\r\n0\r\n", File.ReadAllText(settings));
				MainForm next = Ui.Start();
				try { AssertTableOnlyEnergyOnly(next); }
				finally { Ui.Quit(next); }
			}
			finally { File.WriteAllText(settings, shipped); }
		}

		static void AssertTableOnlyEnergyOnly(MainForm main)
		{
			Assert.True(main.tableMenuItem.Visible);
			Assert.False(main.graphMenuItem.Visible);
			Assert.False(Ui.Get<MenuItem>(main, "table1MenuItem").Visible);
			Assert.True(Ui.Get<MenuItem>(main, "table2MenuItem").Visible);
		}
	}
}
