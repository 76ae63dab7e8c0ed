/*
 * Checks the two table windows against the values VideoForm computes. Points are scaled and
 * plotted through Ui, and each window is opened from the main menu. A page shows 20 rows in
 * numbered labels such as disLabel1 to disLabel20, which Cell reads.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace moa2d1_41.Tests
{
	/// <summary>表示 > 分析結果(表): the distance/velocity/acceleration table and the energy table.</summary>
	public class TableTests : IDisposable
	{
		readonly MainForm main = Ui.Start();
		readonly VideoForm video;

		public TableTests()
		{
			video = Ui.Open(main, Ui.Video);
		}

		public void Dispose()
		{
			Ui.Quit(main);
		}

		// One point a frame, 10 px (0.1 m) to the right each time: 1 m/s.
		void PlotLine(int points)
		{
			Ui.Scale(video, 100, "1", "m");
			// Each click moves on one frame, so point i sits at frame i, 0.1 i s and 0.1 i m from
			// the first point.
			for (int i = 0; i < points; i++) Ui.Plot(video, 10 + 10 * i, 100);
		}

		static string Cell(Form table, string label, int n)
		{
			return Ui.Get<Label>(table, label + n).Text;
		}

		[Fact]
		public void TheTableShowsTwentyValuesAPageAndPagesOn()
		{
			PlotLine(21);
			Ui.Menu(main, "table1MenuItem");
			TableForm table = main.TForm;
			Assert.True(table.Visible);
			for (int n = 1; n <= 20; n++)
			{
				// Row n of page 1 shows entry n - 1.
				Assert.Equal(video.xDisData[n - 1].ToString(), Cell(table, "disLabel", n));
				Assert.Equal(video.TimeData[n - 1].ToString(), Cell(table, "timeLabel", n));
			}
			Button next = Ui.Get<Button>(table, "nextTableButton"), previous = Ui.Get<Button>(table, "preTableButton");
			Assert.False(previous.Enabled);
			Assert.True(next.Enabled);

			// With 21 points, page 2 holds only entry 20, which is 2 m at 2 s, and its second row
			// is empty.
			next.PerformClick();
			Assert.Equal("2", Cell(table, "disLabel", 1));
			Assert.Equal("2", Cell(table, "timeLabel", 1));
			Assert.True(string.IsNullOrEmpty(Cell(table, "disLabel", 2)));
			Assert.False(next.Enabled);
			Assert.True(previous.Enabled);

			Ui.Get<RadioButton>(table, "velRadioButton").Checked = true;
			// After switching to velocity, going back redraws page 1 in that series, showing 1 m/s
			// in the labels reused from distance.
			previous.PerformClick();
			Assert.Equal("1", Cell(table, "disLabel", 2));
		}

		[Fact]
		public void NextStaysOffWhenThePageEndsWithTheLastPoint()
		{
			PlotLine(20);
			Ui.Menu(main, "table1MenuItem");
			// 20 points fill page 1 exactly, so there is no page to move on to; the last row is 19
			// × 0.1 = 1.9.
			Assert.False(Ui.Get<Button>(main.TForm, "nextTableButton").Enabled);
			Assert.Equal("1.9", Cell(main.TForm, "disLabel", 20));
		}

		[Fact]
		public void WithNoReferenceLengthTheMenuShowsTheErrorInsteadOfTheWindow()
		{
			Ui.Plot(video, 10, 100, 20, 100);
			foreach (string item in new[] { "table1MenuItem", "table2MenuItem", "graph1MenuItem", "graph2MenuItem" })
			{
				Dialogs dialogs = new Dialogs().Box(DialogResult.OK);
				using (dialogs)
				{
					Ui.Menu(main, item);
				}
				Assert.Equal(new[] { "設定未完了エラー: 基準の長さが設定されていません！！" }, dialogs.Seen);
			}
			Assert.False(main.TForm.Visible);
			Assert.False(main.TForm2.Visible);
			Assert.False(main.GForm.Visible);
			Assert.False(main.GForm2.Visible);
		}

		[Fact]
		public void TheEnergyTableRecomputesKineticEnergyWhenTheMassChanges()
		{
			PlotLine(5);
			Ui.Menu(main, "table2MenuItem");
			TableForm2 table = main.TForm2;
			Ui.Get<RadioButton>(table, "keRadioButton").Checked = true;
			// The value is 0.5 here and 1 once the mass is set to 2, so it is recomputed in
			// proportion to the mass.
			Assert.Equal("0.5", Cell(table, "eLabel", 2));

			Button change = Ui.Get<Button>(table, "masschButton");
			change.PerformClick();
			Ui.Get<TextBox>(table, "massTextBox").Text = "2";
			change.PerformClick();
			Assert.Equal(2, video.mass);
			Assert.Equal("1", Cell(table, "eLabel", 2));
		}

		[Fact]
		public void ChoosingAnotherPotentialEnergyModelRewritesTheEnergyTable()
		{
			Ui.ScaledFall(video);
			Ui.Menu(main, "table2MenuItem");
			TableForm2 table = main.TForm2;
			Ui.Get<RadioButton>(table, "peRadioButton").Checked = true;
			// Entry 1 lies 0.1 m below the first point, and model index 2 replaces this gravity
			// value with 0.32.
			Assert.Equal("-0.98", Cell(table, "eLabel", 2));
			Ui.Get<ComboBox>(table, "peComboBox").SelectedIndex = 2;
			Assert.Equal("0.32", Cell(table, "eLabel", 2));
		}
	}
}
