// Stand-in for DirectShow's media detector (the DexterLib COM interop types), with only the members that
// VideoForm calls. It hands the work to Debian's ffprobe (frame rate and length of the selected stream)
// and ffmpeg (the frame shown at a time, scaled and written as a BMP).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using DirectShow;

namespace DexterLib
{
	public interface IMediaDet
	{
		string Filename { get; set; }
		int CurrentStream { get; set; }
		double FrameRate { get; }
		double StreamLength { get; }
		void WriteBitmapBits(double StreamTime, int Width, int Height, string BitmapPath);
	}

	public class MediaDetClass : IMediaDet
	{
		string filename;
		int currentStream;
		Dictionary<string, string> stream;     // ffprobe's answer for the selected stream

		public string Filename
		{
			get { return filename; }
			set { filename = value; stream = null; }
		}

		public int CurrentStream
		{
			get { return currentStream; }
			set { currentStream = value; stream = null; }
		}

		// The selected stream's values; a stream that is not video throws, as the real detector does.
		Dictionary<string, string> VideoStream()
		{
			if (stream == null)
			{
				stream = FFmpeg.Probe(filename, "-select_streams", currentStream.ToString(),
					"-show_entries", "stream=codec_type,avg_frame_rate,r_frame_rate,duration:format=duration");
			}
			string type;
			if (!stream.TryGetValue("streams.stream.0.codec_type", out type) || type != "video")
				throw new COMException("Stream " + currentStream + " is not a video stream", FFmpeg.E_FAIL);
			return stream;
		}

		public double FrameRate
		{
			get
			{
				Dictionary<string, string> values = VideoStream();
				double rate = FFmpeg.Number(values, "streams.stream.0.avg_frame_rate");
				return double.IsNaN(rate) ? FFmpeg.Number(values, "streams.stream.0.r_frame_rate") : rate;
			}
		}

		public double StreamLength
		{
			get
			{
				Dictionary<string, string> values = VideoStream();
				double length = FFmpeg.Number(values, "streams.stream.0.duration");
				return double.IsNaN(length) ? FFmpeg.Number(values, "format.duration") : length;
			}
		}

		public void WriteBitmapBits(double StreamTime, int Width, int Height, string BitmapPath)
		{
			double rate = FrameRate;
			// The frame shown at StreamTime, the last one at or past the end; ffmpeg starts at the first
			// frame whose time is not before the seek point, so it seeks half a frame before it.
			int frame = (int)Math.Floor(StreamTime * rate + 1e-6);
			frame = Math.Max(0, Math.Min(frame, (int)Math.Round(StreamLength * rate) - 1));
			string seek = Math.Max(0, (frame - 0.5) / rate).ToString("0.######", System.Globalization.CultureInfo.InvariantCulture);
			byte[] bmp = FFmpeg.Run("ffmpeg", "-v", "error", "-ss", seek, "-i", filename, "-map", "0:" + currentStream,
				"-frames:v", "1", "-vf", "scale=" + Width + ":" + Height, "-pix_fmt", "bgr24", "-f", "image2pipe", "-c:v", "bmp", "-");
			if (bmp.Length == 0) throw new COMException("No frame at " + StreamTime + " s in " + filename, FFmpeg.E_FAIL);
			// Written with Bitmap.Save so that the path is used as given, as VideoForm reads it back.
			using (Bitmap image = new Bitmap(new MemoryStream(bmp)))
			{
				image.Save(BitmapPath, ImageFormat.Bmp);
			}
		}
	}
}
