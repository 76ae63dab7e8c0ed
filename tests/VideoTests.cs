/*
 * Opens the ffmpeg-made test video (20 frames at 10 fps) in VideoForm and checks stepping, seeking
 * and playback. Each is checked against the media position and against frames that ffmpeg decodes
 * separately. Frame caches each decoded frame as a bitmap beside the video, Shows compares the
 * picture box with it on a 7 px grid, and Position reads the current time from VideoForm's media
 * position object.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace moa2d1_41.Tests
{
	/// <summary>Opening, stepping and playing a video through the DirectShow stand-ins.</summary>
	public class VideoTests : IDisposable
	{
		readonly MainForm main = Ui.Start();

		public void Dispose()
		{
			Ui.Quit(main);
		}

		/// <summary>Frame n of the test video, decoded by ffmpeg at the given size.</summary>
		static Bitmap Frame(int n, Size size)
		{
			string path = Ui.TempFile("frame" + n + "_" + size.Width + "x" + size.Height + ".bmp");
			if (!File.Exists(path))
			{
				// The select filter picks frame n, scales it to the picture box size and writes it
				// as a 24-bit BMP, so pixels can be compared exactly.
				Process p = Process.Start(new ProcessStartInfo("ffmpeg", "-v error -y -i \"" + Ui.Video + "\" -vf \"select=eq(n\\," + n + "),scale=" + size.Width + ":" + size.Height + "\" -frames:v 1 -pix_fmt bgr24 \"" + path + "\"") { UseShellExecute = false });
				p.WaitForExit();
			}
			return new Bitmap(path);
		}

		/// <summary>Whether the picture box shows frame n (sampled on a grid).</summary>
		static bool Shows(VideoForm video, int n)
		{
			Bitmap shown = (Bitmap)video.pictureBox1.Image;
			Bitmap expected = Frame(n, shown.Size);
			for (int x = 0; x < shown.Width; x += 7)
				for (int y = 0; y < shown.Height; y += 7)
					if (shown.GetPixel(x, y) != expected.GetPixel(x, y)) return false;
			return true;
		}

		static double Position(VideoForm video)
		{
			return Ui.Get<QuartzTypeLib.IMediaPosition>(video, "m_objMediaPosition").CurrentPosition;
		}

		static void Press(VideoForm video, string button)
		{
			Ui.Get<Button>(video, button).PerformClick();
		}

		[Fact]
		public void OpeningAVideoShowsFrameZeroAndCountsItsFrames()
		{
			VideoForm video = Ui.Open(main, Ui.Video);
			Assert.True(video.Visible);
			Assert.Equal(20, video.AllFrame);
			// Frames 0 to 20 give 21 time entries, 0.1 s apart.
			Assert.Equal(21, video.TimeTable.Length);
			Assert.Equal(0.1, video.TimeTable[1]);
			Assert.Equal(20, video.trackBar1.Maximum);
			Assert.True(Shows(video, 0));
			Assert.Contains("フレーム数 0 / 20 コマ", Ui.Get<StatusBarPanel>(video, "statusBarPanel4").Text);
		}

		[Fact]
		public void ForwardBackAndTheTrackBarMoveByMoveRateAndRedrawThatFrame()
		{
			VideoForm video = Ui.Open(main, Ui.Video);
			Press(video, "fwdButton");
			Assert.Equal(1, video.trackBar1.Value);
			Assert.True(Shows(video, 1));
			Assert.False(Shows(video, 0));

			Ui.Get<TextBox>(video, "mrTextBox").Text = "3";
			Press(video, "fwdButton");
			Assert.Equal(4, video.trackBar1.Value);
			Assert.True(Shows(video, 4));
			// From frame 4 with move rate 3, back goes to frame 1 and then stops at 0 rather than
			// going to -2.
			Press(video, "backButton");
			Press(video, "backButton");
			Assert.Equal(0, video.trackBar1.Value);
			Assert.True(Shows(video, 0));

			video.trackBar1.Value = 12;
			Ui.Click(video, "trackBar1_Scroll");
			// Frame 12 at 10 fps is 1.2 s.
			Assert.Equal(1.2, Position(video), 6);
			Assert.True(Shows(video, 12));
		}

		[Fact]
		public void PlayAdvancesPauseShowsThatFrameStopRewindsAndTheEndStopsAndRewinds()
		{
			VideoForm video = Ui.Open(main, Ui.Video);
			StatusBarPanel state = Ui.Get<StatusBarPanel>(video, "statusBarPanel1");
			Press(video, "playButton");
			Assert.Equal("再生中", state.Text);
			Ui.Pump(500);
			double played = Position(video);
			// The range is wide, since 500 ms of pumping does not pin down the playback position.
			Assert.InRange(played, 0.3, 1.5);
			Press(video, "pauseButton");
			double paused = Position(video);
			Ui.Pump(200);
			Assert.Equal(paused, Position(video));
			// The epsilon keeps a position on a frame boundary from rounding down to the previous
			// frame.
			Assert.True(Shows(video, (int)Math.Floor(paused * 10 + 1e-6)));

			Press(video, "playButton");
			Press(video, "stopButton");
			Assert.Equal(0, Position(video));
			Assert.Equal(0, video.trackBar1.Value);
			Assert.Equal("停止", state.Text);

			Press(video, "playButton");
			// 3 s is longer than the 2 s video, so playback reaches the end, which must stop and
			// rewind.
			Ui.Pump(3000);
			Assert.Equal("停止", state.Text);
			Assert.Equal(0, Position(video));
			Assert.True(Ui.Get<Button>(video, "playButton").Enabled);
		}

		[Fact]
		public void AFileThatIsNotAVideoCannotBeRendered()
		{
			string text = Ui.TempFile("notes.avi");
			File.WriteAllText(text, "not a video");
			// Rendering the text file throws a COMException out of Ui.Open.
			Assert.ThrowsAny<COMException>(() => Ui.Open(main, text));
		}
	}
}
