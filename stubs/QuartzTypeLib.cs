// Stand-in for DirectShow's filter graph (the QuartzTypeLib COM interop types), with only the members that
// VideoForm calls. It renders nothing: RenderFile asks ffprobe for the duration, and the graph keeps its
// state and a position clock that runs while the graph runs. At the end of the stream EC_COMPLETE is queued
// and WM_GRAPHNOTIFY is posted to the notify window, as the real graph does.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuartzTypeLib
{
	public interface IMediaControl
	{
		void Run();
		void Pause();
		void Stop();
		void RenderFile(string strFilename);
	}

	public interface FilgraphManager : IMediaControl
	{
	}

	public interface IBasicAudio
	{
	}

	public interface IVideoWindow
	{
		int Owner { get; set; }
		int WindowStyle { get; set; }
		int Visible { get; set; }
		void SetWindowPosition(int Left, int Top, int Width, int Height);
	}

	public interface IMediaEvent
	{
	}

	public interface IMediaEventEx : IMediaEvent
	{
		void SetNotifyWindow(int hwnd, int lMsg, int lInstanceData);
		void GetEvent(out int lEventCode, out int lParam1, out int lParam2, int msTimeout);
		void FreeEventParams(int lEventCode, int lParam1, int lParam2);
	}

	public interface IMediaPosition
	{
		double Duration { get; }
		double CurrentPosition { get; set; }
	}

	public class FilgraphManagerClass : FilgraphManager, IBasicAudio, IVideoWindow, IMediaEventEx, IMediaPosition
	{
		const int EC_COMPLETE = 0x01;
		const int E_ABORT = unchecked((int)0x80004004);

		enum State { Stopped, Paused, Running }

		State state = State.Stopped;
		double duration;
		double position;                       // the position when the clock was last set or stopped
		readonly Stopwatch clock = new Stopwatch();
		readonly Timer endTimer = new Timer();
		readonly Queue<int> events = new Queue<int>();
		bool completeQueued;
		int notifyWindow, notifyMessage, notifyData;

		public FilgraphManagerClass()
		{
			endTimer.Tick += delegate { endTimer.Stop(); CheckEnd(); };
		}

		public void RenderFile(string strFilename)
		{
			double length = DirectShow.FFmpeg.Number(DirectShow.FFmpeg.Probe(strFilename, "-show_entries", "format=duration"), "format.duration");
			if (double.IsNaN(length)) throw new COMException("Cannot render " + strFilename, unchecked((int)0x80040265));
			duration = length;
		}

		public void Run()
		{
			position = CurrentPosition;
			state = State.Running;
			clock.Restart();
			ScheduleEnd();
		}

		public void Pause()
		{
			Halt(State.Paused);
		}

		public void Stop()
		{
			Halt(State.Stopped);
		}

		void Halt(State next)
		{
			position = CurrentPosition;
			state = next;
			clock.Reset();
			endTimer.Stop();
		}

		public double Duration
		{
			get { return duration; }
		}

		public double CurrentPosition
		{
			get
			{
				if (state != State.Running) return position;
				return Math.Min(position + clock.Elapsed.TotalSeconds, duration);
			}
			set
			{
				position = Math.Max(0, Math.Min(value, duration));
				completeQueued = false;
				if (state == State.Running)
				{
					clock.Restart();
					ScheduleEnd();
				}
			}
		}

		void ScheduleEnd()
		{
			endTimer.Stop();
			endTimer.Interval = Math.Max(1, (int)Math.Ceiling((duration - position) * 1000));
			endTimer.Start();
		}

		// Once the running clock reaches the end, EC_COMPLETE is queued once and the window is told.
		void CheckEnd()
		{
			if (state != State.Running || completeQueued) return;
			if (CurrentPosition < duration)
			{
				ScheduleEnd();
				return;
			}
			completeQueued = true;
			events.Enqueue(EC_COMPLETE);
			if (notifyWindow != 0) PostMessage(new IntPtr(notifyWindow), notifyMessage, IntPtr.Zero, new IntPtr(notifyData));
		}

		// Mono's WinForms has no public call that posts a window message; its XplatUI.PostMessage does.
		static void PostMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam)
		{
			Type xplatUI = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
			Type msgType = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
			System.Reflection.MethodInfo post = xplatUI.GetMethod("PostMessage",
				System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
				null, new Type[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null);
			post.Invoke(null, new object[] { hwnd, Enum.ToObject(msgType, msg), wParam, lParam });
		}

		public void SetNotifyWindow(int hwnd, int lMsg, int lInstanceData)
		{
			notifyWindow = hwnd;
			notifyMessage = lMsg;
			notifyData = lInstanceData;
		}

		public void GetEvent(out int lEventCode, out int lParam1, out int lParam2, int msTimeout)
		{
			if (events.Count == 0) throw new COMException("No event is queued", E_ABORT);
			lEventCode = events.Dequeue();
			lParam1 = 0;
			lParam2 = 0;
		}

		public void FreeEventParams(int lEventCode, int lParam1, int lParam2)
		{
		}

		public int Owner { get; set; }
		public int WindowStyle { get; set; }
		public int Visible { get; set; }

		public void SetWindowPosition(int Left, int Top, int Width, int Height)
		{
		}
	}
}
