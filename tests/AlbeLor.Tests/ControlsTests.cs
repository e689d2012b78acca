/*
 * Runs the Controls library inside a scripted WinForms program in one of four modes and checks the
 * key=value lines that program prints. Each test passes a mode to Run, which hands the script and
 * the mode to ProgramRun, and the asserts index the result by the keys the script prints with Say.
 * The script's timer answers the modal dialogs the library opens and takes text answers from a
 * queue in the order they were enqueued, so every text dialog a mode opens needs an answer queued
 * before the call that opens it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// 008 (AlbeLor.Controls). DBCurrent needs Data/ next to the running exe, so each case runs in a
	/// small WinForms program started by mono from a copy of the program folder (as in GlobalTests);
	/// dialogs are answered by a timer that types into the open text dialog and closes message boxes.
	/// </summary>
	public class ControlsTests
	{
		/// <summary>
		/// The timer ticks every 300 ms, and a modal dialog pumps its own message loop, so Answer
		/// still runs while a library call is blocked inside ShowDialog. Answer looks only at the
		/// last-opened visible modal form: a FormTextDialogBox gets the next queued answer and an
		/// OK click, a form whose type name contains MessageBox is closed with OK, and the two
		/// counters record each. Item returns null for a folder without sub-levels, and Stored
		/// prints the name saved inside a file, or none if the file cannot be opened.
		/// </summary>
		private const string RunSource = @"
using System; using System.IO; using System.Linq; using System.Collections.Generic; using System.Windows.Forms;
using AlbeLor; using AlbeLor.Global; using AlbeLor.Modules; using AlbeLor.Controls;
class Run {
	static Queue<string> answers = new Queue<string>();
	static int textDialogs, messages;
	static void Say(string key, object value) { Console.WriteLine(key + ""="" + value); }
	static T Find<T>(Control parent) where T : Control {
		foreach (Control c in parent.Controls) { if (c is T) return (T)c; T found = Find<T>(c); if (found != null) return found; }
		return null;
	}
	static void Answer(object sender, EventArgs e) {
		Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
		if (top is FormTextDialogBox) {
			textDialogs++;
			Find<TextBox>(top).Text = answers.Dequeue();
			Find<DBConfirmButtonsControl>(top).OKButton.PerformClick();
		} else if (top != null && top.GetType().Name.Contains(""MessageBox"")) {
			messages++;
			top.DialogResult = DialogResult.OK;
		}
	}
	static DBFileSystemLevel Item(DBFileSystemLevel folder, string name) { return folder.SubLevels == null ? null : folder[new DBFileKey(name)]; }
	static string Stored(string realName) {
		DBModuleBase logic = (DBModuleBase)DBModuleWorker.GetModuleLogic(DBCurrent.RunTime.ActivModuleID);
		return logic.TryOpenFile(realName) ? logic.ModuleFile.FileData.Name : ""none"";
	}
	[STAThread]
	static void Main(string[] args) {
		Timer timer = new Timer { Interval = 300 };
		timer.Tick += Answer;
		timer.Start();
		DBCurrent.RunTime.ActivModuleID = DBCurrent.Settings.Modules.TextPractisesID.Value;
		DBFileSystemLevel folder = new DBFileSystemLevel(""U12"");
		DBCurrent.FileSystemManager.ActualModuleLevels.AddSubLevel(folder);
		if (args[0] == ""text"") {
			answers.Enqueue(""Corner""); answers.Enqueue(""Press"");
			Say(""text"", DBControlsWorker.GetTextDialog(new List<string> { ""Corner"" }));
			Say(""dialogs"", textDialogs); Say(""messages"", messages);
		} else if (args[0] == ""items"") {
			Say(""created"", DBControlsWorker.CreateModuleItem(true, folder, ""Corner""));
			string real = Item(folder, ""Corner"").FileName;
			Say(""stored"", Stored(real));
			folder.SelectedFileName = ""Corner"";
			Say(""renamed"", DBControlsWorker.RenameModuleItem(true, folder, ""Corner kick""));
			Say(""renamedLevel"", Item(folder, ""Corner"") == null && Item(folder, ""Corner kick"").FileName == real);
			Say(""renamedStored"", Stored(real));
			answers.Enqueue(""Corner copy"");
			DBFileSystemLevel copy = DBControlsWorker.CopyModuleItem(true, folder, folder);
			Say(""copy"", copy.FileKey + "","" + (copy.FileName != real) + "","" + Stored(copy.FileName));
			DBControlsWorker.RemoveModuleItem(true, folder, ""Corner copy"");
			Say(""removed"", (Item(folder, ""Corner copy"") == null) + "","" + DBCurrent.FileSystemManager.DeletedFiles.Contains(copy.FileName));
		} else if (args[0] == ""backup"") {
			DBControlsWorker.CreateModuleItem(true, folder, ""Corner"");
			string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N"") + "".zip"");
			DBControlsWorker.BackUpModule(DBCurrent.RunTime.ActivModuleID, zip);
			Say(""zip"", File.Exists(zip));
			DBControlsWorker.RemoveModuleItem(true, folder, ""Corner"");
			Say(""gone"", Item(folder, ""Corner"") == null);
			DBControlsWorker.RestoreModule(zip);
			DBFileSystemLevel restored = Item(DBCurrent.FileSystemManager.ActualModuleLevels[""U12""], ""Corner"");
			Say(""restored"", restored != null && Stored(restored.FileName) == ""Corner"");
			File.Delete(zip);
		} else {
			Form form = new Form();
			DBConfirmButtonsControl confirm = new DBConfirmButtonsControl();
			DBMoveButtonsControl move = new DBMoveButtonsControl { Tag = 3 };
			DBChangePlayControl change = new DBChangePlayControl();
			DBModulesCommanderButtonsControl commander = new DBModulesCommanderButtonsControl();
			DBTextBlockItemControl block = new DBTextBlockItemControl { Tag = 1, TextBlock = new DBPlanTextBlock() };
			FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
			panel.Controls.AddRange(new Control[] { confirm, move, change, commander, block });
			form.Controls.Add(panel);
			form.Show();
			Application.DoEvents();
			DBModuleFileBrowser3Control browser = new DBModuleFileBrowser3Control();
			browser.Init(new[] { ""Category"", ""SubCategory"", ""Name"" });
			browser.Reset();
			Say(""browserLists"", browser.Logic.Items.Count);
			confirm.ConfirmButtonsClick += r => Say(""confirm"", r);
			move.MoveButtonClick += (s, e) => Say(""move"", ((Control)s).Tag + "","" + e.MoveButtonsType);
			change.SelectedPlayChanged += (s, e) => Say(""change"", e.MoveButtonsType);
			commander.CommanderButtonsClick += b => Say(""commander"", b);
			block.MoveButtonsClick += (s, e) => Say(""blockMove"", ((Control)s).Tag + "","" + e.MoveButtonsType);
			block.DeleteButtonClick += (s, e) => Say(""blockDelete"", ((Control)s).Tag == block.TextBlock);
			Find<Button>(move).PerformClick();
			Find<Button>(change).PerformClick();
			commander.Controls[0].Controls.Cast<Button>().First(b => b.Name == ""cRemoveButton"").PerformClick();
			Find<DBMoveButtonsControl>(block).Controls[0].Controls.Cast<Button>().First(b => b.Name == ""cDownButton"").PerformClick();
			block.Controls[0].Controls.OfType<Button>().First(b => b.Name == ""cDeleteButton"").PerformClick();
			confirm.OKButton.PerformClick();
		}
	}
}";

		private static Dictionary<string, string> Run(string mode)
		{
			return ProgramRun.Run(RunSource, mode);
		}

		[Fact]
		public void TextDialogRefusesAReservedNameAndAsksAgain()
		{
			Dictionary<string, string> run = Run("text");

			// The first answer, Corner, is in the list passed to GetTextDialog, so one message box
			// is shown and the dialog opens again. The second answer, Press, is accepted and
			// returned, which gives two dialogs and one message.
			Assert.Equal("Press", run["text"]);
			Assert.Equal("2", run["dialogs"]);
			Assert.Equal("1", run["messages"]);
		}

		[Fact]
		public void ModuleItemCreateRenameCopyRemoveChangeFileManagerAndFiles()
		{
			Dictionary<string, string> run = Run("items");

			// Corner is created and its file stores Corner. Renaming the selected item changes the
			// level's key and the stored name but keeps the real file name. The copy takes Corner
			// copy from the queued answer and gets a file of its own, and removing it drops the
			// level and lists its file in DeletedFiles.
			Assert.Equal("Corner", run["created"]);
			Assert.Equal("Corner", run["stored"]);
			Assert.Equal("Corner kick", run["renamed"]);
			Assert.Equal("True", run["renamedLevel"]);
			Assert.Equal("Corner kick", run["renamedStored"]);
			Assert.Equal("Corner copy,True,Corner copy", run["copy"]);
			Assert.Equal("True,True", run["removed"]);
		}

		[Fact]
		public void BackupWritesAnArchiveThatRestoreReadsBack()
		{
			Dictionary<string, string> run = Run("backup");

			// The archive is written while Corner exists, and the item is then removed. Restore
			// must bring back both the level under U12 and its file with the stored name, and the
			// script looks the level up again through ActualModuleLevels rather than through the
			// old folder object.
			Assert.Equal("True", run["zip"]);
			Assert.Equal("True", run["gone"]);
			Assert.Equal("True", run["restored"]);
		}

		[Fact]
		public void NewControlsRaiseTheEventsTheirCallersHandle()
		{
			// Any mode other than text, items and backup runs this branch. It shows the controls
			// on a form before clicking them, because Button.PerformClick raises Click only for a
			// button that can be selected.
			Dictionary<string, string> run = Run("events");

			Assert.Equal("OK", run["confirm"]);
			// Find returns the first Button met depth-first, and on the move control that button
			// reports Top. The sender's Tag 3 shows that the event comes from that control.
			Assert.Equal("3,Top", run["move"]);
			Assert.Equal("Previous", run["change"]);
			Assert.Equal("Remove", run["commander"]);
			// The block forwards its inner buttons: the move event arrives with the block's Tag 1
			// on the sender, and the delete event's sender carries the block's TextBlock as its
			// Tag.
			Assert.Equal("1,Down", run["blockMove"]);
			Assert.Equal("True", run["blockDelete"]);
			// Init was given three level names, and Logic.Items holds one entry for each.
			Assert.Equal("3", run["browserLists"]);
		}
	}
}
