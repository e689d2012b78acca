/*
 * Runs a scripted GUI session of the program for one module and checks the key=value lines that
 * session reports. The embedded script queues steps, and a timer on the main window runs them one
 * per tick, polling each step until it returns true. A second timer hands whichever dialog is on
 * top to the head of a queue of expected forms; message boxes it meets unasked get Yes or OK. Each
 * fact reads the keys the script writes with Say. The two Plan facts share one lazily started run,
 * so a single session feeds both sets of assertions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// Text practises, Plan and Plan depository driven in the main window (FormMain) as a user does: module controls,
	/// their menu items and buttons, the dialogs answered from a timer (Mono's file, print and message dialogs included).
	/// The print-and-send step needs the SMTP sink (tools/start-services.sh).
	/// </summary>
	public class PlanJobsTests
	{
		/// <summary>
		/// The script's Main builds the steps for the module named in its only argument. Two 150 ms
		/// timers start once the window is shown. Tick runs the current step only while no other
		/// form is visible, advances when the step returns true, and stops after 150 false tries,
		/// about 22 s. Answer acts on the topmost dialog, so an answer must be queued before the
		/// click that opens its modal dialog. A one-shot 150 s watchdog prints the step it timed
		/// out at. Every stop exits with code 0, so a failure shows as an 'error' key and missing
		/// later keys.
		/// </summary>
		private const string Source = @"
using System; using System.IO; using System.Linq; using System.Drawing; using System.Text; using System.Reflection;
using System.Collections.Generic; using System.Windows.Forms; using System.Text.RegularExpressions;
using System.Drawing.Imaging; using System.Drawing.Printing; using System.Runtime.InteropServices;
using AlbeLor; using AlbeLor.Global; using AlbeLor.Modules; using AlbeLor.Controls;
class Run {
	const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
	static FormMain main;
	static List<Func<bool>> steps = new List<Func<bool>>();
	static Queue<KeyValuePair<string, Action<Form>>> answers = new Queue<KeyValuePair<string, Action<Form>>>();
	static int step; static string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N""));
	static void Say(string key, object value) { Console.WriteLine(key + ""="" + value); }
	static object F(object o, string name) { for (Type t = o.GetType(); t != null; t = t.BaseType) { FieldInfo f = t.GetField(name, Any); if (f != null) return f.GetValue(o); } return null; }
	static IEnumerable<Control> All(Control c) { yield return c; foreach (Control x in c.Controls) foreach (Control y in All(x)) yield return y; }
	static Control C(Control root, string name) { return All(root).First(x => x.Name == name); }
	static T C<T>(Control root, string name) where T : Control { return (T)C(root, name); }
	static Control Module { get { return main.ActivModuleControl; } }
	static DBModuleFileDataTextPractises Practise { get { return ((DBModuleTextPractisesControl)Module).ModuleData; } }
	static DBModuleFileDataPlan PlanData { get { return ((DBModulePlanControl)Module).ModuleData; } }
	static DBModuleFileDataPlanDepository Archive { get { return ((DBModulePlanDepositoryControl)Module).ModuleData; } }
	static ToolStripItem Item(string name) { return Find(((MenuStrip)F(main, ""msMain"")).Items, name); }
	static ToolStripItem Item(string parent, string name) { return Find(((ToolStripDropDownItem)Item(parent)).DropDownItems, name); }
	static ToolStripItem Find(ToolStripItemCollection items, string name) { foreach (ToolStripItem i in items) { if (i.Name == name) return i; ToolStripDropDownItem d = i as ToolStripDropDownItem; if (d != null) { ToolStripItem r = Find(d.DropDownItems, name); if (r != null) return r; } } return null; }
	static void Click(Control c) { Button b = c as Button; if (b != null) b.PerformClick(); else c.GetType().GetMethod(""OnClick"", Any).Invoke(c, new object[] { EventArgs.Empty }); }
	static void Later(Form f, Action a) { f.BeginInvoke(a); }
	static void Press(Form f, string text) { Button b = All(f).OfType<Button>().First(x => x.Text == text && x.Visible); Later(f, () => b.PerformClick()); }
	static void Answer(string form, Action<Form> action) { answers.Enqueue(new KeyValuePair<string, Action<Form>>(form, action)); }
	// Mono's file dialogs: the file name box is the upper of the two plain combo boxes.
	static void FileName(Form f, string name, string button) { All(f).Where(x => x.GetType() == typeof(ComboBox)).OrderBy(x => x.Top).First().Text = name; Press(f, button); }
	static void Step(Func<bool> s) { steps.Add(s); }
	static void Do(Action a) { steps.Add(() => { a(); return true; }); }
	static void Menu(string name) { Do(() => Item(name).PerformClick()); }
	static void EditMode() { Do(() => { if (DBCurrent.RunTime.ActivModule.WorkingMode != DBModuleWorkingMode.Edit) typeof(FormMain).GetMethod(""SwitchWorkingMode"", Any).Invoke(main, null); }); }
	static void Reopen(string module, string via) { Do(() => { main.SetActiveModule(via); main.SetActiveModule(module); }); }
	static string Png(Color color) { string png = Path.Combine(dir, Guid.NewGuid().ToString(""N"") + "".png""); using (Bitmap b = new Bitmap(80, 60)) { using (Graphics g = Graphics.FromImage(b)) g.Clear(color); b.Save(png); } return png; }
	static DBFileSystemLevel Level(string module, params string[] keys) {
		DBFileSystemLevel level = DBCurrent.FileSystemManager.ModuleLevels[module];
		foreach (string key in keys) { if (level[key] == null) level.AddSubLevel(new DBFileSystemLevel(key)); level = level[key]; }
		return level;
	}
	static void Select(string module, params string[] levels) {
		DBCurrent.RunTime.Modules[module].SelectedFileLevels.Clear(); DBCurrent.RunTime.Modules[module].SelectedFileLevels.AddRange(levels);
		DBCurrent.RunTime.Modules[module].IsAfterFirstChange = true; main.SetActiveModule(module);
	}
	static string NewFile(string module, string name, params string[] levels) {
		main.SetActiveModule(module);
		DBControlsWorker.CreateModuleItem(true, Level(module, levels), name);
		Select(module, levels.Concat(new[] { name }).ToArray());
		return Level(module, levels)[new DBFileKey(name)].FileName;
	}
	static int Pages(string pdf) { return Regex.Matches(Encoding.ASCII.GetString(File.ReadAllBytes(pdf)), @""/Type\s*/Page\b(?!s)"").Count; }
	// A PDF through the File menu: the module's print-type item (or the menu item itself) and the save dialog.
	static void Pdf(string key, string type) {
		string pdf = Path.Combine(dir, key + "".pdf"");
		Do(() => { Answer(""DialogForm"", f => FileName(f, pdf, ""Save"")); (type == null ? Item(""msiFilePrintToPdf"") : Item(""msiFilePrintToPdf"", type)).PerformClick(); });
		Step(() => File.Exists(pdf) && new FileInfo(pdf).Length > 0);
		Do(() => Say(key, Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4) + "","" + Pages(pdf)));
	}
	static DBModuleBase Logic { get { return (DBModuleBase)DBCurrent.RunTime.ActivModule.ModuleLogic; } }
	// The controller the module's print document last printed through (under Mono's status-dialog wrappers).
	static string Controller() { object c = Logic.PrintDocument.PrintController; while (F(c, ""underlyingController"") != null) c = F(c, ""underlyingController""); return c.GetType().Name; }
	// A print preview is drawn (Mono prints the document when the preview paints) and closed.
	static void Drawn(Form f) { Later(f, () => { All(f).OfType<PrintPreviewControl>().First().Refresh(); f.Close(); }); }
	// The first page as the module draws it for a PDF (ARGB pixels, 1239 a row).
	static int[] Page(string type) {
		int[] px = null;
		EventHandler<PrintToPdfEventArgs> keep = (s, e) => { if (px != null) return; Bitmap b = (Bitmap)e.PageImage; BitmapData d = b.LockBits(new Rectangle(Point.Empty, b.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb); px = new int[b.Width * b.Height]; Marshal.Copy(d.Scan0, px, 0, px.Length); b.UnlockBits(d); };
		Logic.PrintDocument.PrintType = type; Logic.PrintDocument.PrintToPdf += keep; Logic.PrintDocument.PrintAndSendPdf(new MemoryStream()); Logic.PrintDocument.PrintToPdf -= keep;
		return px;
	}
	// The pages a print run of the given layout gives.
	static int Count(string type) { int n = 0; EventHandler<PrintToPdfEventArgs> page = (s, e) => n++; Logic.PrintDocument.PrintType = type; Logic.PrintDocument.PrintToPdf += page; Logic.PrintDocument.PrintAndSendPdf(new MemoryStream()); Logic.PrintDocument.PrintToPdf -= page; return n; }
	// The practises browser hands back the chosen practise; its lists are the browser's own job.
	static void Choose(string fileName) { Answer(""FormPractisesBrowser"", f => { f.Disposed += delegate { DBCurrent.RunTime.ExchangeFileName = fileName; }; f.DialogResult = DialogResult.OK; }); }
	// Two timers: Mono does not tick a timer again while its own handler waits in a modal dialog.
	static void Answer(object sender, EventArgs e) {
		Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != main && f.Visible);
		if (top == null) return;
		string type = top.GetType().Name;
		if (answers.Count > 0 && answers.Peek().Key.TrimStart('?') == type) answers.Dequeue().Value(top);
		else if (type == ""MessageBoxForm"" && answered.Add(top)) { Say(""box"" + step, F(top, ""msgbox_text"") ?? top.Text); Press(top, All(top).OfType<Button>().Any(b => b.Text == ""Yes"") ? ""Yes"" : ""OK""); }
	}
	static void Tick(object sender, EventArgs e) {
		if (Application.OpenForms.Cast<Form>().Any(f => f != main && f.Visible)) return;
		// An answer marked '?' is dropped when its dialog does not come (Mono without a printer shows an error instead).
		if (answers.Count > 0) { if (answers.Peek().Key.StartsWith(""?"") && ++waits > 20) { answers.Dequeue(); waits = 0; } else if (++waits > 150) Stop(""unanswered "" + answers.Peek().Key); return; }
		if (step >= steps.Count) { Stop(null); return; }
		try { if (steps[step]()) { step++; waits = 0; } else if (++waits > 150) Stop(""step "" + step + "" waits""); }
		catch (Exception ex) { Stop((ex.InnerException ?? ex).ToString().Replace(Environment.NewLine, "" | "")); }
	}
	static System.Threading.Timer watchdog; static int waits; static HashSet<Form> answered = new HashSet<Form>();
	static void Stop(string error) { if (error != null) Say(""error"", error); Environment.Exit(0); }
	[STAThread] static void Main(string[] args) {
		Directory.CreateDirectory(dir);
		watchdog = new System.Threading.Timer(o => Stop(""timeout at step "" + step), null, 150000, -1);
		DBCurrent.LocalSettings.ShowBackupNotification.Value = false;
		main = new FormMain();
		if (args[0] == ""TextPractises"") TextPractises(); else Plan();
		Timer timer = new Timer { Interval = 150 }, answer = new Timer { Interval = 150 }; timer.Tick += Tick; answer.Tick += Answer;
		main.Shown += delegate { timer.Start(); answer.Start(); };
		Application.Run(main);
		GC.KeepAlive(watchdog);
	}
	static void TextPractises() {
		string red = null, green = null;
		Do(() => { NewFile(""TextPractises"", ""Triangle passing"", ""Warmup"", ""Passing""); red = Png(Color.Red); green = Png(Color.Green); });
		EditMode();
		Do(() => {
			C(Module, ""cDescription"").Text = ""Pass in a triangle""; C(Module, ""cKeyWords"").Text = ""passing"";
			C<CheckBox>(Module, ""cAgeGroups1CheckBox"").Checked = true; C<CheckBox>(Module, ""cAgeGroups3CheckBox"").Checked = true;
			Answer(""DialogForm"", f => FileName(f, ""\"""" + red + ""\"" \"""" + green + ""\"""", ""Open""));
			Click(C(Module, ""cAddPictureButton""));
		});
		Do(() => { int i = 0; foreach (DBTextPractiseControl row in All(C(Module, ""cTextPractisesList"")).OfType<DBTextPractiseControl>()) ((Control)F(row, ""cDescription"")).Text = ""Note "" + ++i; });
		Reopen(""TextPractises"", ""Plan"");
		Do(() => {
			Say(""practise"", Practise.Name + "","" + Practise.Description + "","" + Practise.KeyWords + "","" + Practise.IsInAgeGroup1 + Practise.IsInAgeGroup2 + Practise.IsInAgeGroup3);
			Say(""pictures"", string.Join("";"", Practise.TextPractises.Cast<DBTextPractiseItem>().Select(p => p.Description + "":"" + p.Picture.Bitmap.GetPixel(1, 1).Name).ToArray()));
			Say(""printMenu"", Item(""msiFilePageSetup"").Enabled + "","" + Item(""msiFilePrintPreview"").Enabled + "","" + Item(""msiFilePrint"").Enabled + "","" + Item(""msiFilePrintToPdf"").Enabled);
		});
		Do(() => { Answer(""?DialogForm"", f => { Say(""pageSetup"", f.Text); Press(f, ""Cancel""); }); Item(""msiFilePageSetup"").PerformClick(); });
		Do(() => { Answer(""PrintPreviewDialog"", f => { Say(""preview"", f.Visible); Drawn(f); }); Item(""msiFilePrintPreview"").PerformClick(); });
		Do(() => { Answer(""DialogForm"", f => { Say(""printDialog"", f.Text); Press(f, ""OK""); }); Item(""msiFilePrint"").PerformClick(); });
		Do(() => { Say(""printedBy"", Controller()); Answer(""PrintPreviewDialog"", Drawn); Item(""msiFilePrintPreview"").PerformClick(); });
		Do(() => Say(""previewedBy"", Controller()));
		Pdf(""pdf"", null);
		string sink = ""/tmp/albelor-smtp/new""; int mails = 0;
		Do(() => {
			mails = Directory.Exists(sink) ? Directory.GetFiles(sink).Length : 0;
			Answer(""FormEmailSend"", f => { C(f, ""cMessage"").Text = ""Practise attached""; Later(f, () => C<Button>(f, ""cSendButton"").PerformClick()); });
			// What FormMain does for its (hidden) PrintAndSendPdf item.
			DBMenuTimer sender = new DBMenuTimer(); sender.Tag = Item(""msiFilePrintAndSendPdf"").Tag;
			Module.GetType().GetMethod(""Save"", Type.EmptyTypes).Invoke(Module, null); main.ActivModuleControl.PrintAndSendPdf_Click(sender, EventArgs.Empty);
		});
		Step(() => Directory.Exists(sink) && Directory.GetFiles(sink).Length > mails);
		Do(() => {
			string mail = File.ReadAllText(Directory.GetFiles(sink).OrderBy(File.GetLastWriteTimeUtc).Last());
			Say(""mail"", mail.Contains(""Subject: AlbeLor - TP"") + "","" + mail.Contains(""application/pdf; name=AlbeLor.pdf"") + "","" + mail.Contains(""Practise attached""));
		});
	}
	// The first text block row: read-only, move buttons shown.
	static string Block() { Control row = C(Module, ""tbi0""); return C<TextBox>(row, ""cPractiseContent"").ReadOnly + "","" + C(row, ""ucMoveButtons"").Visible; }
	static void Plan() {
		string plays = null, text = null;
		Do(() => {
			DBModulePlays exercise = (DBModulePlays)DBModuleWorker.GetModuleLogic(""Plays"");
			exercise.CreateData(""Overlap"", ""FreePlayGround"", false); exercise.ModuleData.AddPlay(""Second""); exercise.ModuleData.AddPlay(""Third"");
			DBFileSystemLevel level = new DBFileSystemLevel(""Overlap"", (string)null); Level(""Plays"", ""Attack"", ""Wings"").AddSubLevel(level); exercise.SaveFile(level.FileName); plays = level.FileName;
			DBModuleTextPractises practise = (DBModuleTextPractises)DBModuleWorker.GetModuleLogic(""TextPractises"");
			practise.CreateData(""Triangle""); practise.ModuleData.Description = ""Triangle drill"";
			practise.ModuleData.TextPractises.Add(Png(Color.Blue)); practise.ModuleData.TextPractises[0].Description = ""Start"";
			level = new DBFileSystemLevel(""Triangle"", (string)null); Level(""TextPractises"", ""Warmup"", ""Passing"").AddSubLevel(level); practise.SaveFile(level.FileName); text = level.FileName;
			Select(""TextPractises"", ""Warmup"", ""Passing"", ""Triangle"");
		});
		Pdf(""practisePdf"", null);
		Do(() => { Say(""practisePages"", F(Logic, ""pagesCount"")); NewFile(""Plan"", ""Tuesday"", ""Team A""); });
		EditMode();
		Do(() => { C(Module, ""cDate"").Text = ""15.12.2026""; C(Module, ""cOverallTime"").Text = ""90 min""; C(Module, ""cNote"").Text = ""Focus on passing""; });
		Do(() => { Choose(plays); Item(""cAddPlay"").PerformClick(); });
		Do(() => { Choose(text); Item(""cAddTextPractise"").PerformClick(); });
		Reopen(""Plan"", ""TextPractises""); EditMode();
		Do(() => {
			Control item = C(Module, ""pi0"");
			Click(C(item, ""cNextButton"")); Click(C(item, ""cNextButton""));
			Say(""step"", C(item, ""cIndex"").Text + "","" + C(item, ""cPractiseNameLabel"").Text);
			Click(C(item, ""cEditDescriptionButton"")); C(item, ""cDescription"").Text = ""Left wing"";
			Click(C(item, ""cDownButton""));
			Click(C(Module, ""cAddTextBlockButton"")); Click(C(Module, ""cAddTextBlockButton""));
			C(C(Module, ""tbi1""), ""cPractiseContent"").Text = ""Stretching""; Click(C(C(Module, ""tbi1""), ""cUpButton""));
			Say(""items"", string.Join("";"", PlanData.Items.Cast<DBPlanItem>().Select(i => i.PractiseNumber + "":"" + i.PractisesName + "":"" + i.Description).ToArray()));
			Say(""blocks"", PlanData.TextBlocks.Count + "","" + PlanData.TextBlocks[0].PractiseContent);
			Answer(""FormPlanLoad"", f => { ((DBValueBox)C(f, ""cValue11"")).Value = 10; ((DBValueBox)C(f, ""cValue12"")).Value = 1.5f; Later(f, () => C<Button>(f, ""cOKButton"").PerformClick()); });
			Click(C(Module, ""cLoadButton""));
			Say(""load"", PlanData.PlanLoad.Game.CP + "";"" + PlanData.PlanLoad.Game.LA);
		});
		Menu(""cType2"");
		Do(() => Say(""view"", PlanData.ViewType + "","" + C(Module, ""cPictureItemsPanel"").Controls[0].GetType().Name));
		Menu(""cDefault"");
		Pdf(""planPdf"", ""cPlanTemplate2"");
		// Templates 2 and 3 write each item's minutes: another time, another page.
		Do(() => { int[] page = Page(""PlanTemplate2""), page3 = Page(""PlanTemplate3""); PlanData.Items[0].PractiseTime = ""25""; Say(""minutesPrinted"", !Page(""PlanTemplate2"").SequenceEqual(page) + "","" + !Page(""PlanTemplate3"").SequenceEqual(page3)); });
		Do(() => {
			Answer(""FormPlanHeader"", f => Later(f, () => C<Button>(f, ""cNewTeamButton"").PerformClick()));
			Answer(""FormTextDialogBox"", f => { C(f, ""txtText"").Text = ""Team A""; Later(f, () => C<Button>(f, ""cOKButton"").PerformClick()); });
			Answer(""FormPlanHeader"", f => Later(f, () => C<Button>(f, ""cNewNumberButton"").PerformClick()));
			Answer(""FormTextDialogBox"", f => { C(f, ""txtText"").Text = ""1""; Later(f, () => C<Button>(f, ""cOKButton"").PerformClick()); });
			Answer(""FormPlanHeader"", f => { C(f, ""cPlace"").Text = ""Main pitch""; Later(f, () => C<Button>(f, ""cOKButton"").PerformClick()); });
			Item(""cSavePlan"").PerformClick();
		});
		Do(() => {
			Say(""archive"", Module.GetType().Name + "","" + Archive.PlanHeader.Team + "","" + Archive.PlanHeader.Number + "","" + Archive.PlanHeader.Place + "","" + Archive.Items.Count + "","" + Archive.Note);
			Say(""showMode"", C<TextBox>(Module, ""cEvaluation"").ReadOnly + "","" + C<TextBox>(Module, ""cNote"").ReadOnly);
		});
		EditMode();
		Do(() => {
			Say(""editMode"", C<TextBox>(Module, ""cEvaluation"").ReadOnly + "","" + C<TextBox>(Module, ""cNote"").ReadOnly);
			C(Module, ""cEvaluation"").Text = ""Passing improved"";
			Answer(""FormPlanHeader"", f => { Say(""archiveHeader"", C<TextBox>(f, ""cPlace"").ReadOnly + "","" + C(f, ""cPlace"").Text); Later(f, () => C<Button>(f, ""cOKButton"").PerformClick()); });
			Click(C(Module, ""cPlanHeaderButton""));
		});
		// Print to PDF saves the typed evaluation first; the saved plan's pictures are still drawn.
		Pdf(""archivePdf"", ""cPlanTemplate1"");
		Reopen(""PlanDepository"", ""Plan"");
		Do(() => Say(""evaluation"", Archive.Evaluation + "","" + Block()));
		Do(() => {
			// Template 1: the rows the evaluation adds lie below everything else on the page.
			int[] with = Page(""PlanTemplate1""); Archive.Evaluation = """"; int[] without = Page(""PlanTemplate1"");
			Say(""evaluationBelow"", Enumerable.Range(0, with.Length).First(i => with[i] != without[i]) / 1239 > Array.FindLastIndex(without, p => p != -1) / 1239);
		});
		// The evaluation gets a page of its own after the plan, with a note and without one.
		Do(() => {
			Archive.Evaluation = ""Passing improved""; string pages = Count(""PlanTemplate6"") + "","" + Count(""PlanTemplate10"");
			Archive.Note = """"; Say(""evaluationPages"", pages + "";"" + string.Join("","", new[] { ""5"", ""6"", ""7"", ""10"", ""2"", ""3"" }.Select(t => Count(""PlanTemplate"" + t).ToString()).ToArray()));
			// A note of lines without spaces, longer than a page, flows on to the next pages.
			Archive.Note = string.Join(""\n"", Enumerable.Repeat(""Passing"", 150).ToArray()); Say(""longNotePages"", Count(""PlanTemplate5""));
		});
		Do(() => Select(""Plan"", ""Team A"", ""Tuesday"")); EditMode();
		Do(() => { Click(C(C(Module, ""pi0""), ""cDeleteButton"")); Say(""deleted"", PlanData.Items.Count + "","" + PlanData.Items[0].PractisesName); });
	}
}";

		/// <summary>
		/// The Plan script runs once, on the first read of Value, and both Plan facts read that
		/// same dictionary. The depository steps therefore run on the plan the earlier steps built,
		/// and a failure in that one session shows in both facts.
		/// </summary>
		private static readonly Lazy<Dictionary<string, string>> PlanRun = new Lazy<Dictionary<string, string>>(() => ProgramRun.Run(Source, "Plan"));

		/// <summary>
		/// Fills a new practise in edit mode, adds two pictures through the open dialog and reopens
		/// it through Plan. It then uses page setup, preview, print, PDF and the hidden
		/// print-and-send item.
		/// </summary>
		[Fact]
		public void TextPractiseIsFilledWithPicturesSavedReopenedPrintedAndMailed()
		{
			// A fresh session each time; the keys come from the script's TextPractises method.
			Dictionary<string, string> run = ProgramRun.Run(Source, "TextPractises");

			// Name, description, key words, then the three age group flags run together: groups 1
			// and 3 were checked, giving TrueFalseTrue.
			Assert.Equal("Triangle passing,Pass in a triangle,passing,TrueFalseTrue", run["practise"]);
			// Each picture row's description with the colour name of its pixel (1, 1): the red and
			// green PNGs keep the order given in the dialog, ffff0000 then ff008000.
			Assert.Equal("Note 1:ffff0000;Note 2:ff008000", run["pictures"]);
			// Page setup, print preview, print and print-to-PDF are all enabled for the reopened
			// practise.
			Assert.Equal("True,True,True,True", run["printMenu"]);
			// Without a printer Mono has no page settings: the main window shows its error instead of the dialog.
			Assert.Contains(run.ContainsKey("pageSetup") ? run["pageSetup"] : run.Values.FirstOrDefault(v => v == "No printers are installed."), new[] { "Page Setup", "No printers are installed." });
			// The preview dialog was visible when its queued answer ran, before its preview
			// control was refreshed and the dialog closed.
			Assert.Equal("True", run["preview"]);
			// Title of the print dialog the file menu opened; it was answered with OK.
			Assert.Equal("Print", run["printDialog"]);
			// Print after a preview goes to the printer, a preview after Print to the preview only.
			Assert.Equal("StandardPrintController", run["printedBy"]);
			// Read after a second preview, so the same print document now reports the preview
			// controller.
			Assert.Equal("PreviewPrintController", run["previewedBy"]);
			// The first four bytes of the saved file and its count of /Type /Page objects, with
			// /Pages excluded by the regex: one page.
			Assert.Equal("%PDF,1", run["pdf"]);
			// The newest file in the sink's folder holds the subject, the PDF attachment header
			// and the message typed in the send form.
			Assert.Equal("True,True,True", run["mail"]);
		}

		/// <summary>
		/// Saves a plays exercise with three plays and a text practise, then adds both to a new
		/// plan through the practises browser. It steps, edits and reorders the items, adds text
		/// blocks, sets the load, switches the view and prints.
		/// </summary>
		[Fact]
		public void PlanStepsReordersEditsBlocksLoadViewAndPrints()
		{
			// Reads the shared Plan run.
			Dictionary<string, string> run = PlanRun.Value;

			// pagesCount of the practise's print logic, read right after its PDF was saved.
			Assert.Equal("1", run["practisePages"]);
			// Two Next clicks go from play 1 to play 3 of Overlap, whose plays after the first
			// were added as Second and Third.
			Assert.Equal("3,Overlap - Third", run["step"]);
			// Items as number:name:description. The plays item, added first, was moved down, so
			// the text practise is number 1 and Overlap carries the edited Left wing.
			Assert.Equal("1:Triangle:Triangle drill;2:Overlap:Left wing", run["items"]);
			// Two blocks were added; the second got Stretching and was moved up to index 0.
			Assert.Equal("2,Stretching", run["blocks"]);
			// cValue11 and cValue12 set in the load dialog land in the Game load's CP and LA: 10
			// and 1.5.
			Assert.Equal("10;1.5", run["load"]);
			// Menu item cType2 sets the view type, and the picture panel's first control is the
			// type-2 item; cDefault runs after this read.
			Assert.Equal("Type2,DBPlanPictureItem2Control", run["view"]);
			// PDF of the plan through the cPlanTemplate2 item of the print-to-PDF menu: one page.
			Assert.Equal("%PDF,1", run["planPdf"]);
			// The first page of templates 2 and 3 each differs once item 0's time is set to 25.
			Assert.Equal("True,True", run["minutesPrinted"]);
			// At the end of the run, deleting item 0, the text practise, leaves one item, Overlap.
			Assert.Equal("1,Overlap", run["deleted"]);
		}

		/// <summary>
		/// The depository part of the shared Plan run: saving the plan with a header, show and edit
		/// mode, the header dialog, the evaluation and the page counts of the templates.
		/// </summary>
		[Fact]
		public void PlanSavedToDepositoryOnlyEvaluationEditable()
		{
			// Same session as the plan steps.
			Dictionary<string, string> run = PlanRun.Value;

			// Save plan, after the header answers for new team, new number and place, leaves the
			// depository control active. That control holds Team A, number 1, Main pitch, both
			// items and the plan's note.
			Assert.Equal("DBModulePlanDepositoryControl,Team A,1,Main pitch,2,Focus on passing", run["archive"]);
			// In show mode the evaluation and note boxes are both read-only.
			Assert.Equal("True,True", run["showMode"]);
			// Edit mode opens only the evaluation box.
			Assert.Equal("False,True", run["editMode"]);
			// The header dialog opened from the depository shows the place read-only, still Main
			// pitch.
			Assert.Equal("True,Main pitch", run["archiveHeader"]);
			// Reopened after editing: the archived text blocks stay read-only, without move buttons.
			Assert.Equal("Passing improved,True,False", run["evaluation"]);
			// PDF through cPlanTemplate1, saving the typed evaluation first: one page.
			Assert.Equal("%PDF,1", run["archivePdf"]);
			// With template 1, the first pixel that differs between the pages with and without the
			// evaluation lies on a lower row than the last non-white pixel (-1) of the page
			// without it. Rows are 1239 pixels wide.
			Assert.Equal("True", run["evaluationBelow"]);
			// Templates 6 and 10 with note and evaluation give 2 and 3 pages. With the note
			// emptied, templates 5, 6, 7, 10, 2 and 3 give 2, 2, 2, 3, 2 and 2.
			Assert.Equal("2,3;2,2,2,3,2,2", run["evaluationPages"]);
			// 150 lines of Passing with template 5 run to four pages.
			Assert.Equal("4", run["longNotePages"]);
		}
	}
}
