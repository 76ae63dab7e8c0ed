using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace moa2d1_41.Tests
{
	/// <summary>Drives the program's forms as a user would: menus, handlers, and answers to its modal dialogs.</summary>
	static class Ui
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>A field, private ones of base classes included.</summary>
		public static T Get<T>(object target, string field)
		{
			for (Type type = target.GetType(); ; type = type.BaseType)
			{
				FieldInfo info = type.GetField(field, Any);
				if (info != null) return (T)info.GetValue(target);
			}
		}

		/// <summary>Calls a private handler such as menuItem2_Click(sender, e) or a private method.</summary>
		public static object Call(object target, string method, params object[] args)
		{
			try { return target.GetType().GetMethod(method, Any).Invoke(target, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		public static void Click(object target, string handler)
		{
			Call(target, handler, null, EventArgs.Empty);
		}

		public static void Menu(object target, string item)
		{
			Get<MenuItem>(target, item).PerformClick();
		}

		public static void Pump(int ms = 0)
		{
			Stopwatch watch = Stopwatch.StartNew();
			do
			{
				Application.DoEvents();
				Thread.Sleep(5);
			} while (watch.ElapsedMilliseconds < ms);
		}

		/// <summary>MainForm created and shown as Main creates it.</summary>
		public static MainForm Start()
		{
			MainForm main = new MainForm();
			main.Show();
			Pump();
			return main;
		}

		/// <summary>Closes the main window, answering its confirmation with Yes.</summary>
		public static void Quit(MainForm main)
		{
			using (new Dialogs().Box(DialogResult.Yes))
			{
				main.Close();
			}
			main.Dispose();
		}

		/// <summary>Opens a video through ファイル > 映像を開く, answering the file dialog.</summary>
		public static VideoForm Open(MainForm main, string path)
		{
			using (new Dialogs().File(Get<FileDialog>(main, "openVideoFileDialog"), path))
			{
				Menu(main, "menuItem2");
			}
			Pump(50);
			return main.VForm;
		}

		/// <summary>Clicks the picture box at each point in turn; each click moves on MoveRate frames.</summary>
		public static void Plot(VideoForm video, params int[] xy)
		{
			for (int i = 0; i < xy.Length; i += 2)
			{
				MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, xy[i], xy[i + 1], 0);
				Call(video, "pictureBox1_MouseDown", video.pictureBox1, click);
				Call(video, "pictureBox1_MouseUp", video.pictureBox1, click);
			}
		}

		/// <summary>
		/// 1 m over 100 px, then a point on frames 0-4: x moves 20 px a frame, y falls (on screen) 10, 20, 30
		/// and 40 px.
		/// </summary>
		public static void ScaledFall(VideoForm video)
		{
			Scale(video, 100, "1", "m");
			Plot(video, 10, 100, 30, 110, 50, 130, 70, 160, 90, 200);
		}

		/// <summary>Sets the reference length: 設定開始, two clicks, the length and its unit, 設定完了.</summary>
		public static void Scale(VideoForm video, int pixels, string length, string unit)
		{
			Button button = Get<Button>(video, "scallButton");
			button.PerformClick();
			foreach (int x in new[] { 10, 10 + pixels })
				Call(video, "pictureBox1_MouseDown", video.pictureBox1, new MouseEventArgs(MouseButtons.Left, 1, x, 20, 0));
			video.scallTextBox.Text = length;
			Get<ComboBox>(video, "comboBox").SelectedItem = unit;
			button.PerformClick();
		}

		[DllImport("gdi32.dll")]
		static extern long BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

		/// <summary>What a control's client area shows now (points drawn with CreateGraphics included).</summary>
		public static Bitmap Screen(Control control)
		{
			using (Graphics source = control.CreateGraphics())
			{
				Bitmap shot = new Bitmap(control.ClientSize.Width, control.ClientSize.Height, source);
				using (Graphics target = Graphics.FromImage(shot))
				{
					IntPtr from = source.GetHdc(), to = target.GetHdc();
					BitBlt(to, 0, 0, shot.Width, shot.Height, from, 0, 0, MainForm.SRCCOPY);
					source.ReleaseHdc(from);
					target.ReleaseHdc(to);
				}
				return shot;
			}
		}

		static string video;

		/// <summary>A 2 s, 10 fps, 320x240 test video, made once per run with ffmpeg.</summary>
		public static string Video
		{
			get
			{
				if (video == null)
				{
					string dir = Path.Combine(Path.GetTempPath(), "moa2d-tests-" + Process.GetCurrentProcess().Id);
					Directory.CreateDirectory(dir);
					AppDomain.CurrentDomain.ProcessExit += delegate { Directory.Delete(dir, true); };
					video = Path.Combine(dir, "ball.avi");
					Process p = Process.Start(new ProcessStartInfo("ffmpeg", "-v error -y -f lavfi -i testsrc=duration=2:size=320x240:rate=10 \"" + video + "\"") { UseShellExecute = false });
					p.WaitForExit();
					Assert.Equal(0, p.ExitCode);
				}
				return video;
			}
		}

		public static string TempFile(string name)
		{
			return Path.Combine(Path.GetDirectoryName(Video), name);
		}
	}

	/// <summary>
	/// Answers the modal dialogs (message boxes, file dialogs, the program's own) that an action shows, in
	/// order, from a timer on the UI thread. Disposing it checks that every answer was used.
	/// </summary>
	sealed class Dialogs : IDisposable
	{
		readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		readonly Stopwatch watch = Stopwatch.StartNew();
		/// <summary>The captions and texts of the dialogs answered, in order.</summary>
		public readonly List<string> Seen = new List<string>();
		Form answered;

		public Dialogs()
		{
			timer.Interval = 30;
			timer.Tick += Tick;
			timer.Start();
		}

		public Dialogs Then(Func<Form, bool> match, Action<Form> act)
		{
			answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, act));
			return this;
		}

		public Dialogs Box(DialogResult answer)
		{
			return Then(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = answer);
		}

		public Dialogs File(FileDialog dialog, string path)
		{
			// Mono's file dialog otherwise opens in the folder it remembers in ~/.mono, which may be gone.
			dialog.InitialDirectory = Path.GetDirectoryName(path);
			return Press(dialog, "openSaveButton", f => Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = path);
		}

		/// <summary>Presses a common dialog's button (a field of the dialog), after an optional entry.</summary>
		public Dialogs Press(CommonDialog dialog, string button, Action<Form> enter = null)
		{
			return Then(f => Ui.Get<Button>(dialog, button).FindForm() == f, f =>
			{
				if (enter != null) enter(f);
				Ui.Get<Button>(dialog, button).PerformClick();
			});
		}

		public Dialogs Form<T>(Action<T> act) where T : Form
		{
			return Then(f => f is T, f => act((T)f));
		}

		void Tick(object sender, EventArgs e)
		{
			Form top = null;
			foreach (Form f in new ArrayList(Application.OpenForms))
			{
				if (f.Visible && f.Modal) top = f;
			}
			// A dialog once answered is offered again only after another one has come over it.
			if (top != answered) answered = null;
			if (top == null || top == answered) return;
			if (answers.Count == 0 || !answers.Peek().Key(top))
			{
				// A dialog that nothing here answers would hang the test: cancel it after a while.
				if (watch.ElapsedMilliseconds > 20000) top.DialogResult = DialogResult.Cancel;
				return;
			}
			Action<Form> act = answers.Dequeue().Value;
			answered = top;
			string text = top.GetType().Name == "MessageBoxForm" ? Ui.Get<string>(top, "msgbox_text") : "";
			Seen.Add(top.Text + (text != "" ? ": " + text : ""));
			top.BeginInvoke(new MethodInvoker(() => act(top)));
		}

		public void Dispose()
		{
			timer.Dispose();
			Assert.True(answers.Count == 0, answers.Count + " dialog(s) never came; seen: " + string.Join(" | ", Seen));
		}
	}
}
