/*
 * Drives the main window's modules end to end in a separate program and checks the key=value lines
 * it prints. Source holds that program. Its Main builds the window, starts the dialog-answering
 * timer and runs the Job branch the test names, then writes the list of dialogs shown; an
 * exception is printed under the key error instead. Each Fact runs one branch through
 * ProgramRun.Run and asserts on the printed values by key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// Diary, Cards, Video, Explorer and Drawing from the main window: a program run by ProgramRun builds FormMain as
	/// the program does, opens the module with SetActiveModule (the Drawing module too, whose button FormMain hides) and
	/// drives its control; dialogs are answered from a timer in the order queued. Needs the SMTP sink (tools/start-services.sh).
	/// </summary>
	public class DiaryCardsVideoJobsTests
	{
		/// <summary>
		/// F and Call reach private members by reflection, walking from the object's type up
		/// through its base types. Call takes the first method with the right name and argument
		/// count, so equal-arity overloads are not told apart. Answers are queued before the action
		/// that opens a dialog. Every 300 ms the timer takes the last visible form other than the
		/// main one, hands it the next answer, and records its type and any msgbox_text in shown.
		/// An answer waits in the queue until a form appears, so the queue order must match the
		/// order in which dialogs open.
		/// </summary>
		private const string Source = @"
using System; using System.Collections.Generic; using System.IO; using System.Linq; using System.Reflection; using System.Windows.Forms;
using AlbeLor; using AlbeLor.Global; using AlbeLor.Controls; using AlbeLor.Modules; using AlbeLor.GraphicsVectorLogic;
class Run {
	const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
	static void Say(string key, object value) { Console.WriteLine(key + ""="" + value); }
	static object F(object o, string name) { for (Type t = o.GetType(); t != null; t = t.BaseType) { FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly); if (f != null) return f.GetValue(o); } return null; }
	static object Call(object o, string name, params object[] args) { for (Type t = o.GetType(); t != null; t = t.BaseType) { MethodInfo m = t.GetMethods(Any | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length); if (m != null) return m.Invoke(o, args); } return null; }
	static void Click(object o, string handler) { Call(o, handler, o, EventArgs.Empty); }
	static void Menu(string code) { Call(main.ActivModuleControl, ""MenuItem_Click"", main.ActivModuleControl.MenuItems.First(i => i.Name == ""c"" + code), EventArgs.Empty); }
	static FormMain main;
	static Queue<Action<Form>> answers = new Queue<Action<Form>>();
	static List<string> shown = new List<string>();
	static void Text(string text) { answers.Enqueue(f => { ((TextBox)F(f, ""txtText"")).Text = text; Call(f, ""cbcButtons_ConfirmButtonsClick"", DialogResult.OK); }); }
	static void Yes() { answers.Enqueue(f => f.DialogResult = DialogResult.Yes); }
	static void File(string path) { answers.Enqueue(f => { object d = F(f, ""owner""); ((Control)F(d, ""fileNameComboBox"")).Text = path; Button b = (Button)F(d, ""openSaveButton""); f.BeginInvoke((MethodInvoker)delegate { b.PerformClick(); }); }); }
	static void Answer() {
		Timer timer = new Timer { Interval = 300 };
		timer.Tick += delegate {
			Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x != main);
			if (f == null || answers.Count == 0) return;
			FieldInfo text = f.GetType().GetField(""msgbox_text"", Any);
			shown.Add(f.GetType().Name + (text != null ? "":"" + text.GetValue(f) : """"));
			answers.Dequeue()(f);
		};
		timer.Start();
	}
	// The desktop: a stand-in xdg-open on PATH writes down what it is handed.
	static string Desktop() {
		string bin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N"")), log = Path.Combine(bin, ""opened"");
		Directory.CreateDirectory(bin);
		System.IO.File.WriteAllText(Path.Combine(bin, ""xdg-open""), ""#!/bin/sh\necho \""$1\"" >> "" + log + ""\n"");
		System.Diagnostics.Process.Start(""chmod"", ""+x "" + Path.Combine(bin, ""xdg-open"")).WaitForExit();
		Environment.SetEnvironmentVariable(""PATH"", bin + "":"" + Environment.GetEnvironmentVariable(""PATH""));
		return log;
	}
	[STAThread] static void Main(string[] args) {
		try {
			DBCurrent.LocalSettings.ShowBackupNotification.Value = false;
			main = new FormMain();
			Call(main, ""IntiModulesLogic"");
			main.Show(); Application.DoEvents();
			Answer();
			Job(args[0]);
			Say(""shown"", string.Join(""|"", shown));
		} catch (Exception e) { Say(""error"", (e is TargetInvocationException ? e.InnerException : e).ToString().Replace(Environment.NewLine, "" | "")); }
	}
	static void Job(string job) {
		if (job == ""Diary"") {
			main.SetActiveModule(""Diary"");
			DBModuleDiaryControl c = (DBModuleDiaryControl)main.ActivModuleControl;
			Text(""Juniors""); Menu(""AddTeam""); Text(""Seniors""); Menu(""AddTeam""); Yes(); Menu(""RemoveTeam"");
			Menu(""AddRecord"");
			((Control)F(c, ""cHeader"")).Text = ""Match"";
			F(c, ""cNoteEditor"").GetType().GetProperty(""Html"").SetValue(F(c, ""cNoteEditor""), ""<p>Won <b>3:1</b></p>"", null);
			Click(c, ""cSaveEditButton_Click"");
			// A second record in the same team (Mono keeps a grid row selected when another row is selected).
			Menu(""AddRecord""); ((Control)F(c, ""cHeader"")).Text = ""Drill""; Click(c, ""cSaveEditButton_Click"");
			// Cancelling a new record drops it (after the question, as the form's date differs from the new record's).
			Click(c, ""cCreateRecordButton_Click""); Yes(); Click(c, ""cCancelButton_Click"");
			// The print page: the module's print document calls the control's rendering, which hands the browser the note shown.
			Say(""handed"", F(c, ""cNoteEditor"").GetType().GetProperty(""Html"").GetValue(F(c, ""cNoteEditor""), null));
			// (the page content as the print document draws it; a page needs no printer here)
			System.Drawing.Rectangle area = new System.Drawing.Rectangle(0, 0, 400, 300);
			using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(400, 300)) using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(page)) {
				object[] a = { area, area, g, false };
				Call(DBCurrent.RunTime.ActivModule.ModuleLogic, ""PrintContent"", a);
				Say(""more"", a[3]);
			}
			main.SetActiveModule(""Plays""); main.SetActiveModule(""Diary"");
			c = (DBModuleDiaryControl)main.ActivModuleControl;
			Say(""teams"", string.Join("","", c.ModuleData.Teams.Names));
			Say(""records"", string.Join("","", c.SelectedTeam.Records.Select(r => r.Header + "":"" + r.Note)));
			Yes(); Click(c, ""cRemoveRecordButton_Click"");
			Say(""left"", c.SelectedTeam.Records.Count);
		}
		if (job == ""Cards"") {
			main.SetActiveModule(""Cards"");
			DBControlsWorker.CreateModuleItem(false, DBCurrent.FileSystemManager.ModuleLevels[""Cards""], ""Juniors"");
			main.SetActiveModule(""Cards"");
			DBModuleCardsControl c = (DBModuleCardsControl)main.ActivModuleControl;
			((ComboBox)F(c.FileBrowser, ""cmbFileLister1"")).SelectedItem = ""Juniors"";
			Menu(""AddPlayer"");
			Control info = (Control)F(c, ""ucPlayerInfo""), b = (Control)F(info, ""ucPlayerBaseInfo"");
			((Control)F(b, ""cFirstName"")).Text = ""Jan""; ((Control)F(b, ""cSureName"")).Text = ""Novak"";
			string subject = Guid.NewGuid().ToString(""N"");
			((Control)F(b, ""cEmail"")).Text = ""jan@example.org"";
			((Control)F((Control)F(info, ""cRecords""), ""cRecords"")).Text = ""Captain"";
			Click(info, ""cSave_Click"");
			// Two disciplines, a value each through the value dialog.
			DBCurrent.LocalSettings.CardsPerformances.Add(""Sprint"", ""s""); DBCurrent.LocalSettings.CardsPerformances.Add(""Jump"", ""cm"");
			Control perf = (Control)F(info, ""ucPerformanceInfo"");
			Call(perf, ""RefreshContent"");
			foreach (string value in new[] { ""12.5"", ""240"" }) {
				((ListControl)F(perf, ""cPerformanceList"")).SelectedIndex = value == ""240"" ? 1 : 0;
				answers.Enqueue(f => { ((Control)F(f, ""cValue"")).Text = value; f.DialogResult = DialogResult.OK; Call(f, ""cConfirmButtons_ConfirmButtonsClick"", DialogResult.OK); });
				Click(F(perf, ""ucPerformanceItem""), ""cAddNewValueButton_Click"");
			}
			Click(info, ""cSave_Click"");
			Say(""players"", string.Join("","", ((ListBox)F(c.FileBrowser, ""cmbFileLister2"")).Items.Cast<object>()));
			// Send mail: the message goes to the SMTP sink; the result box is answered.
			answers.Enqueue(f => { Control m = (Control)F(f, ""ucEmailMessage""); ((Control)F(m, ""cSubject"")).Text = subject; Click(m, ""cSendButton_Click""); });
			answers.Enqueue(f => f.DialogResult = DialogResult.OK);
			Click(b, ""cSendMailButton_Click"");
			string mail = null;
			for (int i = 0; i < 50 && mail == null; i++) { System.Threading.Thread.Sleep(100); mail = Directory.GetFiles(""/tmp/albelor-smtp/new"").Select(p => System.IO.File.ReadAllText(p)).FirstOrDefault(t => t.Contains(subject)); }
			Say(""mail"", mail != null && mail.Contains(""To: jan@example.org""));
			// The HTML export through the shipped XSLT.
			string html = Path.Combine(Path.GetTempPath(), subject + "".html"");
			File(html); Menu(""ExportPlayerAsHtml"");
			string page = System.IO.File.ReadAllText(html);
			Say(""html"", page.Contains(""<h1>Novak"") + "","" + page.Contains(""jan@example.org"") + "","" + page.Contains(""Captain""));
			// Each discipline's table: its name and unit, then its values (the page's text from the performance heading on).
			Say(""tables"", System.Text.RegularExpressions.Regex.Replace(page.Substring(page.IndexOf(""<h2>"", page.IndexOf(""Captain""))).Replace(""&nbsp;"", "" ""), ""<[^>]*>|\\s+"", "" "").Trim());
		}
		if (job == ""Video"") {
			string opened = Desktop();
			string clip = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N"") + "".mp4"");
			System.IO.File.WriteAllBytes(clip, new byte[] { 0, 0, 0, 24 });
			main.SetActiveModule(""Video"");
			foreach (string type in new[] { ""LocalVideo"", ""RemoteVideo"" }) {
				DBModuleVideoControl c = (DBModuleVideoControl)main.ActivModuleControl;
				((TabControl)F(c, ""cVideTypesTabs"")).SelectedIndex = type == ""LocalVideo"" ? 0 : 1; Application.DoEvents();
				DBControlsWorker.CreateModuleItem(false, DBCurrent.FileSystemManager.ActualModuleLevels[type], ""Drills"");
				c.ActivVideoPlayer.FileBrowser.Logic.Refresh();
				((ComboBox)F(c.ActivVideoPlayer.FileBrowser, ""cmbFileLister1"")).SelectedItem = ""Drills"";
				// New video as the browser creates it: its name, then its file or address.
				Text(type);
				answers.Enqueue(f => { ((TextBox)F(f, ""cVideoPath"")).Text = type == ""LocalVideo"" ? clip : ""http://www.youtube.com/watch?v=dQw4w9WgXcQ""; f.DialogResult = DialogResult.OK; Call(f, ""cConfirmButtons_ConfirmButtonsClick"", DialogResult.OK); });
				c.FileBrowser.Logic.CreateItem(null);
				// The user clicks the new video in the list.
				ListBox list = (ListBox)F(c.ActivVideoPlayer.FileBrowser, ""cmbFileLister2""); list.SelectedIndex = -1; list.SelectedItem = type;
				((Control)F(c.ActivVideoPlayer, ""cKeyWords"")).Text = ""passing"";
				c.Save();
				Click(c.ActivVideoPlayer, ""cPlayVideoButton_Click"");
				Say(type, c.ModuleData.Name + "","" + c.ModuleData.KeyWords + "","" + c.ModuleData.VideoInfo.VideoPath);
			}
			System.Threading.Thread.Sleep(1000);
			Say(""opened"", string.Join("","", System.IO.File.ReadAllLines(opened).Select(l => l == clip ? ""clip"" : l)));
		}
		if (job == ""VideoBrowser"") {
			main.SetActiveModule(""Video"");
			DBControlsWorker.CreateModuleItem(false, DBCurrent.FileSystemManager.ActualModuleLevels[""LocalVideo""], ""Drills"");
			answers.Enqueue(f => {
				Control browser = (Control)F(f, ""cPractisesBrowser"");
				Say(""tabs"", string.Join("","", ((TabControl)F(browser, ""cLevelsTab"")).TabPages.Cast<TabPage>().Select(p => p.Text)));
				Say(""listed"", string.Join("","", ((ListBox)F(F(browser, ""cLevel1Browser""), ""cItemsList"")).Items.Cast<object>()));
				f.Close();
			});
			Call(main, ""MenuItemTimer_Click"", new DBMenuTimer { MenuItemParam = ""PractisesBrowser"" }, EventArgs.Empty);
		}
		if (job == ""LinkAddress"") {
			string opened = Desktop();
			DBFileSystemLevel root = DBCurrent.FileSystemManager.ModuleLevels[""Plays""];
			main.SetActiveModule(""Plays"");
			DBControlsWorker.CreateModuleItem(false, root, ""A""); DBControlsWorker.CreateModuleItem(false, root[""A""], ""B""); DBControlsWorker.CreateModuleItem(true, root[""A""][""B""], ""P"");
			((DBModuleBase)DBCurrent.RunTime.ActivModule.ModuleLogic).TryOpenFile(root[""A""][""B""][new DBFileKey(""P"")].FileName);
			main.ActivModuleControl.SetReturnedFromBrowsingDialog(true); main.ActivModuleControl.LoadValues();
			// File > Link to video on a new install: Remote video, then a new category and a new video in the video browser, whose dialog asks for an address.
			answers.Enqueue(f => { ((RadioButton)F(f, ""cRemoteVideoType"")).Checked = true; f.DialogResult = DialogResult.OK; Call(f, ""cConfirmButtons_ConfirmButtonsClick"", DialogResult.OK); });
			answers.Enqueue(f => f.BeginInvoke((MethodInvoker)delegate {
				Control browser = (Control)F(f, ""cPractisesBrowser""), categories = (Control)F(browser, ""cLevel1Browser""), videos = (Control)F(browser, ""cLevel2Browser"");
				((Control)F(categories, ""cNewItemName"")).Text = ""Web""; Click(categories, ""cNewItemButton_Click"");
				((TabControl)F(browser, ""cLevelsTab"")).SelectedIndex = 1;
				((Control)F(videos, ""cNewItemName"")).Text = ""Match""; Click(videos, ""cNewItemButton_Click"");
				f.DialogResult = DialogResult.OK;
			}));
			answers.Enqueue(f => { TextBox path = (TextBox)F(f, ""cVideoPath""); Say(""asked"", path.Text); path.Text = ""http://127.0.0.1/match.mp4""; f.DialogResult = DialogResult.OK; Call(f, ""cConfirmButtons_ConfirmButtonsClick"", DialogResult.OK); });
			Menu(""LinkToVideo"");
			System.Threading.Thread.Sleep(1000);
			Say(""opened"", string.Join("","", System.IO.File.ReadAllLines(opened)));
		}
		if (job == ""Explorer"") {
			DBFileSystemLevel root = DBCurrent.FileSystemManager.ModuleLevels[""Plays""];
			main.SetActiveModule(""Plays"");
			DBControlsWorker.CreateModuleItem(false, root, ""A""); DBControlsWorker.CreateModuleItem(false, root[""A""], ""B"");
			foreach (string name in new[] { ""Young"", ""Old"" }) {
				DBControlsWorker.CreateModuleItem(true, root[""A""][""B""], name);
				DBModuleBase logic = (DBModuleBase)DBModuleWorker.GetModuleLogic(""Plays""); string file = root[""A""][""B""][new DBFileKey(name)].FileName;
				logic.OpenFile(file); DBModuleFileDataPlays data = (DBModuleFileDataPlays)logic.ModuleFile.FileData; data.IsInAgeGroup1 = name == ""Young""; data.IsInAgeGroup3 = name == ""Old""; logic.ForceDataChanged(); logic.SaveFile(file);
			}
			main.SetActiveModule(""Explorer"");
			Control e = (Control)F(main.ActivModuleControl, ""cPlaysExplorer""), fb = (Control)F(e, ""mfbFileBrowser""), content = (Control)F(e, ""cContentPanel"");
			((ComboBox)F(fb, ""cmbFileLister1"")).SelectedItem = ""A""; ((ComboBox)F(fb, ""cmbFileLister2"")).SelectedItem = ""B"";
			Func<string> thumbs = () => string.Join("","", content.Controls.Find(""cContentTable"", true)[0].Controls.Cast<Control>().SelectMany(p => p.Controls.Cast<Control>()).Select(x => ((IPractiseName)x).PractiseName));
			Say(""all"", thumbs());
			((CheckBox)F(e, ""cAgeGroup1Radio"")).Checked = true;
			Say(""u10"", thumbs());
			Control young = content.Controls.Find(""cContentTable"", true)[0].Controls[0].Controls[0];
			Call(e, ""playGround_DoubleClick"", young, EventArgs.Empty);
			Say(""opened"", main.ActivModuleControl.GetType().Name + "","" + ((DBModuleBase)DBCurrent.RunTime.ActivModule.ModuleLogic).ModuleFile.FileData.Name);
		}
		if (job == ""Drawing"") {
			main.SetActiveModule(""Drawing"");
			DBModuleDrawingControl c = (DBModuleDrawingControl)main.ActivModuleControl;
			DBPlayGroundDrawingControl table = (DBPlayGroundDrawingControl)F(c, ""pgdPlayGrounds"");
			Text(""MyField""); Call(c, ""pgdPlayGrounds_ButtonClick"", table, new DBDrawingTableTopBarEventArgs(DBDrawingTableTopBarButton.NewPlay));
			// A rectangle with the base-shape tool: its button, then two clicks on the canvas.
			Control tools = (Control)F(table, ""bssShapes"");
			Call(F(tools, ""btnRectangle""), ""OnClick"", EventArgs.Empty);
			DBVectorDrawPictureBox board = table.Canvas.PlayGround;
			foreach (float k in new[] { 0.2f, 0.6f }) foreach (string m in new[] { ""OnMouseDown"", ""OnMouseUp"" }) { Call(board, m, new MouseEventArgs(MouseButtons.Left, 1, (int)(k * board.Width), (int)(k * board.Height), 0)); Application.DoEvents(); }
			c.Save();
			Say(""shapes"", c.ModuleData.BackGroundShape.BaseShapes.Shapes.Cast<object>().Count());
			Text(""MyCopy""); Call(c, ""pgdPlayGrounds_ButtonClick"", table, new DBDrawingTableTopBarEventArgs(DBDrawingTableTopBarButton.CopyPlay));
			Say(""copy"", DBModuleWorker.LoadDrawing(DBCompositeShapeType.PlayGround, ""MyCopy"").BackGroundShape.BaseShapes.Shapes.Cast<object>().Count());
			// The playground dialog offers them under BallGames, where the Drawing module puts new playgrounds.
			DBCurrent.LocalSettings.SelectedSport.Value = DBSportKind.BallGames;
			answers.Enqueue(f => { Say(""offered"", string.Join("","", ((Control)F(F(f, ""ucPlayGroundBrowser""), ""pnlContent"")).Controls.Cast<Control>().Select(x => x.Name))); f.DialogResult = DialogResult.Cancel; });
			DBControlsWorker.GetPlayGroundDialog();
		}
		if (job == ""Sports"") {
			foreach (string sport in DBCurrent.RunTime.SportsInfo.ActivatedSportsList) {
				DBSportKind kind = (DBSportKind)Enum.Parse(typeof(DBSportKind), sport);
				DBLocalSettings s = DBCurrent.LocalSettings;
				Say(sport, s.PlayGroundsSettings[kind].Settings.Count + "","" + s.PlayersSettings[kind].Settings.Count + "","" + s.SymbolsSettings[kind].Settings.Count + "","" + s.CurvesSettings[kind].Settings.Count);
			}
		}
	}
}";

		/// <summary>
		/// Two teams are added and the second is removed. Three records are started and one is
		/// cancelled. After switching modules away and back, one of the remaining two is removed.
		/// </summary>
		[Fact]
		public void DiaryTeamsRecordsHtmlNoteAndPrint()
		{
			// The Diary branch prints teams, records, handed, more, left and shown.
			Dictionary<string, string> r = ProgramRun.Run(Source, "Diary");
			// Only Juniors remains, so the queued Yes confirmed the removal of Seniors.
			Assert.Equal("Juniors", r["teams"]);
			// The whole note comes back (files of a data version before 2.10.0 get it wrapped as a paragraph).
			Assert.StartsWith("Drill:", r["records"]);
			// The HTML note set on the editor is stored unchanged, tags included, in the Match
			// record.
			Assert.Contains("<p>Won <b>3:1</b></p>", r["records"]);
			// The note editor still holds the Match note exactly, tags and all, when the print
			// step reads it.
			Assert.Equal("<p>Won <b>3:1</b></p>", r["handed"]);
			// The fourth PrintContent argument is read back from the argument array after the call
			// and must be false for this short note on a 400 by 300 area.
			Assert.Equal("False", r["more"]);
			// Worked count: Match and Drill are saved and the third record is cancelled, leaving
			// two; removing one after the Yes answer leaves one.
			Assert.Equal("1", r["left"]);
		}

		/// <summary>
		/// A player is saved with name, e-mail and a record text, given one value in each of two
		/// disciplines, mailed through the SMTP sink and exported to HTML.
		/// </summary>
		[Fact]
		public void CardsPlayerBaseInfoPerformanceMailAndHtmlExport()
		{
			// The Cards branch prints players, mail, html, tables and shown.
			Dictionary<string, string> r = ProgramRun.Run(Source, "Cards");
			// The player list shows the surname before the first name.
			Assert.Equal("Novak Jan", r["players"]);
			// True only if, within about five seconds (50 polls 100 ms apart), a file in the
			// sink's new-mail folder holds the random subject and a To header for the player's
			// address.
			Assert.Equal("True", r["mail"]);
			// Three checks on the exported page, in order: a heading starting with the surname,
			// the e-mail address, and the record text Captain.
			Assert.Equal("True,True,True", r["html"]);
			// This is the page text after Captain, with tags and whitespace runs collapsed to
			// single spaces. Each discipline gives its name, its unit, one further word and then
			// the value entered: Sprint with s and 12.5, then Jump with cm and 240.
			Assert.Matches(@"^Performance +Sprint\W+s +\S+ +12\.5 +Jump\W+cm +\S+ +240$", r["tables"]);
		}

		/// <summary>
		/// A local clip and a remote address each become a tagged video in a Drills category and
		/// are saved and played. Playing ends at an xdg-open placed first on PATH, which logs each
		/// argument it gets.
		/// </summary>
		[Fact]
		public void VideoLocalFileAndYouTubeAddressGoToTheDesktop()
		{
			Dictionary<string, string> r = ProgramRun.Run(Source, "Video");
			// The local video keeps an absolute path, hence the slash right after the keywords.
			Assert.StartsWith("LocalVideo,passing,/", r["LocalVideo"]);
			// The remote video stores its address exactly as typed.
			Assert.Equal("RemoteVideo,passing,http://www.youtube.com/watch?v=dQw4w9WgXcQ", r["RemoteVideo"]);
			// Two lines reached the desktop, in order: the clip's path (printed as clip) and the
			// remote address, rewritten from its watch form to its embed form with the same video
			// ID.
			Assert.Equal("clip,http://www.youtube.com/embed/dQw4w9WgXcQ", r["opened"]);
		}

		/// <summary>
		/// The practises browser opened from the timer menu item titles its tabs after the levels
		/// it lists.
		/// </summary>
		[Fact]
		public void VideoBrowserTabsAreTitledByTheLevelsTheyList()
		{
			Dictionary<string, string> r = ProgramRun.Run(Source, "VideoBrowser");
			// Two tabs: categories first, videos second.
			Assert.Equal("Category,Video", r["tabs"]);
			// The Drills category, created before the browser opened, is the only entry on the
			// first tab.
			Assert.Equal("Drills", r["listed"]);
		}

		/// <summary>
		/// Link to video on a plays file: the remote type is chosen, then a category Web and a
		/// video Match are created in the browser, and finally the address dialog is filled in.
		/// </summary>
		[Fact]
		public void LinkToVideoCreatesARemoteVideoFromItsAddress()
		{
			Dictionary<string, string> r = ProgramRun.Run(Source, "LinkAddress");
			// The address box starts with just the scheme prefix rather than empty.
			Assert.Equal("http://", r["asked"]);
			// The entered address reaches the desktop unchanged.
			Assert.Equal("http://127.0.0.1/match.mp4", r["opened"]);
		}

		/// <summary>
		/// Two plays in A/B are saved, Young with age group 1 and Old with age group 3. The
		/// explorer lists both and then filters by the first age-group box.
		/// </summary>
		[Fact]
		public void ExplorerFiltersPlaysByAgeGroupAndOpensOne()
		{
			Dictionary<string, string> r = ProgramRun.Run(Source, "Explorer");
			// Without a filter, both thumbnails appear in creation order.
			Assert.Equal("Young,Old", r["all"]);
			// Checking the first age group hides Old, whose data has only group 3 set.
			Assert.Equal("Young", r["u10"]);
			// Double-clicking the first thumbnail switches to the Plays module with the Young file
			// open.
			Assert.Equal("DBModulePlaysControl,Young", r["opened"]);
		}

		/// <summary>
		/// A new playground gets a rectangle from two mouse down/up pairs at 20% and 60% of the
		/// canvas. It is saved and copied, and both playgrounds are then offered by the playground
		/// dialog under BallGames.
		/// </summary>
		[Fact]
		public void DrawingNewPlaygroundWithShapeIsCopiedAndOffered()
		{
			Dictionary<string, string> r = ProgramRun.Run(Source, "Drawing");
			// Exactly one base shape results from the two click pairs.
			Assert.Equal("1", r["shapes"]);
			// The copy, loaded back by name, carries the same single shape.
			Assert.Equal("1", r["copy"]);
			// The offered control names end with the two new playgrounds in creation order, after
			// any playgrounds already present.
			Assert.EndsWith("MyField,MyCopy", r["offered"]);
		}

		/// <summary>
		/// Every activated sport must have non-empty playground, player, symbol and curve settings.
		/// </summary>
		[Fact]
		public void EverySportOfTheChooserHasPlaygroundsPlayersSymbolsAndCurves()
		{
			Dictionary<string, string> r = ProgramRun.Run(Source, "Sports");
			// Ten entries, one per activated sport; shown is left out because Main writes it after
			// every completed job.
			Assert.Equal(10, r.Count(p => p.Key != "shown"));
			// Prefixing a comma lets ",0" match only at the start of a count. For example,
			// 3,10,0,4 fails while 3,10,20,4 passes, and since printed integers have no leading
			// zeros, this rejects exactly the zero counts.
			Assert.All(r.Where(p => p.Key != "shown"), p => Assert.DoesNotContain(",0", "," + p.Value));
		}
	}
}
