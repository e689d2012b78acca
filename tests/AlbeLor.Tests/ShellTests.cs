using System.Collections.Generic;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// The start-up (003) and the main window (007), run as the program runs (ProgramRun), each on a fresh user data
	/// folder. Needs the activation stand-in (tools/start-services.sh).
	/// </summary>
	public class ShellTests
	{
		private const string DriveSource = @"
using System; using System.Linq; using System.Reflection; using System.Windows.Forms; using AlbeLor; using AlbeLor.Global;
class Drive {
	const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
	static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
	[STAThread] static void Main(string[] args) {
		if (args[0] == ""welcome"") {
			Form form = (Form)Assembly.LoadFrom(""AlbeLorStartUp.exe"").GetType(""Albelor.StartUp.Program"").GetMethod(""LoadAlbeLorStartForm"", Any).Invoke(null, null);
			Console.WriteLine(""form="" + (form == null ? ""null"" : form.GetType().FullName));
		} else if (args[0] == ""authorize"") {
			int boxes = 0, step = 0; string kept = null, messages = """";
			Timer timer = new Timer(); timer.Interval = 300;
			timer.Tick += delegate {
				foreach (Form f in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>())) {
					if (f is FormSimpleRegistration) {
						// A short key first: its message leaves the dialog open with the key typed; then the whole key.
						if (f.Visible && step == boxes && step < 2) {
							Control key = (Control)Field(f, ""cUserKey"");
							if (step == 1) kept = key.Text;
							key.Text = step++ == 0 ? ""ABCD"" : ""ABCD1234EFGH5678"";
							// Posted, so that the tick ends before Activate opens its message box.
							Button activate = ((AlbeLor.Controls.DBConfirmButtonsControl)Field(f, ""cConfirmButtons"")).OKButton;
							f.BeginInvoke((MethodInvoker)delegate { activate.PerformClick(); });
						}
					} else if (f.Visible) { boxes++; messages += Field(f, ""msgbox_text"") + ""|""; f.Close(); }
				}
			};
			timer.Start();
			FormMain.AuthorizeUser();
			Console.WriteLine(""typed="" + (step == 2));
			Console.WriteLine(""boxes="" + boxes);
			Console.WriteLine(""kept="" + kept);
			Console.WriteLine(""messages="" + messages);
			Console.WriteLine(""mode="" + DBCurrent.RunTime.ApplicationMode);
			Console.WriteLine(""confirmed="" + DBCurrent.LocalSettings.LicenceConfirmed.Value);
			Console.WriteLine(""userID="" + DBCurrent.LocalSettings.UserID.Value);
		} else if (args[0] == ""gates"") {
			FormMain main = new FormMain();
			typeof(FormMain).GetMethod(""SetApplicationTitle"", Any).Invoke(main, null);
			typeof(FormMain).GetMethod(""msiTools_DropDownOpening"", Any).Invoke(main, new object[] { null, EventArgs.Empty });
			typeof(FormMain).GetMethod(""msiHelp_DropDownOpening"", Any).Invoke(main, new object[] { null, EventArgs.Empty });
			Console.WriteLine(""title="" + main.Text);
			foreach (string item in new[] { ""msiRestore"", ""msiImportManager"" })
				Console.WriteLine(item + ""="" + ((ToolStripItem)Field(main, item)).Enabled);
			foreach (string item in new[] { ""msiPurchase"", ""msiActivation"", ""msiResetUser"" })
				Console.WriteLine(item + ""="" + ((ToolStripItem)Field(main, item)).Available);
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
			return ProgramRun.Run(DriveSource, mode);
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
			Assert.Equal("2", result["boxes"]);
			Assert.StartsWith("ABCD-", result["kept"]);
			Assert.StartsWith("User key is not filled corectly.|", result["messages"]);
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

		[Fact]
		public void UnlicensedMainWindowOffersActivationAndLocksLicensedTools()
		{
			Dictionary<string, string> result = Run("gates");
			Assert.EndsWith(" - Not activated", result["title"]);
			Assert.Equal("False", result["msiRestore"]);
			Assert.Equal("False", result["msiImportManager"]);
			Assert.Equal("True", result["msiPurchase"]);
			Assert.Equal("True", result["msiActivation"]);
			Assert.Equal("False", result["msiResetUser"]);
		}
	}
}
