/*
 * Checks the ヘルプ menu. The version dialog is answered by reading its labels and pressing OK. The
 * help item is expected to start the viewer named in MONO_HELP_VIEWER with the help file's path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace moa2d1_41.Tests
{
	/// <summary>ヘルプ: the version dialog and the help file.</summary>
	public class HelpTests : IDisposable
	{
		readonly MainForm main = Ui.Start();

		public void Dispose()
		{
			Ui.Quit(main);
		}

		[Fact]
		public void TheVersionDialogShowsTheTitleAndTheAssemblysVersion()
		{
			string title = null, version = null;
			using (new Dialogs().Form<VersionForm>(v =>
			{
				title = Ui.Get<Label>(v, "titleLabel").Text;
				version = v.versionLabel.Text;
				Ui.Get<Button>(v, "okButton").PerformClick();
			}))
			{
				Ui.Menu(main, "versionMenu");
			}
			Assert.Equal(main.Text, title);
			Assert.Contains(typeof(MainForm).Assembly.GetName().Version.ToString(), version);
		}

		[Fact]
		public void TheHelpMenuHandsTheHelpFileToTheViewer()
		{
			string viewer = Ui.TempFile("viewer.sh"), record = Ui.TempFile("viewer.txt");
			File.Delete(record);
			// The script writes its first argument to a temporary file and then renames it, so the
			// record appears only when complete.
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > '" + record + ".part' && mv '" + record + ".part' '" + record + "'\n");
			Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
			string old = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			try
			{
				Ui.Menu(main, "helpMenuItem");
				// Polls for the record for up to 10 s while pumping messages, and the finally
				// block restores the variable even on failure.
				Stopwatch watch = Stopwatch.StartNew();
				while (!File.Exists(record) && watch.ElapsedMilliseconds < 10000) Ui.Pump(50);
			}
			finally { Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", old); }
			string path = File.ReadAllText(record).Trim();
			Assert.Equal("help.chm", Path.GetFileName(path));
			Assert.True(File.Exists(path), path);
		}
	}
}
