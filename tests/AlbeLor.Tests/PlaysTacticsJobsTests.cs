using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// Plays and Tactics from the main window (issue 11): a program run by ProgramRun builds FormMain as the program does,
	/// opens an exercise of the module in edit mode, and drives the module control: the shape picker and the board
	/// (mouse events), the drawing table's top bar, the timeline, the menu actions; dialogs are answered from a timer.
	/// </summary>
	public class PlaysTacticsJobsTests
	{
		private const string Source = @"
using System; using System.Collections.Generic; using System.IO; using System.Linq; using System.Drawing; using System.Reflection; using System.Windows.Forms;
using AlbeLor; using AlbeLor.Global; using AlbeLor.Controls; using AlbeLor.Modules; using AlbeLor.GraphicsVectorLogic;
class Run {
	const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
	static void Say(string key, object value) { Console.WriteLine(key + ""="" + value); }
	static object Field(object o, string name) { for (Type t = o.GetType(); t != null; t = t.BaseType) { FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly); if (f != null) return f.GetValue(o); } return null; }
	static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }
	static T Find<T>(Control c, Func<T, bool> test) where T : Control {
		foreach (Control child in c.Controls) { if (child is T && test((T)child)) return (T)child; T found = Find(child, test); if (found != null) return found; }
		return null;
	}
	static FormMain main;
	// Picks a shape from the picker as a user does, then clicks the board at (x, y) (fractions of the board).
	static void Draw(Control table, DBVectorDrawPictureBox board, string key, float x, float y) {
		Find<DBVectorImageButton>(table, b => b.ShapeKey == key).PerformClick();
		Mouse(board, ""OnMouseDown"", MouseButtons.Left, x, y); Mouse(board, ""OnMouseUp"", MouseButtons.Left, x, y);
		Mouse(board, ""OnMouseDown"", MouseButtons.Right, x, y); Mouse(board, ""OnMouseUp"", MouseButtons.Right, x, y);
	}
	static void Mouse(DBVectorDrawPictureBox board, string what, MouseButtons button, float x, float y) {
		Call(board, what, new MouseEventArgs(button, 1, (int)(x * board.Width), (int)(y * board.Height), 0)); Application.DoEvents();
	}
	static void Drag(DBVectorDrawPictureBox board, float x, float y, float x2, float y2) {
		Mouse(board, ""OnMouseDown"", MouseButtons.Left, x, y);
		for (int i = 1; i <= 5; i++) Mouse(board, ""OnMouseMove"", MouseButtons.Left, x + (x2 - x) * i / 5, y + (y2 - y) * i / 5);
		Mouse(board, ""OnMouseUp"", MouseButtons.Left, x2, y2);
	}
	// Opens the exercise as FormMain does after the practises manager, then switches to edit mode.
	static DBModuleBase Open(string module, string name) {
		main.SetActiveModule(module);
		DBFileSystemLevel root = DBCurrent.FileSystemManager.ModuleLevels[module];
		if (root[""C""] == null) { root.AddSubLevel(new DBFileSystemLevel(""C"")); root[""C""].AddSubLevel(new DBFileSystemLevel(""S"")); }
		if (root[""C""][""S""][new DBFileKey(name)] == null) DBControlsWorker.CreateModuleItem(true, root[""C""][""S""], name);
		DBModuleBase ml = (DBModuleBase)DBCurrent.RunTime.ActivModule.ModuleLogic;
		ml.TryOpenFile(root[""C""][""S""][new DBFileKey(name)].FileName);
		main.ActivModuleControl.SetReturnedFromBrowsingDialog(true);
		main.ActivModuleControl.LoadValues();
		Call(main, ""SetWorkingMode"", DBModuleWorkingMode.Edit, true);
		Application.DoEvents();
		return ml;
	}
	[STAThread] static void Main(string[] args) {
		try {
			DBCurrent.LocalSettings.ShowBackupNotification.Value = false;
			main = new FormMain();
			Call(main, ""IntiModulesLogic""); Call(main, ""InitVideoExportTool"");
			main.Show(); Application.DoEvents();
			Job(args[0]);
		} catch (Exception e) { Say(""error"", e.ToString().Replace(Environment.NewLine, "" | "")); }
	}
	static int Count(DBModulePlays ml) { return ml.ModuleData.SelectedPlay.Shapes.Count; }
	static string Xml(object data) { return System.Text.Encoding.UTF8.GetString(AlbeLor.XmlLogic.DBXmlWorker.SerializeToXmlBytes(data)); }
	static Queue<string> names = new Queue<string>();
	static List<string> shown = new List<string>();
	// Answers the dialogs the jobs open: text dialogs get the next queued name, the slide view and message boxes are closed.
	static void Answer() {
		Timer timer = new Timer(); timer.Interval = 300;
		timer.Tick += delegate {
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
				if (!f.Visible || f == main || f.Modal == false) continue;
				shown.Add(f.GetType().Name);
				if (f is FormTextDialogBox) {
					((TextBox)Field(f, ""txtText"")).Text = names.Dequeue();
					DBConfirmButtonsControl ok = Find<DBConfirmButtonsControl>(f, c => true);
					f.BeginInvoke((MethodInvoker)delegate { ok.OKButton.PerformClick(); });
				} else if (f is FormGetVideoTypeDialog) {
					DBConfirmButtonsControl ok = Find<DBConfirmButtonsControl>(f, c => true);
					f.BeginInvoke((MethodInvoker)delegate { ok.OKButton.PerformClick(); });
				} else if (f is FormPractisesBrowser) {
					// The browser hands back the chosen file as the Choose button does.
					DBCurrent.RunTime.ExchangeFileName = names.Dequeue();
					f.DialogResult = DialogResult.OK;
				} else if (f.GetType().Name == ""DialogForm"" && names.Count > 0 && names.Peek().StartsWith(""/"")) {
					FileDialog dialog = (FileDialog)Field(f, ""owner"");
					((ComboBox)Field(dialog, ""fileNameComboBox"")).Text = names.Dequeue();
					Button open = (Button)Field(dialog, ""openSaveButton"");
					f.BeginInvoke((MethodInvoker)delegate { open.PerformClick(); });
				} else if (!(f is FormVideoExport) && f.GetType().Name != ""DialogForm"") f.Close();
			}
		};
		timer.Start();
	}
	static void Top(Control table, DBDrawingTableTopBarButton button) { Call(table, ""dttbTopBar_ButtonClick"", table, new DBDrawingTableTopBarEventArgs(button)); Application.DoEvents(); }
	static void Job(string job) {
		if (job == ""Media"") {
			Answer();
			// The video module holds a local clip; the exercise links it.
			DBFileSystemLevel videos = DBCurrent.FileSystemManager.ModuleLevels[""Video""][""LocalVideo""];
			videos.AddSubLevel(new DBFileSystemLevel(""C"")); videos[""C""].AddSubLevel(new DBFileSystemLevel(""S""));
			videos[""C""][""S""].AddSubLevel(new DBFileSystemLevel(""Clip"", ""CLIP01""));
			// The desktop's player: a stand-in xdg-open on PATH writes down the file it is handed.
			string bin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N"")), player = Path.Combine(bin, ""played"");
			Directory.CreateDirectory(bin);
			File.WriteAllText(Path.Combine(bin, ""xdg-open""), ""#!/bin/sh\necho \""$1\"" > "" + player + ""\n"");
			System.Diagnostics.Process.Start(""chmod"", ""+x "" + Path.Combine(bin, ""xdg-open"")).WaitForExit();
			Environment.SetEnvironmentVariable(""PATH"", bin + "":"" + Environment.GetEnvironmentVariable(""PATH""));
			DBModulePlays ml = (DBModulePlays)Open(""Plays"", ""P1"");
			string wav = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N"") + "".wav"");
			byte[] sound = new byte[] { 82, 73, 70, 70, 36, 0, 0, 0, 87, 65, 86, 69, 1, 2, 3, 4 };
			File.WriteAllBytes(wav, sound);
			names.Enqueue(wav);
			Call(main.ActivModuleControl, ""ChooseAudio"");
			Call(main.ActivModuleControl, ""PlayAudio"");
			Application.DoEvents(); System.Threading.Thread.Sleep(1000);
			string played = File.ReadAllText(player).Trim().Trim('""');
			Say(""played"", Path.GetExtension(played) + "","" + File.ReadAllBytes(played).SequenceEqual(sound));
			// The link as LinkToVideo stores it from the chosen file; playing it switches to the video module.
			ml.ModuleData.VideoLink = new DBVideoLink(""CLIP01"");
			main.ActivModuleControl.SaveValues(); ml.SaveFile();
			Call(main.ActivModuleControl, ""PlayVideo"");
			Say(""switched"", main.ActivModuleControl.GetType().Name);
			DBModulePlays back = (DBModulePlays)DBModuleWorker.GetModuleLogic(""Plays"");
			back.OpenFile(ml.RealFileName);
			Say(""kept"", back.ModuleData.AudioRecord.Extension + "","" + back.ModuleData.VideoLink.FileName);
			Say(""shown"", string.Join("","", shown.Distinct()));
		}
		if (job == ""Plays"") {
			Answer();
			DBModulePlays ml = (DBModulePlays)Open(""Plays"", ""P1"");
			DBPlaysDrawingTable table = (DBPlaysDrawingTable)Field(main.ActivModuleControl, ""cPlaysDrawing"");
			DBVectorDrawPictureBox board = ((DBPlayGroundTableControl)Field(table, ""cCanvas"")).PlayGround;
			Draw(table, board, ""Forward"", 0.3f, 0.4f);
			Draw(table, board, ""Defender"", 0.6f, 0.6f);
			Draw(table, board, ""Cone"", 0.5f, 0.2f);
			Find<DBVectorImageButton>(table, b => b.ShapeGroup == DBVectorShapeGroup.Curve).PerformClick();
			foreach (float x in new[] { 0.1f, 0.3f, 0.5f }) { Mouse(board, ""OnMouseDown"", MouseButtons.Left, x, 0.8f); Mouse(board, ""OnMouseUp"", MouseButtons.Left, x, 0.8f); }
			for (int i = 0; i < 2; i++) { Mouse(board, ""OnMouseDown"", MouseButtons.Right, 0.5f, 0.8f); Mouse(board, ""OnMouseUp"", MouseButtons.Right, 0.5f, 0.8f); }
			Say(""drawn"", Count(ml) + "","" + ml.ModuleData.SelectedPlay.BaseShapes.Count + "","" + ml.ModuleData.SelectedPlay.PlayGroundKey);
			Mouse(board, ""OnMouseDown"", MouseButtons.Left, 0.3f, 0.4f); Mouse(board, ""OnMouseUp"", MouseButtons.Left, 0.3f, 0.4f);
			Say(""selected"", board.SelectedShapes.Count);
			Top(table, DBDrawingTableTopBarButton.CopyShapeHorizontal);
			Say(""mirrored"", Count(ml));
			Drag(board, 0.6f, 0.6f, 0.7f, 0.5f);
			Top(table, DBDrawingTableTopBarButton.DeleteShape);
			Say(""deleted"", Count(ml));
			main.ActivModuleControl.Undo();
			Say(""undone"", Count(ml));
			names.Enqueue(""Second""); Top(table, DBDrawingTableTopBarButton.CopyPlay);
			Say(""plays"", ml.ModuleData.Plays.Count + "","" + ml.ModuleData.SelectedPlay.Name + "","" + Count(ml));
			Top(table, DBDrawingTableTopBarButton.ShowSlideView);
			string saved = Xml(ml.ModuleData);
			main.ActivModuleControl.SaveValues(); ml.SaveFile();
			DBModulePlays back = (DBModulePlays)DBModuleWorker.GetModuleLogic(""Plays"");
			back.OpenFile(ml.RealFileName);
			Say(""reopened"", Xml(back.ModuleData) == saved);
			Say(""shown"", string.Join("","", shown.Distinct()));
		}
		if (job == ""Tactics"") {
			DBModuleTactics ml = (DBModuleTactics)Open(""Tactics"", ""T1"");
			DBTacticsDrawingTable table = (DBTacticsDrawingTable)Field(main.ActivModuleControl, ""cTacticsDrawing"");
			DBVectorDrawPictureBox board = table.PlayGround;
			Draw(table, board, ""Forward"", 0.2f, 0.5f);
			Draw(table, board, ""Ball"", 0.25f, 0.5f);
			DB2DVectorCompositeShapeBase player = (DB2DVectorCompositeShapeBase)ml.ModuleData.SelectedPlay.Shapes[0];
			Say(""shapes"", ml.ModuleData.SelectedPlay.Shapes.Count + "","" + player.ShapeID);
			Button record = (Button)Field(table.AnimationController, ""cRecordButton"");
			record.PerformClick();
			table.AnimationController.FrameIndex = 4;
			Drag(board, 0.2f, 0.5f, 0.8f, 0.3f);
			record.PerformClick();
			table.SetAnimationPosition(2);
			Say(""middle"", player.CenterVector.VectorX + "","" + player.CenterVector.VectorY);
			table.SetAnimationPosition(4);
			// Export video: the dialog is answered from a timer as a user does (format avi, Export, file name, Save).
			string video = Path.Combine(Path.GetTempPath(), ""albelor-j-"" + Guid.NewGuid().ToString(""N"") + "".avi"");
			Timer timer = new Timer(); timer.Interval = 500; bool exported = false;
			timer.Tick += delegate {
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
					FormVideoExport export = f as FormVideoExport;
					if (export == null || !export.Visible) continue;
					object dialog = Field(export, ""cSaveVideoDialog"");
					if (!exported) { exported = true; Button b = (Button)Field(export, ""cExportButton""); export.BeginInvoke((MethodInvoker)delegate { b.PerformClick(); }); }
					else if (Field(dialog, ""form"") != null && ((Form)Field(dialog, ""form"")).Visible) {
						((ComboBox)Field(dialog, ""fileNameComboBox"")).Text = video;
						((Button)Field(dialog, ""openSaveButton"")).PerformClick();
					}
				}
			};
			timer.Start();
			Call(main.ActivModuleControl, ""ExportVideo"");
			timer.Stop();
			Say(""video"", File.Exists(video) ? video : ""missing"");
		}
	}
}
";

		[Fact]
		public void Plays_DrawEditAndReopenTheExercise()
		{
			Dictionary<string, string> v = ProgramRun.Run(Source, "Plays");
			// Three symbols from the picker and one curve; a new exercise starts on the DefaultAfterStartUp playground.
			Assert.Equal("4,1,FreePlayGround", v["drawn"]);
			Assert.Equal("1", v["selected"]);
			Assert.Equal("5", v["mirrored"]);
			Assert.Equal("4", v["deleted"]);
			Assert.Equal("5", v["undone"]);
			Assert.Equal("2,Second,5", v["plays"]);
			Assert.Equal("True", v["reopened"]);
			Assert.Contains("FormSlideView", v["shown"]);
		}

		[Fact]
		public void Tactics_RecordKeyFramesAnimateAndExportVideo()
		{
			Dictionary<string, string> v = ProgramRun.Run(Source, "Tactics");
			Assert.Equal("2,Forward", v["shapes"]);
			// Key frames 0 (0.2, 0.5) and 4 (0.8, 0.3): frame 2 lies half way.
			string[] middle = v["middle"].Split(',');
			Assert.InRange(double.Parse(middle[0]), 0.45, 0.55);
			Assert.InRange(double.Parse(middle[1]), 0.35, 0.45);
			ProcessStartInfo psi = new ProcessStartInfo("ffprobe", "-v error -select_streams v -count_frames -show_entries stream=codec_type,width,nb_read_frames -of csv=p=0 \"" + v["video"] + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
			using (Process probe = Process.Start(psi))
			{
				string stream = probe.StandardOutput.ReadToEnd().Trim();
				probe.WaitForExit();
				// 900x540 frames, two per frame index below the last key frame.
				Assert.Equal("video,900,8", stream);
			}
			File.Delete(v["video"]);
		}

		[Fact]
		public void Plays_SoundStoredInTheFileAndPlayedByTheDesktopPlayer_VideoLinkKept()
		{
			Dictionary<string, string> v = ProgramRun.Run(Source, "Media");
			Assert.Equal(".wav,True", v["played"]);
			Assert.Equal("DBModuleVideoControl", v["switched"]);
			Assert.Equal(".wav,CLIP01", v["kept"]);
		}
	}
}
