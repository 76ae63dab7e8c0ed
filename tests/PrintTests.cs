using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace moa2d1_41.Tests
{
	/// <summary>
	/// Print preview and 印刷 of each window, through the printer stand-in: CUPS with a cups-pdf queue as
	/// the default printer (.ci/run sets it up), which writes each job as a PDF in ~/PDF.
	/// </summary>
	public class PrintTests : IDisposable
	{
		readonly MainForm main = Ui.Start();

		public void Dispose()
		{
			Ui.Quit(main);
		}

		Form Window(string name)
		{
			if (name == "MainForm") return main;
			VideoForm video = Ui.Open(main, Ui.Video);
			if (name == "VideoForm") return video;
			Ui.ScaledFall(video);
			Ui.Menu(main, name == "TableForm" ? "table1MenuItem" : name == "TableForm2" ? "table2MenuItem" : name == "GraphForm" ? "graph1MenuItem" : "graph2MenuItem");
			Form window = name == "TableForm" ? main.TForm : name == "TableForm2" ? (Form)main.TForm2 : name == "GraphForm" ? (Form)main.GForm : main.GForm2;
			Ui.Pump(300);
			return window;
		}

		static string[] Pdfs()
		{
			string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
			return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0];
		}

		[Theory]
		[InlineData("MainForm")]
		[InlineData("VideoForm")]
		[InlineData("TableForm")]
		[InlineData("TableForm2")]
		[InlineData("GraphForm")]
		[InlineData("GraphForm2")]
		public void PreviewCapturesTheWindowAndAPrintAfterItYieldsAPdf(string name)
		{
			Form window = Window(name);
			bool isMain = window is MainForm;
			Bitmap screen = Ui.Screen(window);
			Bitmap captured = null;
			using (new Dialogs().Form<PrintPreviewDialog>(preview =>
			{
				captured = Ui.Get<Bitmap>(window, "memoryImage");
				Ui.Pump(500);	// the preview renders its pages, and takes over the document's print controller then
				preview.Close();
			}))
			{
				Ui.Menu(window, isMain ? "printPreviewItem" : "previewMenu");
			}
			Assert.NotNull(captured);
			int same = 0, samples = 0;
			var colours = new System.Collections.Generic.HashSet<int>();
			for (int x = 0; x < screen.Width; x += 9)
				for (int y = 0; y < screen.Height; y += 9)
				{
					samples++;
					if (captured.GetPixel(x, y).ToArgb() == screen.GetPixel(x, y).ToArgb()) same++;
					colours.Add(captured.GetPixel(x, y).ToArgb());
				}
			Assert.True(same >= samples * 95 / 100, same + " of " + samples + " pixels match the window");
			Assert.True(colours.Count > 1);

			// 印刷 after 印刷プレビュー still reaches the printer.
			string[] before = Pdfs();
			using (new Dialogs().Press(Ui.Get<PrintDialog>(window, "printDialog1"), "accept_button"))
			{
				Ui.Menu(window, isMain ? "printMenuItem" : "printMenu");
			}
			string[] added = new string[0];
			for (int wait = 0; wait < 300 && added.Length == 0; wait++)
			{
				Ui.Pump(100);
				added = Pdfs().Except(before).ToArray();
			}
			Assert.Single(added);
			Ui.Pump(500);
			Assert.StartsWith("%PDF", File.ReadAllText(added[0]).Substring(0, 4));
		}
	}
}
