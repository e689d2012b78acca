/*
 * Runs end-to-end checks of the main window's tools by handing the program in Source to
 * ProgramRun.Run with a job name, optional extra words and, for one job, a data folder. The
 * program picks its job from its first argument and calls FormMain's menu handler. A timer answers
 * each modal dialog from a queue of scripted actions and reads and closes message boxes. The
 * program prints key=value lines with Say, and each check reads the values under the same keys
 * from the dictionary that Run returns.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// The main window's tools: each job starts in FormMain's own menu handler (MenuItemTimer_Click with the
	/// menu's parameter) inside a program run by ProgramRun; a timer answers the dialogs as a user would (by their own
	/// buttons and handlers) and message boxes are read and closed. Licence-only commands run with the mode set here.
	/// With SHOTS=folder in the environment every dialog is also saved as a screenshot of the display.
	/// </summary>
	public class ToolsJobsTests
	{
		/// <summary>
		/// The program keeps one first-in, first-out script of pairs, each a form-name fragment and
		/// an action. Every 200 ms, Answer looks only at the topmost visible modal form it has not
		/// handled yet. A form that matches the head of the queue gets its action posted with
		/// BeginInvoke. An unscripted MessageBox has its text recorded and receives the current
		/// answer, which is Yes unless a job sets No. Any other form is dropped from seen, so a
		/// later tick retries it. Only the head can match, so every On, Type and Pick must be
		/// queued in dialog order, before the click that opens the dialog.
		/// </summary>
		private const string Source = @"
using System; using System.IO; using System.Linq; using System.Reflection; using System.Diagnostics; using System.Collections.Generic; using System.Windows.Forms;
using AlbeLor; using AlbeLor.Global; using AlbeLor.Modules; using AlbeLor.Controls; using AlbeLor.NetLogic; using AlbeLor.UpdateServiceBase; using AlbeLor.XmlLogic;
class Run {
	const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
	static Queue<KeyValuePair<string, Action<Form>>> script = new Queue<KeyValuePair<string, Action<Form>>>();
	static HashSet<Form> seen = new HashSet<Form>();
	static List<object> messages = new List<object>();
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
			messages.Add(Get(top, ""msgbox_text""));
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
		if (args[0] == ""preloader"") OldVersion();
		main = new FormMain();
		Timer start = new Timer { Interval = 500 };
		start.Tick += delegate {
			start.Stop();
			try { Job(args[0], u12); } catch (Exception ex) { Say(""error"", ex.ToString().Replace(""\n"", "" "")); }
			Say(""messages"", string.Join(""|"", messages.Select(m => m.ToString()).ToArray()));
			main.Close();
		};
		main.Shown += delegate { start.Start(); };
		Application.Run(main);
	}
	static void Pick(string path) {
		On(""CommonDialog"", f => {
			object dialog = Get(f, ""owner"");
			if (dialog is FileDialog) { ((Control)Get(dialog, ""fileNameComboBox"")).Text = path; ((Button)Get(dialog, ""openSaveButton"")).PerformClick(); }
			else { ((FolderBrowserDialog)dialog).SelectedPath = path; f.DialogResult = DialogResult.OK; }
		});
	}
	static void Enter(DBModulesCommanderBrowserControl browser, params string[] names) {
		// A name not listed is passed over: the browser opens where it was left last time.
		foreach (string name in names) {
			ListViewItem item = browser.InnerListView.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text.Trim() == name);
			if (item != null) Call(browser, ""OpenItem"", item);
		}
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
				commander.ActivBrowser.ActualFileLevel.SelectedFileName = null; commander.mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons.Remove);
				press(""Corner moved"", DBCommanderButtons.Remove);
				press(""Corner kick"", DBCommanderButtons.Open);
			});
			Menu(""ModuleCommander"", null);
			Say(""after"", Names(u12));
			Say(""opened"", logic.ModuleFile == null ? null : logic.ModuleFile.FileData.Name);
		} else if (job == ""demo"") {
			On(""FormModuleCommander"", f => {
				DBModulesCommanderControl commander = (DBModulesCommanderControl)Find(f, ""mccCommander"");
				Enter(commander.ActivBrowser, ""Attack"", ""U12"");
				commander.ActivBrowser.SelectItem(""Corner"");
				commander.mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons.Remove);
				commander.mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons.Close);
			});
			Menu(""ModuleCommander"", null);
			Say(""after"", Names(u12));
		} else if (job == ""empty"") {
			On(""FormModuleCommander"", f => {
				DBModulesCommanderControl commander = (DBModulesCommanderControl)Find(f, ""mccCommander"");
				Enter(commander.ActivBrowser, ""Attack"", ""U12"");
				Type(""""); commander.mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons.Create);
				commander.mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons.Close);
			});
			Menu(""ModuleCommander"", null);
			Say(""after"", Names(u12));
		} else if (job == ""sizes"") {
			On(""FormOptions"", f => {
				while (((ComboBox)Find(f, ""cLanguage"")).Items.Count == 0) Application.DoEvents();
				((TabControl)Find(f, ""cTabsContent"")).SelectedIndex = 2;
				DBPlaysItem preview = (DBPlaysItem)Get(Find(Find(f, ""cShapesSizeSettings""), ""cPlayGround""), ""Data"");
				Say(""preview"", preview == null ? null : preview.CompositeShapes.Count + "","" + preview.BaseShapes.Count);
				Shoot(""FormOptions-sizes"");
				f.Close();
			});
			Menu(""Options"", null);
		} else if (job == ""options"") {
			On(""FormOptions"", f => {
				// The pages are filled from the form's own timer.
				while (((ComboBox)Find(f, ""cLanguage"")).Items.Count == 0) Application.DoEvents();
				((ComboBox)Find(f, ""cLanguage"")).SelectedValue = ""LanguageCS"";
				((CheckBox)Find(f, ""cUseProxy"")).Checked = true;
				Find(f, ""cServerAddress"").Text = ""127.0.0.1""; Find(f, ""cPort"").Text = ""3128"";
				Find(f, ""cDataSharingName"").Text = ""coach1"";
				Call(Find(f, ""cShapesSize""), ""OnShapeSizeChanged"", -0.5);
				Control playground = ((Control)Get(Find(f, ""playgroundsSettingsControl""), ""cPlayGroundsTable"")).Controls[0];
				((CheckBox)Find(playground, ""cVisibleCheck"")).Checked = false;
				((CheckBox)Find(Find(f, ""cPlayersSettings""), ""cVisibleCheck"")).Checked = false;
				((CheckBox)Find(f, ""cTacticsCurvesVisibility"")).Checked = true;
				Control curves = Find(Find(f, ""cCurvesSettings""), ""cContentPanel""), row = curves.Controls[0];
				answer = DialogResult.No; Call(Find(f, ""cCurvesSettings""), ""cDefaultCurvesNameButton_Click"", null, EventArgs.Empty); answer = DialogResult.Yes;
				Say(""curvesKept"", curves.Controls[0] == row);
				Shoot(""FormOptions-changed"");
				((DBConfirmButtonsControl)Find(f, ""cConfirmButtons"")).OKButton.PerformClick();
			});
			Menu(""Options"", null);
			Application.DoEvents();
			Shoot(""FormMain-CS"");
			Say(""czech"", main.Text.EndsWith("" - Neaktivov\u00e1no""));
		} else if (job == ""read"") {
			DBProxySettings proxy = DBCurrent.LocalSettings.ProxyServer;
			Say(""kept"", DBCurrent.LocalSettings.SelectedLanguageID.Value + "","" + (proxy != null && proxy.UseProxy) + "","" + (proxy == null ? null : proxy.ServerAddres + "":"" + proxy.Port) + "","" + DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Name + "","" + DBCurrent.LocalSettings.DefaultShapeSize.Value);
			Say(""czech"", main.Text.EndsWith("" - Neaktivov\u00e1no""));
			Say(""playgrounds"", string.Join("","", DBCurrent.LocalSettings.PlayGroundsSettings[DBCurrent.LocalSettings.SelectedSport.Value].AllSettings.Cast<DBPlayGroundSettings>().Select(p => p.ShapeKey + "":"" + p.Visible).ToArray()) + "","" + DBCurrent.LocalSettings.TacticsShowCurves.Value);
			Say(""shapes"", string.Join("","", DBCurrent.LocalSettings.PlayersSettings[DBCurrent.LocalSettings.SelectedSport.Value].AllSettings.Cast<object>().Select(p => Get(p, ""Visible"")).ToArray()) + ""/"" + string.Join("","", DBCurrent.LocalSettings.SymbolsSettings[DBCurrent.LocalSettings.SelectedSport.Value].AllSettings.Cast<object>().Select(p => Get(p, ""Visible"")).ToArray()));
		} else if (job == ""backup"") {
			Pick(zip);
			Menu(""BackUp"", ""AllData"");
			DBControlsWorker.RemoveModuleItem(true, u12, ""Corner"");
			Pick(zip);
			Menu(""Restore"", null);
			Say(""restored"", Names(DBCurrent.FileSystemManager.ModuleLevels[DBCurrent.RunTime.ActivModuleID][""Attack""][""U12""]));
			Pick(zip);
			On(""FormRestoreQuestion"", f => { Say(""question"", Find(f, ""lblQuestion"").Text); Click(f, ""btnSkip""); });
			Menu(""Restore"", null);
		} else if (job == ""exchange"") {
			DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Name = ""coach1"";
			string shared = Guid.NewGuid().ToString(""N"").Substring(0, 8);
			On(""FormExportManager"", f => {
				DBModulesCommanderBrowserControl items = (DBModulesCommanderBrowserControl)Find(f, ""cItemsBrowser"");
				Enter(items, ""Attack"", ""U12""); items.SelectItem(""Corner"");
				Call(f, ""cExportItemButton_Click"", null, EventArgs.Empty);
				Pick(zip);
				Click(f, ""cExportFileButton"");
				Type(""pw1""); Type(shared);
				Click(f, ""cShareButton"");
				f.Close();
			});
			Menu(""ExportManager"", null);
			On(""FormImportManager"", f => {
				DBModulesCommanderBrowserControl items = (DBModulesCommanderBrowserControl)Find(f, ""cItemsBrowser"");
				Enter(items, ""Attack"", ""U12"");
				Pick(zip);
				Click(f, ""cOpanImportFileButton"");
				ListView list = (ListView)Find(Find(f, ""cImportedItemsList""), ""cImportedItemsList"");
				list.Items[0].Selected = true;
				On(""FormOverwriteRename"", r => { Type(""Corner imported""); Click(r, ""cRenameButton""); });
				Click(f, ""cImportItemButton"");
				Type(""pw1"");
				On(""FormImportSharedData"", d => { ListView files = (ListView)Find(d, ""cFileListView""); Say(""shared"", files.Items.Cast<ListViewItem>().Any(i => i.Text == shared)); ListViewItem mine = files.Items.Cast<ListViewItem>().First(i => i.Text == shared); mine.Selected = true; shared = (string)mine.Tag; ((DBConfirmButtonsControl)Find(d, ""cConfirmButtons"")).OKButton.PerformClick(); });
				Click(f, ""cOpenSharedDataButton"");
				Say(""sharedItems"", list.Items.Count);
				f.Close();
			});
			Menu(""ImportManager"", null);
			Say(""imported"", Names(u12));
			DBFtpWorker.DeleteFile(DBCurrent.Settings.FtpSettings.DataShare, shared);
		} else if (job == ""update"") {
			// A newer version on the update folder: its update file (made as the packager makes it) and its version file.
			DBOnlineUpdatesManager update = new DBOnlineUpdatesManager(new Version(9, 0, 0));
			update.AddUpdateFile(DBXmlSerializable.ProgramRootDirectory, Path.Combine(DBXmlSerializable.ProgramRootDirectory, ""AlbeLor.dll""));
			update.Save(zip);
			DBFtpConnectionSettings folder = DBCurrent.Settings.FtpSettings.OnlineUpdate;
			using (Stream file = File.OpenRead(zip)) DBFtpWorker.UploadFileSave(folder, file, ""Update_9_0_0.upd"");
			DBFtpWorker.UploadFileSave(folder, new MemoryStream(System.Text.Encoding.UTF8.GetBytes(""<AlbeLorLocalSettings CurrentVersion='9.0.0' />"")), ""AlbeLorLocalSettings.xml"");
			On(""FormOnlineUpdateDialog"", f => { Say(""question"", Find(f, ""cOnlineUpdateQuestion"").Text); Click(f, ""cNo2Button""); });
			Menu(""OnlneUpdate"", null);
			DBFtpWorker.DeleteFile(folder, ""Update_9_0_0.upd"");
			DBFtpWorker.DeleteFile(folder, ""AlbeLorLocalSettings.xml"");
			Menu(""OnlneUpdate"", null);
			// A download that fails (an update file that does not load) reports the error alone.
			DBFtpWorker.UploadFileSave(folder, new MemoryStream(new byte[] { 1, 2, 3 }), ""Update_9_0_1.upd"");
			List<string> results = new List<string>();
			DBOnlineUpdateTool tool = new DBOnlineUpdateTool();
			tool.UpdateDownloadComleted += (s, e) => { lock (results) results.Add(e.Result.ToString()); };
			tool.DownloadUpdatesAsync();
			for (int i = 0; i < 200 && results.Count == 0; i++) System.Threading.Thread.Sleep(100);
			System.Threading.Thread.Sleep(500);
			lock (results) Say(""download"", string.Join("","", results));
			DBFtpWorker.DeleteFile(folder, ""Update_9_0_1.upd"");
		} else if (job == ""log"") {
			Pick(zip + "".log"");
			Menu(""ExportLogsFile"", null);
			Say(""log"", File.Exists(zip + "".log""));
		} else if (job == ""about"") {
			On(""FormAbout"", f => f.Close());
			Menu(""About"", null);
			On(""FormHelp"", f => f.Close());
			DBControlsWorker.ShowHelp(""Large"");
			Menu(""HomePage"", null);
			Menu(""Purchase"", null);
		} else if (job == ""browser"") {
			On(""FormPractisesBrowser"", f => {
				Control practises = Find(f, ""cFileBrowser"");
				Find(practises, ""cNewItemName"").Text = ""Throw in"";
				Click(practises, ""cNewItemButton"");
				ListBox list = (ListBox)Find(practises, ""cItemsList"");
				Say(""listed"", string.Join("","", list.Items.Cast<object>().Select(i => i.ToString()).ToArray()));
				list.SelectedItem = ""Throw in"";
				Type(""Throw-in"");
				Click(practises, ""cRenameButton"");
				list.SelectedItem = ""Throw-in"";
				Click(practises, ""cChooseButton"");
			});
			Menu(""PractisesBrowser"", null);
			Say(""opened"", logic.ModuleFile == null ? null : logic.ModuleFile.FileData.Name);
		} else if (job == ""cluster"") {
			DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.GlobalIdentifier = ""club"" + Guid.NewGuid().ToString(""N"").Substring(0, 8);
			DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.Password = ""pw"";
			On(""FormClusterManager"", f => {
				DataGridView grid = (DataGridView)Find(f, ""cPractisesGrid"");
				Func<string> states = () => string.Join("","", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[""cPractiseNameColumn""].Value + "":"" + r.Cells[""cClusterStateColumn""].Value).ToArray());
				Action<string> act = column => { Call(f, ""cPractisesGrid_CellContentClick"", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, 0)); Click(f, ""cSynchronizeButton""); };
				Say(""created"", states());
				// The local file is gone and its header unknown: the run fails and gives the cluster's lock back.
				string path = Path.Combine(DBCurrent.RunTime.ActivModule.DepositoryDirectory, u12[new DBFileKey(""Corner"")].FileName + "".xml"");
				File.Move(path, path + "".away""); u12[new DBFileKey(""Corner"")].FileInfo = null;
				act(""cUploadActionColumn"");
				Say(""lockAfterFailure"", DBClusterWorker.Service.GetLock(DBClusterWorker.LockFileName) == null);
				File.Move(path + "".away"", path);
				Click(f, ""cReloadButton"");
				act(""cUploadActionColumn"");
				Say(""uploaded"", states());
				// As on a computer that never had it: the file is only on the cluster.
				string file = u12[new DBFileKey(""Corner"")].FileName;
				u12.RemoveFileLevel(""Corner"");
				File.Delete(Path.Combine(DBCurrent.RunTime.ActivModule.DepositoryDirectory, file + "".xml""));
				Click(f, ""cReloadButton"");
				Say(""onlyOnCluster"", states());
				act(""cDownloadActionColumn"");
				Say(""downloaded"", states() + "","" + ((DBModuleBase)DBModuleWorker.GetModuleLogic(DBCurrent.RunTime.ActivModuleID)).TryOpenFile(file));
				Shoot(""FormClusterManager-downloaded"");
				DBControlsWorker.RemoveModuleItem(true, u12, ""Corner"");
				Click(f, ""cReloadButton"");
				Say(""deletedHere"", states());
				act(""cDeleteActionColumn"");
				Say(""deleted"", states());
				f.Close();
			});
			Menu(""ClusterManager"", null);
			// Again with a wrong saved password: refused, then logged in by name and password.
			string cluster = DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.GlobalIdentifier;
			DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.Password = ""wrong"";
			On(""FormClusterManager"", f => {
				DBClusterIdentification login = (DBClusterIdentification)Find(f, ""cLogInClusterIdentification"");
				login.ClusterName = cluster; login.Password = ""pw"";
				Click(f, ""cLogInButton"");
				Say(""loggedIn"", DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.Password);
				f.Close();
			});
			Menu(""ClusterManager"", null);
			// A saved cluster that does not exist, and the user declines to create it: log-in and creation stay shown.
			DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.GlobalIdentifier = cluster + ""x"";
			answer = DialogResult.No;
			On(""FormClusterManager"", f => { Say(""declined"", Find(f, ""cHeaderPanel"").Height > 0); f.Close(); });
			Menu(""ClusterManager"", null);
		} else if (job == ""plan"") {
			string plans = DBCurrent.Settings.Modules.PlanID.Value, practises = DBCurrent.RunTime.ActivModuleID;
			DBCurrent.RunTime.ActivModuleID = plans;
			DBFileSystemLevel teamA = Folder(DBCurrent.FileSystemManager.ModuleLevels[plans], ""Team A""), teamB = Folder(DBCurrent.FileSystemManager.ModuleLevels[plans], ""Team B"");
			DBControlsWorker.CreateModuleItem(true, teamA, ""Plan 1"");
			DBCurrent.RunTime.ActivModuleID = practises;
			On(""FormModuleCommander"", f => {
				DBModulesCommanderControl commander = (DBModulesCommanderControl)Find(f, ""mccCommander"");
				Enter(commander.ActivBrowser, ""Attack"", ""U12"");
				commander.ActivBrowser.SelectItem(""Corner"");
				On(""FormPractisesBrowser"", b => {
					((TabControl)Find(b, ""cLevelsTab"")).SelectedIndex = 1;
					Control browser = Find(b, ""cLevel2Browser"");
					((ComboBox)Find(browser, ""cLevel1Lister"")).SelectedItem = ""Team A"";
					((ListBox)Find(browser, ""cItemsList"")).SelectedItem = ""Plan 1"";
					Click(browser, ""cChooseButton"");
				});
				commander.mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons.AddToPlan);
			});
			Menu(""ModuleCommander"", null);
			DBModulePlan plan = new DBModulePlan { SupportBinary = false };
			plan.OpenFile(teamA[new DBFileKey(""Plan 1"")].FileName);
			Say(""plan"", DBCurrent.RunTime.ActivModuleID + "","" + string.Join("","", plan.ModuleData.Items.Cast<DBPlanItem>().Select(i => i.PractisesName).ToArray()));
			On(""FormExportManager"", f => {
				((ComboBox)Find(f, ""cModuleID"")).SelectedValue = plans;
				DBModulesCommanderBrowserControl items = (DBModulesCommanderBrowserControl)Find(f, ""cItemsBrowser"");
				Enter(items, ""Team A""); items.SelectItem(""Plan 1"");
				Call(f, ""cExportItemButton_Click"", null, EventArgs.Empty);
				Say(""exported"", string.Join("","", ((ListView)Find(f, ""cExportedItemsList"")).Items.Cast<ListViewItem>().Select(i => i.Text.Trim()).ToArray()));
				Pick(zip);
				Click(f, ""cExportFileButton"");
				f.Close();
			});
			Menu(""ExportManager"", null);
			On(""FormImportManager"", f => {
				((ComboBox)Find(f, ""cModuleID"")).SelectedValue = plans;
				Enter((DBModulesCommanderBrowserControl)Find(f, ""cItemsBrowser""), ""[..]"", ""Team B"");
				Pick(zip);
				Click(f, ""cOpanImportFileButton"");
				foreach (ListViewItem i in ((ListView)Find(Find(f, ""cImportedItemsList""), ""cImportedItemsList"")).Items) i.Selected = i.Text.Trim() == ""Plan 1"";
				On(""FormImportPlays"", b => {
					Enter((DBModulesCommanderBrowserControl)Find(b, ""cItemsBrowser""), ""Attack"", ""U12"");
					foreach (ListViewItem i in ((ListView)Find(Find(b, ""cImportedItemsPlays""), ""cImportedItemsList"")).Items) i.Selected = true;
					On(""FormOverwriteRename"", r => { Type(""Corner for plan""); Click(r, ""cRenameButton""); });
					Click(b, ""cImportAllButton"");
				});
				Click(f, ""cImportItemButton"");
				f.Close();
			});
			Menu(""ImportManager"", null);
			Say(""imported"", Names(teamB) + ""/"" + Names(u12));
			plan.OpenFile(teamB[new DBFileKey(""Plan 1"")].FileName);
			Say(""linked"", plan.ModuleData.Items.Cast<DBPlanItem>().Single().PractisesName);
		} else if (job == ""preloader"") {
			Say(""imported"", Names(u12) + "","" + ((DBModuleBase)DBModuleWorker.GetModuleLogic(DBCurrent.RunTime.ActivModuleID)).TryOpenFile(u12[new DBFileKey(""Corner"")].FileName));
		}
	}
	/// An old version's folder with one text practise (Text practise\category\age\name.tmp, version 999: description lines, no pictures, key words).
	static void OldVersion() {
		string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N""));
		Directory.CreateDirectory(Path.Combine(folder, Path.Combine(""Text practise"", Path.Combine(""Attack"", ""U12""))));
		using (BinaryWriter writer = new BinaryWriter(File.Create(Path.Combine(folder, Path.Combine(""Text practise"", Path.Combine(""Attack"", Path.Combine(""U12"", ""Corner.tmp""))))))) {
			writer.Write(999);
			foreach (string text in new[] { ""Short corner"", null, ""corner"" }) {
				if (text == null) { writer.Write(0); continue; }
				writer.Write(1); writer.Write(text.Length); writer.Write(System.Text.Encoding.ASCII.GetBytes(text));
			}
		}
		On(""MessageBox"", f => f.DialogResult = DialogResult.Yes);
		Pick(folder);
		On(""FormDataPreloader"", f => {
			while (!(bool)Get(f, ""workFinished"")) Application.DoEvents();
			Shoot(""FormDataPreloader-finished"");
			f.Close();
		});
	}
}";

		/// <summary>
		/// The commander job opens both browsers at Attack/U12. It renames Corner to Corner kick,
		/// copies that as Corner copy, then moves the copy within the same folder as Corner moved.
		/// Each new name comes from a Type call queued just before the button press that opens its
		/// text dialog.
		/// </summary>
		[Fact]
		public void ModuleCommanderRenamesCopiesMovesRemovesAndOpensAFile()
		{
			// The word after the job name makes args longer than one. That sets CompleteLicence
			// and LicenceConfirmed before the main window exists, so the editing buttons are
			// allowed.
			Dictionary<string, string> run = ProgramRun.Run(Source, "commander licensed");

			// This is read after the rename, copy and move. Corner copy no longer shows because
			// Move gave it the name Corner moved.
			Assert.Equal("Corner kick,Corner moved", run["before"]);
			// The first Remove runs with SelectedFileName cleared. The second Remove deletes
			// Corner moved, so only Corner kick is left in U12.
			Assert.Equal("Corner kick", run["after"]);
			// Open in the commander loads Corner kick into the active module. Its ModuleFile name
			// is read only after the commander form has closed and Menu has returned.
			Assert.Equal("Corner kick", run["opened"]);
		}

		/// <summary>
		/// The demo job has no licence word, so the application stays in its default mode. The
		/// Remove on Corner is refused, and the commander is then closed by its Close button.
		/// </summary>
		[Fact]
		public void CommanderEditingIsRefusedUnlicensed()
		{
			Dictionary<string, string> run = ProgramRun.Run(Source, "demo");

			// Corner is still the only entry, so the refused Remove changed nothing.
			Assert.Equal("Corner", run["after"]);
			// The refusal is an unscripted message box, so Answer records its text under message
			// and closes it with Yes.
			Assert.Equal("Function not supported in demo.", run["message"]);
		}

		/// <summary>
		/// The empty job queues an empty text for the Create dialog, so the new item's name is
		/// blank.
		/// </summary>
		[Fact]
		public void CommanderRefusesAnEmptyName()
		{
			Dictionary<string, string> run = ProgramRun.Run(Source, "empty");

			// No item was created, so U12 still lists Corner alone.
			Assert.Equal("Corner", run["after"]);
			// Only the fixed start of the refusal text is checked. The rest of the text is not
			// compared.
			Assert.StartsWith("Field not filled: ", run["message"]);
		}

		/// <summary>
		/// The sizes job waits with DoEvents until the language combo has items, because the
		/// options pages are filled from the form's own timer. It then selects the third tab and
		/// reads the Data of the cPlayGround control inside cShapesSizeSettings.
		/// </summary>
		[Fact]
		public void ShapeSizePreviewShowsPlayersAndACurve()
		{
			// The value is the preview's CompositeShapes count, then its BaseShapes count, joined
			// by a comma. If Data were null, Say would print an empty value and this comparison
			// would fail.
			Assert.Equal("3,1", ProgramRun.Run(Source, "sizes")["preview"]);
		}

		/// <summary>
		/// The browser job types Throw in, creates it, and reads the list. It then renames the item
		/// through a queued text dialog and chooses the renamed entry, which closes the browser.
		/// </summary>
		[Fact]
		public void PractisesBrowserCreatesRenamesAndChoosesAPractiseThatTheMainWindowOpens()
		{
			Dictionary<string, string> run = ProgramRun.Run(Source, "browser licensed");

			// The list is read right after creation and before the rename, so it still shows the
			// spaced spelling next to the existing Corner.
			Assert.Equal("Corner,Throw in", run["listed"]);
			// ModuleFile is read after the menu call returns. It holds the renamed practise that
			// the main window opened from the browser's choice.
			Assert.Equal("Throw-in", run["opened"]);
		}

		/// <summary>
		/// Two separate program runs get the same root folder, so the read run starts from whatever
		/// the options run saved when OK was pressed.
		/// </summary>
		[Fact]
		public void OptionsAreKeptAfterARestart()
		{
			// A new folder name for each call keeps these two runs apart from every other run's
			// settings.
			string root = Path.Combine(Path.GetTempPath(), "albelor-options-" + System.Guid.NewGuid().ToString("N"));
			// The try/finally removes the folder even when an assertion throws.
			try
			{
				// The options job sets the language to CS and turns on the proxy with an address
				// and port. It also sets the sharing name, changes the shape size by -0.5, and
				// hides the first playground and the first player shape. It turns curve visibility
				// on and declines resetting curve names, then presses OK.
				Dictionary<string, string> options = ProgramRun.Run(Source, "options", root);
				// After OK, DoEvents lets the main window retitle itself. The title then ends with
				// the Czech suffix the job looks for.
				Assert.Equal("True", options["czech"]);
				// The job sets answer to No only around the default-names button, so the question
				// is declined. The first curve row is then still the same control object.
				Assert.Equal("True", options["curvesKept"]);
				// The read job makes no Corner item and opens no dialog. It only prints the
				// settings it finds in root.
				Dictionary<string, string> run = ProgramRun.Run(Source, "read", root);

				// The fields are, in order: language ID, UseProxy, address:port, data-sharing name
				// and DefaultShapeSize. The 1.5 follows from the -0.5 size change made in the
				// options run.
				Assert.Equal("CS,True,127.0.0.1:3128,coach1,1.5", run["kept"]);
				// The title still has the Czech suffix on a fresh start, so the language choice
				// was kept.
				Assert.Equal("True", run["czech"]);
				// The first playground, whose box was unchecked, reads False. The other two stay
				// True. The final True is TacticsShowCurves, which the options run checked.
				Assert.Equal("FreePlayGround:False,FreePlayGroundGreen:True,FreePlayGroundLGreen:True,True", run["playgrounds"]);
				// The value lists player visibilities before the slash and symbol visibilities
				// after it. Only the first two player values are checked: the unchecked first one
				// reads False and the next reads True.
				Assert.StartsWith("False,True", run["shapes"]);
			}
			finally
			{
				// The delete is recursive because both runs write settings files under root.
				Directory.Delete(root, true);
			}
		}

		/// <summary>
		/// The backup job saves all data to a fresh temp zip and removes Corner. It restores from
		/// the zip, then restores again, and answers the existing-file question with Skip.
		/// </summary>
		[Fact]
		public void AllDataBackUpIsRestoredAndAnExistingFileIsSkippedOnRequest()
		{
			Dictionary<string, string> run = ProgramRun.Run(Source, "backup licensed");

			// The first restore brings Corner back into the U12 level after it was removed.
			Assert.Equal("Corner", run["restored"]);
			// The second restore finds Corner present, so FormRestoreQuestion appears. Its label
			// text is read before Skip is clicked.
			Assert.Equal("The file Corner already exists. Overwrite it?", run["question"]);
			// Three message boxes appear in order: the backup, the first restore, and the skipped
			// restore, which still reports success.
			Assert.Equal("Export successful.|Import successful.|Import successful.", run["messages"]);
		}

		/// <summary>
		/// The exchange job exports Corner to a zip and shares it under a random eight-character
		/// name with password pw1. It then imports from the zip under a new name and lists the
		/// shared data with the same password. Afterwards it deletes the shared file from the FTP
		/// share, using the list item's Tag.
		/// </summary>
		[Fact]
		public void ExportedAndSharedFilesAreImportedWithTheRenameQuestion()
		{
			Dictionary<string, string> run = ProgramRun.Run(Source, "exchange licensed");

			// The value is True when the shared-data list holds an entry whose text is the random
			// name typed at sharing time.
			Assert.Equal("True", run["shared"]);
			// The count is taken from the imported-items list after the shared data was opened and
			// confirmed.
			Assert.Equal("1", run["sharedItems"]);
			// Corner already existed, so the import raised FormOverwriteRename. The rename typed
			// there adds a second entry.
			Assert.Equal("Corner,Corner imported", run["imported"]);
		}

		/// <summary>
		/// The plan job creates Plan 1 in Team A of the plan module and adds Corner to it from the
		/// commander. It then exports Plan 1 and imports it into Team B, where its practise lands
		/// in Attack/U12.
		/// </summary>
		[Fact]
		public void PractiseAddedToAPlanTravelsWithThePlanThroughExportAndImport()
		{
			// The licence word is needed for AddToPlan and for the export and import managers used
			// here.
			Dictionary<string, string> run = ProgramRun.Run(Source, "plan licensed");

			// The first part is the active module ID after AddToPlan has finished. The rest are
			// the practise names stored in Plan 1, opened from Team A.
			Assert.Equal("Plan,Corner", run["plan"]);
			// Exporting the plan adds its linked practise to the export list alongside the plan.
			Assert.Equal("Plan 1,Corner", run["exported"]);
			// Team B gains Plan 1. U12 gains the practise under the rename typed when
			// FormOverwriteRename reported that Corner already exists.
			Assert.Equal("Plan 1/Corner,Corner for plan", run["imported"]);
			// The plan's single item now points at the renamed practise, not at Corner. Single
			// would throw if the plan held any other count of items.
			Assert.Equal("Corner for plan", run["linked"]);
		}

		/// <summary>
		/// The cluster job uses a fresh random cluster name with password pw. It runs upload,
		/// download and delete through grid clicks, then reopens the manager twice: once with a
		/// wrong saved password and once with a cluster name that does not exist.
		/// </summary>
		[Fact]
		public void ClusterIsCreatedAndFilesAreUploadedDownloadedAndDeleted()
		{
			Dictionary<string, string> run = ProgramRun.Run(Source, "cluster licensed");

			// Every row is printed as name:state. This is the state the first time the manager
			// opens.
			Assert.Equal("Corner:ClusterFileCreated", run["created"]);
			// The upload runs with the local xml moved away and FileInfo cleared, so it fails.
			// GetLock then returns null, which means the cluster lock was released.
			Assert.Equal("True", run["lockAfterFailure"]);
			// After the file is moved back and the grid reloaded, the second upload succeeds.
			Assert.Equal("Corner:OK", run["uploaded"]);
			// This state appears after the Corner level and its xml were removed locally and the
			// grid was reloaded.
			Assert.Equal("Corner:LocalFileCreated", run["onlyOnCluster"]);
			// The download returns the row to OK. The True is TryOpenFile on the file name saved
			// before the local removal.
			Assert.Equal("Corner:OK,True", run["downloaded"]);
			// This state appears after RemoveModuleItem and a reload.
			Assert.Equal("Corner:LocalFileWasDeleted", run["deletedHere"]);
			// After the delete action no rows remain, so the joined string is empty.
			Assert.Equal("", run["deleted"]);
			// The check uses Contains because messages joins the message boxes of the whole run.
			// The refusal of the wrong saved password comes just before the successful log-in by
			// name and password.
			Assert.Contains("Invalid password.|Login successful.", run["messages"]);
			// Logging in with the typed password replaces the wrong saved one.
			Assert.Equal("pw", run["loggedIn"]);
			// With answer set to No, the offer to create the missing cluster is declined. The
			// header panel keeps a height above zero.
			Assert.Equal("True", run["declined"]);
		}

		/// <summary>
		/// The update job publishes an update file built from AlbeLor.dll, claiming version 9.0.0,
		/// plus a settings file naming that version. It opens the update menu, deletes both files,
		/// opens the menu again, and then runs a download of a broken update file directly through
		/// DBOnlineUpdateTool.
		/// </summary>
		[Fact]
		public void OnlineUpdateShowsTheUpdateWindowForANewerVersionAndOtherwiseNoUpdates()
		{
			Dictionary<string, string> run = ProgramRun.Run(Source, "update");

			// The question text is read from FormOnlineUpdateDialog before No is clicked, so
			// nothing is installed.
			Assert.Equal("Online update?", run["question"]);
			// The second menu call, made after both published files were deleted, gives this
			// message box.
			Assert.Equal("Updates not available.", run["message"]);
			// The three-byte Update_9_0_1.upd cannot load, so the completed event reports Error.
			// The job polls up to 200 times at 100 ms for that event, then waits another 500 ms.
			Assert.Equal("Error", run["download"]);
		}

		/// <summary>
		/// The log job picks the zip path plus .log as the save target and then checks that the
		/// file exists there.
		/// </summary>
		[Fact]
		public void LogFileIsExported()
		{
			Assert.Equal("True", ProgramRun.Run(Source, "log")["log"]);
		}

		/// <summary>
		/// The about job closes FormAbout and FormHelp through the script, shows help directly, and
		/// calls the HomePage and Purchase menu items.
		/// </summary>
		[Fact]
		public void AboutHelpHomePageAndPurchasePageOpen()
		{
			// Opened is given a count of 2 and the run. No message box may appear during the run.
			string[] opened = ProgramRun.Opened(2, () => Assert.False(ProgramRun.Run(Source, "about").ContainsKey("message")));
			// The two addresses are compared in call order: home page first, then the purchase
			// page.
			Assert.Equal(new[] { "http://127.0.0.1:8092/", "http://127.0.0.1:8092/PayPal/PayPalGate.aspx" }, opened);
		}

		/// <summary>
		/// With the preloader job, Corner is not created up front and the old-data import is marked
		/// as not done. OldVersion writes a version-999 Corner.tmp in Text practise\Attack\U12 and
		/// queues Yes for the message box. It also queues the folder pick and a wait until the
		/// preloader reports it has finished.
		/// </summary>
		[Fact]
		public void OldVersionDataIsImportedOnTheFirstStart()
		{
			// U12 lists Corner, which can only come from the import. TryOpenFile on its file name
			// returns True.
			Assert.Equal("Corner,True", ProgramRun.Run(Source, "preloader licensed")["imported"]);
		}
	}
}
