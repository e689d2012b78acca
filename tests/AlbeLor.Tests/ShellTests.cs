/*
 * Runs the start-up and the main window inside a separate process and checks what they show.
 * DriveSource is compiled once per test by ProgramRun and receives a mode as its only argument. It
 * reaches private fields and handlers of the forms through reflection and prints key=value lines
 * for the assertions. The authorize mode clicks through dialogs from a timer. The file openings of
 * the content mode are captured by ProgramRun.Opened rather than printed.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// The start-up (003) and the main window (007), run as the program runs (ProgramRun), each on a fresh user data
	/// folder. Needs the activation stand-in (tools/start-services.sh).
	/// </summary>
	public class ShellTests
	{
		/// <summary>
		/// Field reads a field of any visibility by name. Missing walks controls, tool strip items
		/// and drop-down items recursively and collects language:code for each non-blank translate
		/// code that SimpleWords lacks; a sorted set merges duplicates and keeps the output order
		/// stable. In authorize mode a 300 ms timer answers dialogs. A key is typed only while step
		/// equals boxes, that is after each earlier message box was closed, so the short key goes
		/// first and the full key second. Any other visible form counts as a message box: its text
		/// is recorded and the form is closed.
		/// </summary>
		private const string DriveSource = @"
using System; using System.Linq; using System.Reflection; using System.Windows.Forms; using AlbeLor; using AlbeLor.Global;
class Drive {
	const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
	static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
	static System.Collections.Generic.SortedSet<string> missing = new System.Collections.Generic.SortedSet<string>();
	// Looks each code up as the controls do (SimpleWords); a code without its own entry would show as itself.
	static void Code(string language, string code) { if (code != null && code.Trim() != """" && !DBCurrent.Translator.SimpleWords.ContainsKey(code)) missing.Add(language + "":"" + code); }
	static void Missing(string language, Control c) {
		AlbeLor.Controls.ITextTranslator t = c as AlbeLor.Controls.ITextTranslator;
		if (t != null) Code(language, t.TextTranslateCode);
		if (c is AlbeLor.Controls.DBButton) Code(language, ((AlbeLor.Controls.DBButton)c).ToolTipTranslateCode);
		if (c is ToolStrip) foreach (ToolStripItem i in ((ToolStrip)c).Items) Missing(language, i);
		foreach (Control child in c.Controls) Missing(language, child);
	}
	static void Missing(string language, ToolStripItem i) {
		if (i is AlbeLor.Controls.ITextTranslator) Code(language, ((AlbeLor.Controls.ITextTranslator)i).TextTranslateCode);
		if (i is ToolStripDropDownItem) foreach (ToolStripItem s in ((ToolStripDropDownItem)i).DropDownItems) Missing(language, s);
	}
	static Control Find(Control c, string name) { foreach (Control x in c.Controls) { if (x.Name == name) return x; Control f = Find(x, name); if (f != null) return f; } return null; }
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
		} else if (args[0] == ""keys"") {
			// Every caption code of the main window with each module, of its menus and of Options, in both languages.
			foreach (string language in new[] { ""EN"", ""CS"" }) {
				DBCurrent.ResetTranslator(language);
				FormMain main = new FormMain();
				typeof(FormMain).GetMethod(""IntiModulesLogic"", Any).Invoke(main, null);
				foreach (ToolStripItem item in ((ToolStrip)Field(main, ""tstMain"")).Items) {
					if (item.Tag == null || item.Tag.ToString() == ""Drawing"") continue;
					typeof(FormMain).GetMethod(""tsbChooseModule_Click"", Any).Invoke(main, new object[] { item, EventArgs.Empty });
					Missing(language, main);
				}
				AlbeLor.Controls.FormOptions options = new AlbeLor.Controls.FormOptions();
				options.Init();
				// The pages fill themselves from this timer once the dialog shows.
				typeof(AlbeLor.Controls.FormOptions).GetMethod(""cShowContentTimer_Tick"", Any).Invoke(options, new object[] { null, EventArgs.Empty });
				Missing(language, options);
				ComboBox sports = (ComboBox)Find(options, ""cChosenSport"");
				Console.WriteLine(""sports"" + language + ""="" + string.Join("","", ((System.Collections.IList)sports.DataSource).Cast<object>().Select(i => sports.GetItemText(i)).ToArray()));
			}
			Console.WriteLine(""missing="" + string.Join("" "", missing.ToArray()));
		} else if (args[0] == ""content"") {
			FormMain main = new FormMain();
			foreach (string language in new[] { ""EN"", ""CS"" }) {
				DBCurrent.ResetTranslator(language);
				typeof(FormMain).GetMethod(""MenuItemTimer_Click"", Any).Invoke(main, new object[] { new AlbeLor.Controls.DBMenuTimer { MenuItemParam = ""Content"" }, EventArgs.Empty });
			}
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

		/// <summary>
		/// The mode string is the program's only argument; an unknown mode falls through to the
		/// module-button run.
		/// </summary>
		private static Dictionary<string, string> Run(string mode)
		{
			return ProgramRun.Run(DriveSource, mode);
		}

		[Fact]
		public void StartUpLoadsAlbeLorDllAndCreatesWelcomeScreen()
		{
			// The welcome mode loads the start-up exe from the run folder and calls its non-public
			// LoadAlbeLorStartForm by reflection, printing the form's full type name or null.
			Assert.Equal("AlbeLor.FormWelcomeScreen", Run("welcome")["form"]);
		}

		[Fact]
		public void AuthorizeUserOnNewInstallStaysUnlicensedAfterRefusedActivation()
		{
			// Worked trace: the short key ABCD brings up the first message box. After it closes,
			// the key box holds text starting ABCD-, which is kept. The full key is then typed,
			// and the refused activation brings up the second box, so typed is True and boxes is
			// 2. The install stays in mode None and unconfirmed, yet has a 12-character user ID.
			Dictionary<string, string> result = Run("authorize");
			Assert.Equal("True", result["typed"]);
			Assert.Equal("2", result["boxes"]);
			Assert.StartsWith("ABCD-", result["kept"]);
			Assert.StartsWith("The serial number is not filled in correctly.|", result["messages"]);
			Assert.Equal("None", result["mode"]);
			Assert.Equal("False", result["confirmed"]);
			Assert.Equal(12, result["userID"].Length);
		}

		[Fact]
		public void MainWindowModuleButtonsCreateEachModuleControl()
		{
			// Each module button's Tag names its control type as DBModule<Tag>Control. The drive
			// program skips the Drawing button, so no Drawing key exists to assert.
			Dictionary<string, string> result = Run("modules");
			foreach (string module in new[] { "Plays", "TextPractises", "Explorer", "Plan", "PlanDepository", "Diary", "Cards", "Video", "Tactics" })
				Assert.Equal("DBModule" + module + "Control", result["module" + module]);
		}

		[Fact]
		public void EveryCaptionCodeOfTheMainWindowModulesAndOptionsHasATextInEnglishAndCzech()
		{
			// The keys mode rebuilds the main window and Options after ResetTranslator for each
			// language. missing is empty only when every caption code found in EN and in CS has a
			// SimpleWords entry.
			Dictionary<string, string> result = Run("keys");
			Assert.Equal("", result["missing"]);
			// The sport None has its own text; the key None stays the unlicensed title.
			Assert.StartsWith("General,Ice hockey,", result["sportsEN"]);
			// Only the first two sport names are checked, in the order the Options combo box lists
			// them.
			Assert.StartsWith("Obecný,Lední hokej,", result["sportsCS"]);
		}

		[Fact]
		public void HelpContentHandsTheManualOfTheLanguageToTheDesktop()
		{
			// Opened puts a recording xdg-open first on PATH in the test process. The started
			// program inherits that environment, so both manual files it opens, one per language,
			// are written down. They come back sorted, CS before EN.
			string[] files = ProgramRun.Opened(2, () => Run("content"));
			Assert.Equal(2, files.Length);
			Assert.EndsWith("/Data/Manual/CS/content.chm", files[0]);
			Assert.EndsWith("/Data/Manual/EN/content.chm", files[1]);
		}

		[Fact]
		public void UnlicensedMainWindowOffersActivationAndLocksLicensedTools()
		{
			// The gates mode sets the title and runs the Tools and Help drop-down opening handlers
			// before reading the items. Restore and import are checked through Enabled; the
			// purchase, activation and reset items are checked through Available.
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
