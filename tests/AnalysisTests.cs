/*
 * Checks how VideoForm stores clicked points and the reference scale, and what Calculation derives
 * from them. The constructor gives each test a fresh main window and video, and Dispose closes
 * them. Ui.Plot and Ui.Scale call the picture box handlers directly, and the results are read back
 * from VideoForm's public arrays.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace moa2d1_41.Tests
{
	/// <summary>Plotting points, the reference length and VideoForm.Calculation.</summary>
	public class AnalysisTests : IDisposable
	{
		readonly MainForm main = Ui.Start();
		readonly VideoForm video;

		public AnalysisTests()
		{
			video = Ui.Open(main, Ui.Video);
		}

		public void Dispose()
		{
			Ui.Quit(main);
		}

		[Fact]
		public void AClickStoresThePointCountsOncePerFrameAndMovesOn()
		{
			// With move rate 2, each click stores a point at the current frame and then advances
			// two frames. PosData rows are frames, and -1 marks an empty row.
			Ui.Get<TextBox>(video, "mrTextBox").Text = "2";
			Ui.Plot(video, 40, 50);
			Assert.Equal(40, video.PosData[0, 0]);
			Assert.Equal(50, video.PosData[0, 1]);
			Assert.Equal(1, video.protCount);
			Assert.Equal(2, video.trackBar1.Value);

			// Clicking frame 0 again overwrites its point without adding to protCount, while the
			// second click lands on the new frame 2.
			video.trackBar1.Value = 0;
			Ui.Plot(video, 45, 55, 60, 70);
			Assert.Equal(45, video.PosData[0, 0]);
			Assert.Equal(60, video.PosData[2, 0]);
			Assert.Equal(2, video.protCount);

			// The two clicks left the trackbar on frame 4, which holds no point, so this delete
			// changes nothing; on frame 2 the delete removes that point.
			Ui.Get<Button>(video, "cPDelButton").PerformClick();
			Assert.Equal(-1, video.PosData[4, 0]);
			video.trackBar1.Value = 2;
			Ui.Get<Button>(video, "cPDelButton").PerformClick();
			Assert.Equal(-1, video.PosData[2, 0]);
			Assert.Equal(1, video.protCount);

			Ui.Get<Button>(video, "aPDelButton").PerformClick();
			Assert.Equal(-1, video.PosData[0, 0]);
			Assert.Equal(0, video.protCount);
		}

		[Fact]
		public void TheReferenceLengthGivesMetresPerPixelInMOrCm()
		{
			// 100 px for 1 m gives 1 / 100 = 0.01 m per pixel, and 100 cm must give the same.
			Ui.Scale(video, 100, "1", "m");
			Assert.Equal(0.01, video.cmChange);
			Ui.Scale(video, 100, "100", "cm");
			Assert.Equal(0.01, video.cmChange);
			Assert.True(Ui.Get<Button>(video, "playButton").Visible);
		}

		[Fact]
		public void FinishingTheReferenceWithNoLengthShowsTheErrorAndStaysInReferenceMode()
		{
			Dialogs dialogs = new Dialogs().Box(DialogResult.OK);
			using (dialogs)
			{
				Ui.Scale(video, 100, "", "m");
			}
			Assert.StartsWith("設定未完了エラー", dialogs.Seen[0]);
			Assert.Equal(0, video.cmChange);
			Assert.False(Ui.Get<Button>(video, "playButton").Visible);
			Assert.Equal("設定完了", Ui.Get<Button>(video, "scallButton").Text);
		}

		[Fact]
		public void KnownPixelsAndScaleGiveTheDistancesVelocitiesAndAccelerations()
		{
			// The points move 20 px right and fall 10, 20, 30 and 40 px at 0.1 s steps. So xVel[1]
			// = 0.4 / 0.2 = 2, yVel[1] = -0.3 / 0.2 = -1.5 and yAcc[2] = (-3.5 - -1.5) / 0.2 =
			// -10, with y negated because screen y grows downward.
			Ui.ScaledFall(video);
			video.Calculation();
			Assert.Equal(new[] { 0, 0.1, 0.2, 0.3, 0.4 }, video.TimeData);
			Assert.Equal(new[] { 0, 0.2, 0.4, 0.6, 0.8 }, video.xDisData);
			Assert.Equal(new[] { 0, -0.1, -0.3, -0.6, -1.0 }, video.yDisData);
			Assert.Equal(new[] { -1.1111, 2, 2, 2, -1.1111 }, video.xVelData);
			Assert.Equal(new[] { -1.1111, -1.5, -2.5, -3.5, -1.1111 }, video.yVelData);
			Assert.Equal(0, video.xAccData[2]);
			Assert.Equal(-10, video.yAccData[2]);
			// 1D: path lengths 22.36, 28.28, 36.06 and 44.72 px
			Assert.Equal(new[] { 0, 0.22, 0.5, 0.86, 1.31 }, video.DisData);
			Assert.Equal(2.5, video.VelData[1], 6);
			Assert.Equal(3.2, video.VelData[2], 6);

			// This choice flips the sign of both axes, as the asserts below show.
			Ui.Get<RadioButton>(video, "dplpRadioButton").Checked = true;
			video.Calculation();
			Assert.Equal(-0.8, video.xDisData[4]);
			Assert.Equal(1.0, video.yDisData[4]);
			Assert.Equal(-2, video.xVelData[2]);
		}

		[Fact]
		public void KineticPlusPotentialEnergyIsTheirSum()
		{
			Ui.ScaledFall(video);
			video.Calculation();
			for (int i = 1; i <= 3; i++)
			{
				Assert.True(video.yPEData[i] < 0);
				// The points lie below the first one, so the gravity term is negative, and
				// KePeData holds the sum rounded half up to two decimals.
				Assert.Equal(Math.Floor((video.KEData[i] + video.yPEData[i]) * 100 + 0.5) / 100, video.KePeData[i]);
			}
		}

		[Fact]
		public void APointOnTheLastFrameIsAnalysed()
		{
			Ui.Scale(video, 100, "1", "m");
			// Frames 18, 19 and 20 take the points, so the last one lands on AllFrame and must
			// still be counted.
			video.trackBar1.Value = 18;
			Ui.Plot(video, 10, 100, 30, 100, 50, 100);
			Assert.Equal(50, video.PosData[video.AllFrame, 0]);
			Assert.Equal(3, video.protCount);
			video.Calculation();
			Assert.Equal(new[] { 0, 0.2, 0.4 }, video.xDisData);
			Assert.Equal(0.2, video.TimeData[2]);
		}

		[Fact]
		public void AnUnfilledEntryStaysOutOfTheRangeThatTheSpringEnergiesUse()
		{
			Ui.ScaledFall(video);
			video.protCount = 6;   // one more than the frames plotted, as in a file saved with a point left out
			video.Calculation();
			Assert.Equal(-1.1111, video.xDisData[5]);
			// 0.4 and 0.5 are half the x and y spans (0.8 and 1.0) of the five filled entries, so
			// entry 5 stays outside that range.
			Assert.Equal(0.4, video.Ax, 6);
			Assert.Equal(0.5, video.Ay, 6);
		}
	}
}
