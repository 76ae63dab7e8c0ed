// Stand-in for DirectShow: runs Debian's ffprobe and ffmpeg for the QuartzTypeLib and DexterLib stand-ins.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace DirectShow
{
	internal static class FFmpeg
	{
		internal const int E_FAIL = unchecked((int)0x80004005);

		// Runs a program with the given arguments and returns what it wrote to standard output.
		internal static byte[] Run(string program, params string[] args)
		{
			ProcessStartInfo info = new ProcessStartInfo(program);
			info.Arguments = string.Join(" ", Array.ConvertAll(args, a => "\"" + a.Replace("\"", "\\\"") + "\""));
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			info.RedirectStandardError = true;
			using (Process p = Process.Start(info))
			{
				p.ErrorDataReceived += (s, e) => { };
				p.BeginErrorReadLine();
				MemoryStream output = new MemoryStream();
				p.StandardOutput.BaseStream.CopyTo(output);
				p.WaitForExit();
				if (p.ExitCode != 0) throw new COMException(program + " " + info.Arguments + " failed", E_FAIL);
				return output.ToArray();
			}
		}

		// ffprobe's "flat" output, key="value" a line, as a dictionary.
		internal static Dictionary<string, string> Probe(string file, params string[] args)
		{
			List<string> all = new List<string> { "-v", "error" };
			all.AddRange(args);
			all.AddRange(new[] { "-of", "flat", file });
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (string line in System.Text.Encoding.UTF8.GetString(Run("ffprobe", all.ToArray())).Split('\n'))
			{
				int eq = line.IndexOf('=');
				if (eq > 0) values[line.Substring(0, eq)] = line.Substring(eq + 1).Trim().Trim('"');
			}
			return values;
		}

		// A number as ffprobe writes it: "2.000000" or a rate "30000/1001"; "N/A", "0/0" or nothing give NaN.
		internal static double Number(Dictionary<string, string> values, string key)
		{
			string text;
			if (!values.TryGetValue(key, out text)) return double.NaN;
			string[] parts = text.Split('/');
			double n, d = 1;
			if (!double.TryParse(parts[0], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out n)) return double.NaN;
			if (parts.Length > 1 && !double.TryParse(parts[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d)) return double.NaN;
			return d == 0 ? double.NaN : n / d;
		}
	}
}
