/*
 * Checks how the flag lines of moa2d.inf, read from beside the executable at start, decide which
 * result menus MainForm shows. Each test starts and quits its own main window. The test that
 * rewrites the file restores the shipped text in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace moa2d1_41.Tests
{
	public class MainFormTests
	{
		static string Settings
		{
			get { return Path.Combine(Application.StartupPath, "moa2d.inf"); }
		}

		static MenuItem Item(Menu.MenuItemCollection items, string text)
		{
			// Single makes the lookup fail if no item, or more than one, has this text.
			return items.Cast<MenuItem>().Single(item => item.Text == text);
		}

		[Fact]
		public void ShippedSettingsShowBothResultMenusAndKeepViewDisabledUntilAVideoOpens()
		{
			MainForm main = Ui.Start();
			try
			{
				Assert.Equal("0000", main.password);
				Assert.True(main.tableMenuItem.Visible);
				Assert.True(main.graphMenuItem.Visible);
				foreach (string item in new[] { "table1MenuItem", "table2MenuItem", "graph1MenuItem", "graph2MenuItem" })
					Assert.True(Ui.Get<MenuItem>(main, item).Visible, item);
				// The results and save items stay disabled until a video is open.
				Assert.False(main.resultMenuItem.Enabled);
				Assert.False(main.menuItem4.Enabled);

				VideoForm video = Ui.Open(main, Ui.Video);
				Assert.True(main.resultMenuItem.Enabled);
				Assert.True(main.menuItem4.Enabled);
				// The video window's menu bar is Mono's copy of the main menu, made when the window first shows.
				Assert.True(Item(video.MergedMenu.MenuItems, "表示").Enabled);
				Assert.True(Item(Item(video.MergedMenu.MenuItems, "ファイル").MenuItems, "データを保存する").Enabled);
			}
			finally { Ui.Quit(main); }
		}

		[Fact]
		public void AChangedFlagLineInTheSettingsFileChangesTheMenus()
		{
			// Kept so that the settings file is restored even if a start or an assert fails.
			string shipped = File.ReadAllText(Settings);
			try
			{
				// graph only (resultOp3), energy only (anaOp2)
				File.WriteAllText(Settings, "0000\r\n\r\n0\r\n0\r\n1\r\n0\r\n0\r\n1\r\n0\r\n0\r\n0\r\n1\r\n");
				MainForm main = Ui.Start();
				try
				{
					Assert.False(main.tableMenuItem.Visible);
					Assert.True(main.graphMenuItem.Visible);
					Assert.False(Ui.Get<MenuItem>(main, "graph1MenuItem").Visible);
					Assert.True(Ui.Get<MenuItem>(main, "graph2MenuItem").Visible);
				}
				finally { Ui.Quit(main); }
			}
			finally { File.WriteAllText(Settings, shipped); }
		}
	}
}
