using System.Collections.Generic;
using System.IO;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// The main window's tools (issue 14): each job starts in FormMain's own menu handler (MenuItemTimer_Click with the
	/// menu's parameter) inside a program run by ProgramRun; a timer answers the dialogs as a user would (by their own
	/// buttons and handlers) and message boxes are read and closed. Licence-only commands run with the mode set here.
	/// With SHOTS=folder in the environment every dialog is also saved as a screenshot of the display.
	/// </summary>
	public class ToolsJobsTests
	{
		private const string Source = @"
using System; using System.IO; using System.Linq; using System.Reflection; using System.Diagnostics; using System.Collections.Generic; using System.Windows.Forms;
using AlbeLor; using AlbeLor.Global; using AlbeLor.Modules; using AlbeLor.Controls;
class Run {
	const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
	static Queue<KeyValuePair<string, Action<Form>>> script = new Queue<KeyValuePair<string, Action<Form>>>();
	static HashSet<Form> seen = new HashSet<Form>();
	static DialogResult answer = DialogResult.Yes;
	static int shot;
	static FormMain main;
	static void Say(string key, object value) { Console.WriteLine(key + ""="" + value); }
	static void On(string form, Action<Form> act) { script.Enqueue(new KeyValuePair<string, Action<Form>>(form, act)); }
	static object Get(object o, string name) {
		for (Type t = o.GetType(); t != null; t = t.BaseType) {
			FieldInfo f = t.GetField(name, Any); if (f != null) return f.GetValue(o);
			PropertyInfo p = t.GetProperty(name, Any); if (p != null) return p.GetValue(o, null);
		}
		return null;
	}
	static object Call(object o, string name, params object[] args) {
		for (Type t = o is Type ? (Type)o : o.GetType(); t != null; t = t.BaseType) {
			MethodInfo m = t.GetMethods(Any).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
			if (m != null) return m.Invoke(o is Type ? null : o, args);
		}
		throw new MissingMethodException(name);
	}
	static Control Find(Control parent, string name) {
		foreach (Control c in parent.Controls) { if (c.Name == name) return c; Control found = Find(c, name); if (found != null) return found; }
		return null;
	}
	static void Click(Control parent, string name) { ((Button)Find(parent, name)).PerformClick(); }
	static void Type(string text) { On(""FormTextDialogBox"", f => { Find(f, ""txtText"").Text = text; ((DBConfirmButtonsControl)Find(f, ""cbcButtons"")).OKButton.PerformClick(); }); }
	static void Answer(object sender, EventArgs e) {
		Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
		if (top == null || seen.Add(top)) return;
		string name = top.GetType().Name;
		if (script.Count > 0 && (name.Contains(script.Peek().Key) || script.Peek().Key == ""CommonDialog"" && Get(top, ""owner"") is CommonDialog)) {
			Action<Form> act = script.Dequeue().Value;
			Shoot(name);
			// Posted, so this tick ends first: Mono fires no tick of a timer whose handler still runs.
			top.BeginInvoke((MethodInvoker)delegate { try { act(top); } catch (Exception ex) { Say(""error"", ex.ToString().Replace(""\n"", "" "")); Environment.Exit(1); } });
		} else if (name.Contains(""MessageBox"")) {
			Shoot(name);
			Say(""message"", Get(top, ""msgbox_text""));
			top.DialogResult = answer;
		} else seen.Remove(top);
	}
	static void Shoot(string name) {
		string folder = Environment.GetEnvironmentVariable(""SHOTS"");
		if (folder == null) return;
		Application.DoEvents();
		Process.Start(""import"", ""-window root "" + Path.Combine(folder, (++shot).ToString(""00"") + ""-"" + name + "".png"")).WaitForExit();
	}
	static void Menu(string param, object tag) { Call(main, ""MenuItemTimer_Click"", new DBMenuTimer { MenuItemParam = param, Tag = tag }, EventArgs.Empty); }
	static DBFileSystemLevel Folder(DBFileSystemLevel parent, string name) {
		if (parent.SubLevels == null || parent[name] == null) parent.AddSubLevel(new DBFileSystemLevel(name));
		return parent[name];
	}
	[STAThread]
	static void Main(string[] args) {
		DBCurrent.LocalSettings.ShowBackupNotification.Value = false;
		DBCurrent.LocalSettings.DataFromOldVersionImported.Value = args[0] != ""preloader"";
		if (args.Length > 1) { DBCurrent.RunTime.ApplicationMode = DBApplicationMode.CompleteLicence; DBCurrent.LocalSettings.LicenceConfirmed.Value = true; }
		DBCurrent.RunTime.ActivModuleID = DBCurrent.Settings.Modules.TextPractisesID.Value;
		DBFileSystemLevel u12 = Folder(Folder(DBCurrent.FileSystemManager.ModuleLevels[DBCurrent.RunTime.ActivModuleID], ""Attack""), ""U12"");
		if (args[0] != ""read"" && args[0] != ""preloader"") DBControlsWorker.CreateModuleItem(true, u12, ""Corner"");
		Timer answers = new Timer { Interval = 200 };
		answers.Tick += Answer;
		answers.Start();
		main = new FormMain();
		Timer start = new Timer { Interval = 500 };
		start.Tick += delegate {
			start.Stop();
			try { Job(args[0], u12); } catch (Exception ex) { Say(""error"", ex.ToString().Replace(""\n"", "" "")); }
			main.Close();
		};
		main.Shown += delegate { start.Start(); };
		Application.Run(main);
	}
	static void Pick(string path) {
		On(""CommonDialog"", f => {
			object dialog = Get(f, ""owner"");
			if (dialog is FileDialog) ((FileDialog)dialog).FileName = path; else ((FolderBrowserDialog)dialog).SelectedPath = path;
			f.DialogResult = DialogResult.OK;
		});
	}
	static void Enter(DBModulesCommanderBrowserControl browser, params string[] names) {
		foreach (string name in names) Call(browser, ""OpenItem"", browser.InnerListView.Items.Cast<ListViewItem>().First(i => i.Text.Trim() == name));
	}
	static string Names(DBFileSystemLevel level) { return string.Join("","", level.SubLevels.Cast<DBFileSystemLevel>().Select(l => l.IsFileLevel ? l.FileKey : l.LevelKey).ToArray()); }
	static void Job(string job, DBFileSystemLevel u12) {
		string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N"") + "".zip""); Say(""zip"", zip);
		DBModuleBase logic = (DBModuleBase)DBCurrent.RunTime.ActivModule.ModuleLogic;
		if (job == ""commander"") {
			On(""FormModuleCommander"", f => {
				DBModulesCommanderControl commander = (DBModulesCommanderControl)Find(f, ""mccCommander"");
				Enter(commander.ActivBrowser, ""Attack"", ""U12""); Enter(commander.NotActivBrowser, ""Attack"", ""U12"");
				Action<string, DBCommanderButtons> press = (item, button) => { commander.ActivBrowser.SelectItem(item); commander.mcbManagementButtons_CommanderButtonsClick(button); };
				Type(""Corner kick""); press(""Corner"", DBCommanderButtons.Rename);
				Type(""Corner copy""); press(""Corner kick"", DBCommanderButtons.Copy);
				Type(""Corner moved""); press(""Corner copy"", DBCommanderButtons.Move);
				Say(""before"", Names(u12));
				press(""Corner moved"", DBCommanderButtons.Remove);
				press(""Corner kick"", DBCommanderButtons.Open);
			});
			Menu(""ModuleCommander"", null);
			Say(""after"", Names(u12));
			Say(""opened"", logic.ModuleFile == null ? null : logic.ModuleFile.FileData.Name);
		}
	}
}";

		[Fact]
		public void ModuleCommanderRenamesCopiesMovesRemovesAndOpensAFile()
		{
			Dictionary<string, string> run = ProgramRun.Run(Source, "commander licensed");

			Assert.Equal("Corner kick,Corner moved", run["before"]);
			Assert.Equal("Corner kick", run["after"]);
			Assert.Equal("Corner kick", run["opened"]);
		}
	}
}
