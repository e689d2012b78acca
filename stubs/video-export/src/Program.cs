// Stand-in for AlbeLorVideoExport.exe, the video-export program the first commit does not contain.
// FormVideoExport (008) saves its frames as <data folder>/VideoExport/*.jpg and the settings file
// <data folder>/VideoExportSettings.xml (DBVideoExportSettings: videocodec, fps, destFile), then runs
// this program with: --config <settings file> --backgroundprocess. The frames go to Debian's ffmpeg.
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace AlbeLor.VideoExport
{
	static class Program
	{
		/// <summary>
		/// Container per videocodec index, in the order of FormVideoExport's formats: avi, wmv, flv, mov.
		/// </summary>
		static readonly string[] Formats = { "avi", "asf", "flv", "mov" };

		static int Main(string[] args)
		{
			int i = Array.IndexOf(args, "--config");
			if (i < 0 || i + 1 >= args.Length)
			{
				Console.Error.WriteLine("usage: AlbeLorVideoExport --config <settings file> [--backgroundprocess]");
				return 2;
			}
			string config = Path.GetFullPath(args[i + 1]);
			XmlDocument doc = new XmlDocument();
			doc.Load(config);
			int codec = int.Parse(doc.DocumentElement["videocodec"].InnerText);
			int fps = int.Parse(doc.DocumentElement["fps"].InnerText);
			string destFile = doc.DocumentElement["destFile"].InnerText;
			string frames = Path.Combine(Path.GetDirectoryName(config), "VideoExport");

			ProcessStartInfo psi = new ProcessStartInfo("ffmpeg", string.Format(
				"-y -loglevel error -framerate {0} -pattern_type glob -i \"{1}\" -pix_fmt yuv420p -f {2} \"{3}\"",
				fps, Path.Combine(frames, "*.jpg"), Formats[codec], destFile));
			psi.UseShellExecute = false;
			Process p = Process.Start(psi);
			p.WaitForExit();
			return p.ExitCode;
		}
	}
}
