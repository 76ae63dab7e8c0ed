/*
 * Opens the two graph windows over the falling-ball points that the constructor scales and plots,
 * then checks the axis labels and the pixels drawn. Ui.Screen copies the panel's client area, and
 * Near looks for an exact colour in a square around an expected pixel. Ui.Pump gives each window
 * time to finish drawing before it is read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace moa2d1_41.Tests
{
	/// <summary>表示 > 分析結果(グラフ): the distance/velocity/acceleration graph and the energy graph.</summary>
	public class GraphTests : IDisposable
	{
		readonly MainForm main = Ui.Start();
		readonly VideoForm video;

		public GraphTests()
		{
			video = Ui.Open(main, Ui.Video);
			Ui.ScaledFall(video);
		}

		public void Dispose()
		{
			Ui.Quit(main);
		}

		static Panel Plot(Form graph)
		{
			return Ui.Get<Panel>(graph, "graphPanel2");
		}

		static string Label(Form graph, string name)
		{
			return Ui.Get<Label>(graph, name).Text;
		}

		/// <summary>Whether a pixel of the colour lies within the distance (6 px) of the point.</summary>
		static bool Near(Bitmap shot, int x, int y, Color colour, int distance = 6)
		{
			// The square is clipped to the bitmap, so a point on an edge is searched only inside
			// it.
			for (int i = Math.Max(0, x - distance); i <= Math.Min(shot.Width - 1, x + distance); i++)
				for (int j = Math.Max(0, y - distance); j <= Math.Min(shot.Height - 1, y + distance); j++)
					if (shot.GetPixel(i, j).ToArgb() == colour.ToArgb()) return true;
			return false;
		}

		[Fact]
		public void TheGraphDrawsTheChosenSeriesAndTypedLimitsApply()
		{
			Ui.Menu(main, "graph1MenuItem");
			GraphForm graph = main.GForm;
			Ui.Pump(200);
			Ui.Get<RadioButton>(graph, "dis_XRadioButton").Checked = true;
			// These are the asserted axis tops for the largest x distance, 0.8, and the largest
			// time, 0.4.
			Assert.Equal("0.9", Label(graph, "dis_XGraphLabel7"));
			Assert.Equal("0.5", Label(graph, "timeGraphLabel7"));
			Panel panel = Plot(graph);
			int w = panel.Width, h = panel.Height;
			using (Bitmap shot = Ui.Screen(panel))
			{
				for (int i = 0; i < 5; i++)
					Assert.True(Near(shot, (int)(w * 0.1 * i / 0.5), (int)(h - h * 0.2 * i / 0.9), Color.Red), "point " + i);
				// This spot lies off the line of points, so red there would mean stray drawing.
				Assert.False(Near(shot, w / 2, h / 4, Color.Red));
			}

			Ui.Get<TextBox>(graph, "disxMaxTextBox").Text = "2";
			Ui.Get<TextBox>(graph, "timeMaxTextBox").Text = "1";
			Ui.Get<Button>(graph, "enterButton").PerformClick();
			Assert.Equal("2", Label(graph, "dis_XGraphLabel7"));
			Assert.Equal("1", Label(graph, "timeGraphLabel7"));
			using (Bitmap shot = Ui.Screen(panel))
			{
				// With the typed tops, point 4 moves to x = 0.4 w and y = h - 0.8 h / 2 = 0.6 h.
				Assert.True(Near(shot, (int)(w * 0.4 / 1), (int)(h - h * 0.8 / 2), Color.Red));
			}
		}

		[Fact]
		public void TheOneDimensionalGraphDrawsItsZeroLine()
		{
			Ui.Menu(video, "anaMode1DMenu");
			Ui.Menu(main, "graph1MenuItem");
			GraphForm graph = main.GForm;
			Ui.Pump(200);
			Ui.Get<RadioButton>(graph, "accRadioButton").Checked = true;
			Panel panel = Plot(graph);
			// The row of value 0 must leave one row above and one below it for the three-row
			// search.
			int zero = Ui.Get<int>(graph, "xD_yZeroPoint");
			Assert.InRange(zero, 1, panel.Height - 2);
			using (Bitmap shot = Ui.Screen(panel))
			{
				int solid = 0;
				for (int y = zero - 1; y <= zero + 1; y++)
				{
					int black = 0;
					for (int x = 0; x < shot.Width; x++)
						if (shot.GetPixel(x, y).ToArgb() == Color.Black.ToArgb()) black++;
					// A row counts as the zero line when at least 90% of its pixels are black.
					if (black >= shot.Width * 9 / 10) solid++;
				}
				Assert.True(solid > 0, "no solid zero line at row " + zero);
			}
		}

		[Fact]
		public void TheEnergyGraphRedrawsForTheChosenModel()
		{
			Ui.Menu(main, "graph2MenuItem");
			GraphForm2 graph = main.GForm2;
			Ui.Pump(200);
			Ui.Get<RadioButton>(graph, "keRadioButton").Checked = true;
			Assert.Equal("0", Label(graph, "dis_XGraphLabel1"));
			Assert.NotEqual("0", Label(graph, "dis_XGraphLabel7"));
			using (Bitmap shot = Ui.Screen(Plot(graph)))
			{
				// A distance as large as the panel turns this into a search for any red pixel at
				// all.
				Assert.True(Near(shot, 0, 0, Color.Red, Math.Max(shot.Width, shot.Height)));
			}

			Ui.Get<RadioButton>(graph, "peRadioButton").Checked = true;
			// The points lie below the first one, so no gravity energy is positive and the top
			// label is 0.
			Assert.Equal("0", Label(graph, "dis_XGraphLabel7"));
			Ui.Get<ComboBox>(graph, "peComboBox").SelectedIndex = 2;
			// the largest spring-y energy, 0.32, doubled and rounded; a spring axis is symmetric
			Assert.Equal("0.6", Label(graph, "dis_XGraphLabel7"));
			Assert.Equal("-0.6", Label(graph, "dis_XGraphLabel1"));
		}
	}
}
