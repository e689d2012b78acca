using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using Xunit;

// The programs the tests start share one X display and the local services: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlbeLor.Tests
{
	/// <summary>
	/// Runs test code as the program runs: DBCurrent reads Data/ beside the started exe (Application.StartupPath),
	/// which under the test host is the SDK's folder. So the code is compiled into a copy of the program folder
	/// (the test output: assemblies and Data/) and started there with mono on a fresh data folder.
	/// The code writes "key=value" lines; an uncaught exception is printed as "error=...".
	/// </summary>
	public static class ProgramRun
	{
		/// <summary>Compiles <paramref name="source"/> (a class with Main) against every AlbeLor assembly and runs it with <paramref name="args"/>.</summary>
		public static Dictionary<string, string> Run(string source, string args, string root = null)
		{
			string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
			bool keep = root != null;
			root = root ?? Path.Combine(Path.GetTempPath(), "albelor-run-" + Guid.NewGuid().ToString("N"));
			foreach (string file in Directory.GetFiles(Path.Combine(bin, "Data"), "*", SearchOption.AllDirectories)
				.Concat(Directory.GetFiles(bin, "*.dll")).Concat(Directory.GetFiles(bin, "*.exe*")))
			{
				string target = Path.Combine(root, file.Substring(bin.Length + 1));
				Directory.CreateDirectory(Path.GetDirectoryName(target));
				File.Copy(file, target, true);
			}
			string[] framework = { "System.dll", "System.Core.dll", "System.Xml.dll", "System.Data.dll", "System.Drawing.dll", "System.Windows.Forms.dll", "System.Web.Services.dll" };
			CompilerParameters parameters = new CompilerParameters(framework.Concat(Directory.GetFiles(root, "AlbeLor*.dll")).ToArray(), Path.Combine(root, "Run.exe")) { GenerateExecutable = true };
			if (File.Exists(Path.Combine(root, "AlbeLorStartUp.exe.config")))
				File.Copy(Path.Combine(root, "AlbeLorStartUp.exe.config"), Path.Combine(root, "Run.exe.config"), true);
			CompilerResults compiled = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, source);
			Assert.True(compiled.Errors.Count == 0, string.Join("\n", compiled.Errors.Cast<CompilerError>().Select(e => e.ToString())));

			ProcessStartInfo psi = new ProcessStartInfo("mono", "Run.exe " + args) { WorkingDirectory = root, UseShellExecute = false, RedirectStandardOutput = true };
			psi.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(root, "config");
			// A home of its own: Mono's file dialogs keep their last folder there (mwf_config) and open in its Desktop.
			psi.EnvironmentVariables["HOME"] = root;
			Directory.CreateDirectory(Path.Combine(root, "Desktop"));
			psi.EnvironmentVariables["MONO_IOMAP"] = "all";
			Dictionary<string, string> values = new Dictionary<string, string>();
			bool killed = false;
			using (Process process = Process.Start(psi))
			using (new System.Threading.Timer(_ => { killed = true; try { process.Kill(); } catch { } }, null, 240000, System.Threading.Timeout.Infinite))
			{
				string line;
				while ((line = process.StandardOutput.ReadLine()) != null)
					if (line.IndexOf('=') > 0) values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
				process.WaitForExit();
			}
			if (!keep) Directory.Delete(root, true);
			Assert.False(killed, "The program did not end within 4 minutes (args: " + args + ")");
			Assert.False(values.ContainsKey("error"), values.ContainsKey("error") ? values["error"] : null);
			return values;
		}

		/// <summary>
		/// Runs <paramref name="run"/> with the desktop's opener (xdg-open) replaced by one that writes down what it is
		/// handed, and returns those lines sorted, once <paramref name="count"/> have come (the opener runs on its own).
		/// </summary>
		public static string[] Opened(int count, Action run)
		{
			string bin = Path.Combine(Path.GetTempPath(), "albelor-open-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(bin);
			File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"$(dirname \"$0\")/opened\"\n");
			Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
			try
			{
				run();
				string opened = Path.Combine(bin, "opened");
				for (int i = 0; i < 50 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < count); i++) System.Threading.Thread.Sleep(100);
				string[] lines = File.Exists(opened) ? File.ReadAllLines(opened) : new string[0];
				Array.Sort(lines);
				return lines;
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
				Directory.Delete(bin, true);
			}
		}
	}
}
