/*
 * Round-trips the plotted points through the Shift-JIS CSV that the main menu saves and loads.
 * Ui.Start and Ui.Open give each test a new main window and video. Dialogs answers each file
 * dialog and message box, and it must see them in the order they were queued.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace moa2d1_41.Tests
{
	/// <summary>データを保存する and データを取り込む: the Shift-JIS CSV of the plotted points.</summary>
	public class FileTests : IDisposable
	{
		readonly MainForm main = Ui.Start();
		readonly VideoForm video;

		public FileTests()
		{
			video = Ui.Open(main, Ui.Video);
		}

		public void Dispose()
		{
			Ui.Quit(main);
		}

		void Save(string path)
		{
			// The old file is deleted first, so the asserts read only what this save wrote.
			File.Delete(path);
			using (new Dialogs().File(Ui.Get<FileDialog>(main, "saveFileDialog1"), path))
			{
				Ui.Menu(main, "menuItem4");
			}
		}

		[Fact]
		public void SavingThenLoadingGivesBackThePointsTheCountAndTheScale()
		{
			Ui.Scale(video, 100, "1", "m");
			Ui.Plot(video, 10, 100, 30, 110, 50, 130);
			// A point on the last frame checks that the save includes the final frame.
			video.trackBar1.Value = video.AllFrame;
			Ui.Plot(video, 90, 200);
			string csv = Ui.TempFile("saved.csv");
			Save(csv);
			string text = File.ReadAllText(csv, Encoding.GetEncoding("sjis"));
			Assert.StartsWith("ファイル名\n" + Ui.Video + ",", text);
			Assert.Contains("\n2,90,200,\n", text);
			Assert.Contains("プロット回数,\n4,", text);

			using (new Dialogs().File(Ui.Get<FileDialog>(main, "openDataFileDialog"), csv))
			{
				Ui.Menu(main, "menuItem5");
			}
			// Loading replaces main.VForm with a new window, so the loaded values are read from
			// that window and not from video.
			VideoForm loaded = main.VForm;
			Assert.NotSame(video, loaded);
			Assert.Equal(video.PosData, loaded.PosData);
			Assert.Equal(4, loaded.protCount);
			Assert.Equal(0.01, loaded.cmChange);
			Assert.Equal(1, loaded.ScallLength);
		}

		[Fact]
		public void SavingWithNoPointShowsTheErrorAndWritesNothing()
		{
			string csv = Ui.TempFile("empty.csv");
			File.Delete(csv);
			Dialogs dialogs = new Dialogs().Box(DialogResult.OK);
			using (dialogs)
			{
				Ui.Menu(main, "menuItem4");
			}
			Assert.Equal(new[] { "データがありません: 点を１つ以上打って下さい!!" }, dialogs.Seen);
			Assert.False(File.Exists(csv));
		}

		[Fact]
		public void LoadingAFileWhoseVideoIsMissingAsksForTheVideoAndLoadsThePoints()
		{
			string moved = Ui.TempFile("moved.avi");
			File.Copy(Ui.Video, moved, true);
			// The saved file records the path of this copy, which is deleted next so that loading
			// cannot find the video.
			main.fullVideoName = moved;
			Ui.Plot(video, 10, 100, 30, 110);
			string csv = Ui.TempFile("moved.csv");
			Save(csv);
			File.Delete(moved);

			// The data file dialog, the missing-video message box and the video file dialog come
			// in this order, so Seen[1] is the box.
			Dialogs dialogs = new Dialogs()
				.File(Ui.Get<FileDialog>(main, "openDataFileDialog"), csv)
				.Box(DialogResult.OK)
				.File(Ui.Get<FileDialog>(main, "openVideoFileDialog"), Ui.Video);
			using (dialogs)
			{
				Ui.Menu(main, "menuItem5");
			}
			Assert.StartsWith("映像ファイルが見つかりません", dialogs.Seen[1]);
			Assert.True(main.VForm.Visible);
			Assert.Equal(30, main.VForm.PosData[1, 0]);
			Assert.Equal(2, main.VForm.protCount);
			// No scale was set before saving, so none comes back.
			Assert.Equal(0, main.VForm.cmChange);
		}
	}
}
