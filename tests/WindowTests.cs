/*
 * Each test starts a main form through the Ui helper, drives the video window or main menu, and
 * checks sizes, menu checks, visibility and stored positions. Dispose quits the form unless the
 * test already closed it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace moa2d1_41.Tests
{
	/// <summary>The video window's size and analysis mode, and closing the main window.</summary>
	public class WindowTests : IDisposable
	{
		readonly MainForm main = Ui.Start();

		public void Dispose()
		{
			if (!main.IsDisposed) Ui.Quit(main);
		}

		[Fact]
		public void EnlargedAndStandardSizesScaleThePictureAndTheClicks()
		{
			VideoForm video = Ui.Open(main, Ui.Video);
			Ui.Menu(video, "wsizeLMenu");
			Assert.Equal(new Size(544, 408), video.pictureBox1.Size);
			Assert.Equal(new Size(544, 408), video.pictureBox1.Image.Size);
			Assert.True(Ui.Get<MenuItem>(video, "wsizeLMenu").Checked);
			// At the enlarged size a click is scaled back to 320x240 pixels: 170×320/544 = 100 and
			// 85×240/408 = 50.
			Ui.Plot(video, 170, 85);
			Assert.Equal(100, video.PosData[0, 0]);
			Assert.Equal(50, video.PosData[0, 1]);

			Ui.Menu(video, "wsizeSMenu");
			Assert.Equal(new Size(320, 240), video.pictureBox1.Size);
			Assert.Equal(new Size(320, 240), video.pictureBox1.Image.Size);
			Assert.False(Ui.Get<MenuItem>(video, "wsizeLMenu").Checked);
			// Moving to frame 1 makes the next click fill row 1 of PosData.
			video.trackBar1.Value = 1;
			Ui.Plot(video, 170, 85);
			// At standard size the click coordinate is stored unscaled.
			Assert.Equal(170, video.PosData[1, 0]);
		}

		[Fact]
		public void TheAnalysisModeSwitchesBetweenTwoAndOneDimension()
		{
			VideoForm video = Ui.Open(main, Ui.Video);
			Ui.Menu(video, "anaMode1DMenu");
			Assert.Equal(1, video.anaMode);
			Assert.False(Ui.Get<GroupBox>(video, "groupBox1").Visible);
			Assert.True(Ui.Get<Button>(video, "re2dButton").Visible);
			Ui.Get<Button>(video, "re2dButton").PerformClick();
			Assert.Equal(2, video.anaMode);
			Assert.True(Ui.Get<MenuItem>(video, "anaMode2DMenu").Checked);
			Assert.True(Ui.Get<GroupBox>(video, "groupBox1").Visible);
		}

		[Fact]
		public void ClosingTheMainWindowAsksAndNoKeepsItOpen()
		{
			// The confirmation box is answered with No, and its text is recorded in Seen.
			Dialogs dialogs = new Dialogs().Box(DialogResult.No);
			using (dialogs)
			{
				Ui.Menu(main, "menuItem7");
			}
			Assert.Equal(new[] { "終了の確認: ソフトを終了します。よろしいですか？" }, dialogs.Seen);
			Assert.True(main.Visible);
			Assert.False(main.IsDisposed);
			Ui.Quit(main);
			Assert.True(main.IsDisposed);
		}
	}
}
