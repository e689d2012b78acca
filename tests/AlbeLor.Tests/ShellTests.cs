using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Microsoft.CSharp;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// The start-up (003) and the main window (007), each run by mono as a small program beside a copy of the
	/// program's assemblies and Data/, with a fresh user data folder. Needs the activation stand-in (tools/start-services.sh).
	/// </summary>
	public class ShellTests
	{
		private const string DriveSource = @"
using System; using System.Reflection; using System.Windows.Forms; using AlbeLor; using AlbeLor.Global;
class Drive {
	const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
	static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
	[STAThread] static void Main(string[] args) {
		if (args[0] == ""welcome"") {
			Form form = (Form)Assembly.LoadFrom(""AlbeLorStartUp.exe"").GetType(""Albelor.StartUp.Program"").GetMethod(""LoadAlbeLorStartForm"", Any).Invoke(null, null);
			Console.WriteLine(""form="" + (form == null ? ""null"" : form.GetType().FullName));
		} else if (args[0] == ""authorize"") {
			int boxes = 0; bool typed = false;
			Timer timer = new Timer(); timer.Interval = 300;
			timer.Tick += delegate {
				foreach (Form f in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>())) {
					if (f is FormSimpleRegistration) {
						if (!typed && f.Visible) {
							typed = true;
							((Control)Field(f, ""cUserKey"")).Text = ""ABCD1234EFGH5678"";
							// Posted, so that the tick ends before Activate opens its message box.
							Button activate = ((AlbeLor.Controls.DBConfirmButtonsControl)Field(f, ""cConfirmButtons"")).OKButton;
							f.BeginInvoke((MethodInvoker)delegate { activate.PerformClick(); });
						}
					} else if (f.Visible) { boxes++; f.Close(); }
				}
			};
			timer.Start();
			FormMain.AuthorizeUser();
			Console.WriteLine(""typed="" + typed);
			Console.WriteLine(""boxes="" + boxes);
			Console.WriteLine(""mode="" + DBCurrent.RunTime.ApplicationMode);
			Console.WriteLine(""confirmed="" + DBCurrent.LocalSettings.LicenceConfirmed.Value);
			Console.WriteLine(""userID="" + DBCurrent.LocalSettings.UserID.Value);
		} else {
			FormMain main = new FormMain();
			typeof(FormMain).GetMethod(""IntiModulesLogic"", Any).Invoke(main, null);
			ToolStrip bar = (ToolStrip)Field(main, ""tstMain"");
			MethodInfo choose = typeof(FormMain).GetMethod(""tsbChooseModule_Click"", Any);
			foreach (ToolStripItem item in bar.Items) {
				// FormMain.Init hides the Drawing button.
				if (item.Tag == null || item.Tag.ToString() == ""Drawing"") continue;
				choose.Invoke(main, new object[] { item, EventArgs.Empty });
				Console.WriteLine(""module"" + item.Tag + ""="" + main.ActivModuleControl.GetType().Name);
			}
		}
	}
}";

		private static Dictionary<string, string> Run(string mode)
		{
			string bin = AppDomain.CurrentDomain.BaseDirectory;
			string root = Path.Combine(Path.GetTempPath(), "albelor-shell-" + Guid.NewGuid().ToString("N"));
			string programDir = Path.Combine(root, "program");
			Directory.CreateDirectory(programDir);
			foreach (string file in Directory.GetFiles(bin, "*", SearchOption.AllDirectories))
			{
				string relative = file.Substring(bin.TrimEnd('/').Length + 1);
				if (!relative.StartsWith("Data/") && relative.Contains("/")) continue;
				string target = Path.Combine(programDir, relative);
				Directory.CreateDirectory(Path.GetDirectoryName(target));
				File.Copy(file, target);
			}
			List<string> references = new List<string> { "System.dll", "System.Core.dll", "System.Windows.Forms.dll" };
			foreach (string name in new[] { "AlbeLor.dll", "AlbeLor.Global.dll", "AlbeLor.XmlLogic.dll", "AlbeLor.Controls.dll" })
				references.Add(Path.Combine(programDir, name));
			CompilerParameters parameters = new CompilerParameters(references.ToArray(), Path.Combine(programDir, "Drive.exe")) { GenerateExecutable = true };
			CompilerResults compiled = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, DriveSource.Replace("using System;", "using System; using System.Linq;"));
			Assert.False(compiled.Errors.HasErrors, compiled.Errors.Count > 0 ? compiled.Errors[0].ToString() : "");

			ProcessStartInfo psi = new ProcessStartInfo("mono", "Drive.exe " + mode)
			{
				WorkingDirectory = programDir,
				UseShellExecute = false,
				RedirectStandardOutput = true,
			};
			psi.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(root, "config");
			psi.EnvironmentVariables["MONO_IOMAP"] = "all";
			Dictionary<string, string> values = new Dictionary<string, string>();
			using (Process process = Process.Start(psi))
			{
				// A window left open (an unexpected message box) would wait forever.
				if (!process.WaitForExit(120000)) process.Kill();
				foreach (string line in process.StandardOutput.ReadToEnd().Split('\n'))
				{
					int eq = line.IndexOf('=');
					if (eq > 0) values[line.Substring(0, eq)] = line.Substring(eq + 1);
				}
			}
			Directory.Delete(root, true);
			return values;
		}

		[Fact]
		public void StartUpLoadsAlbeLorDllAndCreatesWelcomeScreen()
		{
			Assert.Equal("AlbeLor.FormWelcomeScreen", Run("welcome")["form"]);
		}

		[Fact]
		public void AuthorizeUserOnNewInstallStaysUnlicensedAfterRefusedActivation()
		{
			Dictionary<string, string> result = Run("authorize");
			Assert.Equal("True", result["typed"]);
			Assert.Equal("1", result["boxes"]);
			Assert.Equal("None", result["mode"]);
			Assert.Equal("False", result["confirmed"]);
			Assert.Equal(12, result["userID"].Length);
		}

		[Fact]
		public void MainWindowModuleButtonsCreateEachModuleControl()
		{
			Dictionary<string, string> result = Run("modules");
			foreach (string module in new[] { "Plays", "TextPractises", "Explorer", "Plan", "PlanDepository", "Diary", "Cards", "Video", "Tactics" })
				Assert.Equal("DBModule" + module + "Control", result["module" + module]);
		}
	}
}
