/*
 * Runs scripted sessions of the Plays and Tactics modules and checks the key=value lines they
 * print. The embedded script takes a job name, builds and shows the main window, and opens or
 * creates exercise P1 or T1 under C/S in edit mode. It then drives the module control directly,
 * calling protected mouse, key and click handlers through reflection, with Application.DoEvents
 * after each. Modal dialogs are answered by a 300 ms timer that takes its inputs, in order, from
 * one shared queue of names, so a job enqueues the values before the call that opens the dialog.
 * Each fact runs one job and asserts on its keys.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// Plays and Tactics from the main window: a program run by ProgramRun builds FormMain as the program does,
	/// opens an exercise of the module in edit mode, and drives the module control: the shape picker and the board
	/// (mouse events), the drawing table's top bar, the timeline, the menu actions; dialogs are answered from a timer.
	/// </summary>
	public class PlaysTacticsJobsTests
	{
		/// <summary>
		/// Board points are fractions: (0.3, 0.4) on a 900×540 board becomes mouse position (270,
		/// 216). Draw presses the picker button with the shape key, places the shape with a left
		/// click and ends with a right click. A curve's points are left clicks followed by two
		/// right clicks. Menu finds the newest visible context menu through ToolStripManager's
		/// private toolstrips list. Field looks at each type's own fields up the base chain. Main
		/// prints any exception as one 'error' line. The answer timer closes modal forms it has no
		/// case for, except the video export and file dialogs.
		/// </summary>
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
	// Right-clicks the board at (x, y) and presses the item of the context menu it opens; false when the menu lacks it.
	static bool Menu(DBVectorDrawPictureBox board, float x, float y, string item) {
		Mouse(board, ""OnMouseDown"", MouseButtons.Right, x, y); Mouse(board, ""OnMouseUp"", MouseButtons.Right, x, y);
		ContextMenuStrip menu = ((List<WeakReference>)typeof(ToolStripManager).GetField(""toolstrips"", Any).GetValue(null)).Select(w => w.Target as ContextMenuStrip).Last(m => m != null && m.Visible);
		ToolStripItem found = menu.Items[item];
		if (found != null) found.PerformClick();
		menu.Close(); Application.DoEvents();
		return found != null;
	}
	// Presses a key where the keyboard focus is, as the window hands it on (a click on the board gives the board's table the focus).
	static void Key(Keys key) { Call(Find<Control>(main, c => c.Focused), ""OnKeyDown"", new KeyEventArgs(key)); Application.DoEvents(); }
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
	static bool Disposed(Image image) { try { return image.Width < 0; } catch (ArgumentException) { return true; } }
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
				} else if (f is FormPlayGroundDialogBox) {
					// A playground double-clicked in the browser.
					((FormPlayGroundDialogBox)f).PlayGroundKey = names.Dequeue();
					f.DialogResult = DialogResult.OK;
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
				} else if (f.GetType().Name == ""MessageBoxForm"" && names.Count > 0 && names.Peek() == ""yes"") {
					names.Dequeue();
					shown.Add(""yes:"" + Field(f, ""msgbox_text""));
					f.DialogResult = DialogResult.Yes;
				} else if (f is FormSlideView && names.Count > 0 && names.Peek() == ""click"") {
					// A left click on the board steps to the next play and leaves the slide view open.
					names.Dequeue();
					DBVectorDrawPictureBox b = ((DBPlayGroundTableControl)Field(f, ""cCanvas"")).PlayGround;
					bool closing = false; f.FormClosing += delegate { closing = true; };
					MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0);
					Call(b, ""OnMouseDown"", left); Call(b, ""OnMouseUp"", left); Call(b, ""OnClick"", EventArgs.Empty);
					Say(""slide"", closing + "","" + Field(f, ""selectedPlayIndex""));
					f.Close();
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
			for (int i = 0; i < 100 && (!File.Exists(player) || new FileInfo(player).Length == 0); i++) System.Threading.Thread.Sleep(100);
			string played = File.ReadAllText(player).Trim().Trim('""');
			Say(""played"", Path.GetExtension(played) + "","" + File.ReadAllBytes(played).SequenceEqual(sound));
			// File > Link to video: the video type, then the clip chosen in the video browser; the new link plays at once.
			names.Enqueue(""CLIP01"");
			string file = ml.RealFileName;
			Call(main.ActivModuleControl, ""LinkToVideo"");
			Say(""switched"", main.ActivModuleControl.GetType().Name);
			DBModulePlays back = (DBModulePlays)DBModuleWorker.GetModuleLogic(""Plays"");
			back.OpenFile(file);
			Say(""kept"", back.ModuleData.AudioRecord.Extension + "","" + back.ModuleData.VideoLink.FileName);
			Say(""shown"", string.Join("","", shown.Distinct()));
		}
		if (job == ""Extra"") {
			Answer();
			DBModulePlays ml = (DBModulePlays)Open(""Plays"", ""P1"");
			DBPlaysDrawingTable table = (DBPlaysDrawingTable)Field(main.ActivModuleControl, ""cPlaysDrawing"");
			DBVectorDrawPictureBox board = ((DBPlayGroundTableControl)Field(table, ""cCanvas"")).PlayGround;
			Draw(table, board, ""Forward"", 0.3f, 0.4f);
			Draw(table, board, ""Text"", 0.5f, 0.5f);
			Say(""text"", Count(ml) + "","" + ((DB2DVectorCompositeShapeBase)ml.ModuleData.SelectedPlay.Shapes[1]).ShapeID);
			Mouse(board, ""OnMouseDown"", MouseButtons.Left, 0.3f, 0.4f); Mouse(board, ""OnMouseUp"", MouseButtons.Left, 0.3f, 0.4f);
			DB2DVectorCompositeShapeBase p = (DB2DVectorCompositeShapeBase)ml.ModuleData.SelectedPlay.Shapes[0];
			double zoom = p.TransformationsInfo.ZoomInfo.ZoomX, size = ml.ModuleData.SelectedPlay.ShapesSize;
			Key(Keys.Shift | Keys.Add);
			Say(""resized"", zoom + ""->"" + p.TransformationsInfo.ZoomInfo.ZoomX + "","" + size + ""->"" + ml.ModuleData.SelectedPlay.ShapesSize);
			Mouse(board, ""OnMouseDown"", MouseButtons.Left, 0.3f, 0.4f); Mouse(board, ""OnMouseUp"", MouseButtons.Left, 0.3f, 0.4f);
			board.ProcessKeyDown(new KeyEventArgs(Keys.Control | Keys.X));
			Say(""cut"", Count(ml));
			board.ProcessKeyDown(new KeyEventArgs(Keys.Control | Keys.V));
			Say(""pasted"", Count(ml));
			Key(Keys.Control | Keys.Z);
			Say(""undoKey"", Count(ml));
			board.ProcessKeyDown(new KeyEventArgs(Keys.Control | Keys.Y));
			Say(""redoKey"", Count(ml));
			Draw(table, board, ""Net"", 0.8f, 0.8f);
			DB2DVectorCompositeShapeBase net = (DB2DVectorCompositeShapeBase)ml.ModuleData.SelectedPlay.Shapes[Count(ml) - 1];
			Mouse(board, ""OnMouseDown"", MouseButtons.Left, 0.8f, 0.8f); Mouse(board, ""OnMouseUp"", MouseButtons.Left, 0.8f, 0.8f);
			board.ProcessKeyDown(new KeyEventArgs(Keys.Shift | Keys.R));
			Say(""rotated"", net.ShapeID + "","" + net.TransformationsInfo.RotationInfo.Angle);
			DBTabPanel tabs = (DBTabPanel)Field(table, ""cPlayTabs"");
			names.Enqueue(""B""); Top(table, DBDrawingTableTopBarButton.NewPlay);
			names.Enqueue(""Renamed""); tabs.OnRenameSelectedPlay(1); Application.DoEvents();
			Say(""renamed"", string.Join(""|"", ml.ModuleData.PlaysNames));
			tabs.OnSwitchTab(DBMoveButtonsType.Left); Application.DoEvents();
			Say(""moved"", string.Join(""|"", ml.ModuleData.PlaysNames));
			names.Enqueue(""Green""); names.Enqueue(""FreePlayGroundGreen""); Top(table, DBDrawingTableTopBarButton.NewPlayGround);
			Say(""newPlayGround"", ml.ModuleData.SelectedPlay.Name + "","" + ml.ModuleData.SelectedPlay.PlayGroundKey + "","" + ml.ModuleData.Plays[0].PlayGroundKey);
			names.Enqueue(""yes""); tabs.OnDeleteSelectedTab(ml.ModuleData.SelectedPlayIndex); Application.DoEvents();
			Say(""deletedPlay"", string.Join(""|"", ml.ModuleData.PlaysNames));
			// An arrow from a new player to another (the board is not the saved image's size).
			Draw(table, board, ""Forward"", 0.15f, 0.6f); Draw(table, board, ""Defender"", 0.55f, 0.6f);
			Find<DBVectorImageButton>(table, b => b.ShapeGroup == DBVectorShapeGroup.Curve).PerformClick();
			foreach (float x in new[] { 0.15f, 0.55f }) { Mouse(board, ""OnMouseDown"", MouseButtons.Left, x, 0.6f); Mouse(board, ""OnMouseUp"", MouseButtons.Left, x, 0.6f); }
			for (int i = 0; i < 2; i++) { Mouse(board, ""OnMouseDown"", MouseButtons.Right, 0.55f, 0.6f); Mouse(board, ""OnMouseUp"", MouseButtons.Right, 0.55f, 0.6f); }
			string png = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N"") + "".png"");
			names.Clear(); names.Enqueue(png);
			Call(main.ActivModuleControl, ""SaveImage"");
			Say(""image"", File.Exists(png) ? new Bitmap(png).Width.ToString() : ""missing"");
			// Rows (fractions of the height) where the saved image is dark along the arrow, before its end.
			Bitmap saved = new Bitmap(png);
			Say(""arrow"", string.Join("";"", new[] { 0.25, 0.4, 0.52 }.Select(x => string.Join("","", Enumerable.Range(saved.Height / 10, saved.Height * 8 / 10).Where(y => saved.GetPixel((int)(x * saved.Width), y).GetBrightness() < 0.5f).Select(y => Math.Round((double)y / saved.Height, 2)).Distinct()))));
			try { Call(main.ActivModuleControl, ""SaveImageToClipBoard""); Say(""clipboard"", Clipboard.ContainsImage()); } catch (Exception e) { Say(""clipboard"", e.GetBaseException().Message); }
			DBModulePlan plan = (DBModulePlan)DBModuleWorker.GetModuleLogic(""Plan""); plan.CreateData(""Monday""); plan.SaveFile(""PLAN01"");
			DBFileSystemLevel plans = DBCurrent.FileSystemManager.ModuleLevels[""Plan""];
			plans.AddSubLevel(new DBFileSystemLevel(""Team"")); plans[""Team""].AddSubLevel(new DBFileSystemLevel(""Monday"", ""PLAN01""));
			DBCurrent.RunTime.Modules[""Plan""].SelectedFileLevels.Clear(); DBCurrent.RunTime.Modules[""Plan""].SelectedFileLevels.AddRange(new[] { ""Team"", ""Monday"" });
			Call(main.ActivModuleControl, ""AddToPlan"");
			plan.OpenFile(""PLAN01"");
			Say(""plan"", main.ActivModuleControl.GetType().Name + "","" + plan.ModuleData.Items.Count);
			Say(""shown"", string.Join("","", shown.Distinct()));
		}
		if (job == ""TacticsExtra"") {
			Answer();
			DBModuleTactics ml = (DBModuleTactics)Open(""Tactics"", ""T1"");
			DBTacticsDrawingTable table = (DBTacticsDrawingTable)Field(main.ActivModuleControl, ""cTacticsDrawing"");
			DBVectorDrawPictureBox board = table.PlayGround;
			Draw(table, board, ""Forward"", 0.2f, 0.5f);
			Draw(table, board, ""Ball"", 0.2f, 0.6f);
			IAnimationShape player = (IAnimationShape)ml.ModuleData.SelectedPlay.Shapes[0], ball = (IAnimationShape)ml.ModuleData.SelectedPlay.Shapes[1];
			Action<DBAnimationAction, int> act = (a, v) => { Call(table, ""AnimationController_AnimationAction"", table.AnimationController, new DBAnimationActionEventArgs(a, v)); Application.DoEvents(); };
			Button record = (Button)Field(table.AnimationController, ""cRecordButton"");
			record.PerformClick();
			// Grip: the ball's context menu Start grip, then a click on the player, who carries it.
			Menu(board, 0.2f, 0.6f, ""tsmiAnimationStartGrip"");
			Mouse(board, ""OnMouseDown"", MouseButtons.Left, 0.2f, 0.5f); Mouse(board, ""OnMouseUp"", MouseButtons.Left, 0.2f, 0.5f);
			Say(""grip"", player.Animation.GetGripIDs(0).Count + "","" + ball.Animation.ContainsSlaveGrip(0));
			table.AnimationController.FrameIndex = 4;
			Drag(board, 0.2f, 0.5f, 0.8f, 0.3f);
			record.PerformClick();
			table.SetAnimationPosition(4);
			Say(""carried"", player.CenterVector.VectorX + "","" + player.CenterVector.VectorY + "";"" + ball.CenterVector.VectorX + "","" + ball.CenterVector.VectorY);
			// The recorded key frame is an undo step of its own.
			board.ProcessKeyDown(new KeyEventArgs(Keys.Control | Keys.Z)); board.ProcessKeyDown(new KeyEventArgs(Keys.Control | Keys.Z));
			Say(""undone"", string.Join("" "", ml.ModuleData.SelectedPlay.GetRecordedFrames(false)));
			board.ProcessKeyDown(new KeyEventArgs(Keys.Control | Keys.Y)); board.ProcessKeyDown(new KeyEventArgs(Keys.Control | Keys.Y));
			Say(""redone"", string.Join("" "", ml.ModuleData.SelectedPlay.GetRecordedFrames(false)));
			player = (IAnimationShape)ml.ModuleData.SelectedPlay.Shapes[0]; ball = (IAnimationShape)ml.ModuleData.SelectedPlay.Shapes[1];
			// The grip is kept too, and the ball's menu offers no Start grip any more.
			Say(""kept"", player.Animation.GetGripIDs(0).Count + "","" + Menu(board, 0.2f, 0.6f, ""tsmiAnimationStartGrip""));
			act(DBAnimationAction.GoToStart, 0);
			act(DBAnimationAction.Play, 0);
			for (int i = 0; i < 10; i++) { System.Threading.Thread.Sleep(100); Application.DoEvents(); }
			act(DBAnimationAction.Pause, 0);
			float paused = (float)Field(table, ""currentFrameIndex"");
			for (int i = 0; i < 5; i++) { System.Threading.Thread.Sleep(100); Application.DoEvents(); }
			Say(""paused"", (paused > 0) + "","" + (paused == (float)Field(table, ""currentFrameIndex"")) + "","" + table.IsAnimationRunning);
			act(DBAnimationAction.GoToStart, 0); act(DBAnimationAction.Next, 0); act(DBAnimationAction.Next, 0);
			float next = (float)Field(table, ""currentFrameIndex"");
			act(DBAnimationAction.Back, 0);
			Say(""stepped"", next + "","" + Field(table, ""currentFrameIndex"") + "","" + player.CenterVector.VectorX);
			Call(main, ""SetWorkingMode"", DBModuleWorkingMode.View, true); Application.DoEvents();
			DBTacticsViewTable view = (DBTacticsViewTable)Field(main.ActivModuleControl, ""cPlaysView"");
			view.SetAnimationPosition(4);
			Say(""view"", view.Visible + "","" + table.Visible + "","" + player.CenterVector.VectorY);
			// A playground drawn over another shows that one under it in a preview (its border 0.02 in from the left edge).
			DBVectorDrawPictureBox preview = new DBVectorDrawPictureBox { DrawMode = DBDrawMode.Preview, Size = new Size(300, 200) };
			main.Controls.Add(preview);
			preview.Data = new DBModuleFileDataDrawing { BackGroundShape = new DB2DVectorCompositeShape(), ParentPlayGroundName = ""FreePlayGround"" };
			Say(""parent"", ((Bitmap)preview.BackgroundImage).GetPixel(6, 100).GetBrightness() < 0.5f);
			// A play on a picture, with no playground, animates frame by frame.
			DBPlaysItem picturePlay = new DBPlaysItem(); picturePlay.BackgroundImage = new DBPicture { Bitmap = new Bitmap(30, 20) };
			preview.DrawMode = DBDrawMode.Play; preview.Data = picturePlay;
			try { preview.RefreshAnimation(true); Image frame = preview.BackgroundImage; preview.RefreshAnimation(true); Say(""pictureFrames"", Disposed(frame)); } catch (Exception e) { Say(""pictureFrames"", e.GetType().Name); }
			Call(view, ""vdpgCanvas_MouseDoubleClick"", view, new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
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
			// Text typed in the module's boxes stays when a dialog opens (Mono refreshes the module then).
			((Control)Field(main.ActivModuleControl, ""cDescription"")).Text = ""Pass and shoot"";
			names.Enqueue(""Second""); Top(table, DBDrawingTableTopBarButton.CopyPlay);
			Say(""description"", ((Control)Field(main.ActivModuleControl, ""cDescription"")).Text);
			Say(""plays"", ml.ModuleData.Plays.Count + "","" + ml.ModuleData.SelectedPlay.Name + "","" + Count(ml));
			names.Enqueue(""click""); Top(table, DBDrawingTableTopBarButton.ShowSlideView);
			main.ActivModuleControl.SaveValues(); ml.SaveFile();
			string saved = Xml(ml.ModuleData);
			DBModulePlays back = (DBModulePlays)DBModuleWorker.GetModuleLogic(""Plays"");
			back.OpenFile(ml.RealFileName);
			Say(""reopened"", (Xml(back.ModuleData) == saved) + "","" + back.ModuleData.Description);
			// A repaint releases the pictures it replaces; a board with no data ignores a double click; a board drawing
			// on a pool thread (as the plan's pictures do) shows its picture from the window's thread.
			Image before = board.BackgroundImage, layer = (Image)Field(board, ""backgroundImage"");
			board.RePaintContent(false);
			Say(""released"", Disposed(before) + "","" + Disposed(layer) + "","" + Disposed(board.BackgroundImage));
			DBVectorDrawPictureBox empty = new DBVectorDrawPictureBox(), async = new DBVectorDrawPictureBox { DrawAsync = true };
			main.Controls.Add(empty); main.Controls.Add(async);
			try { Mouse(empty, ""OnMouseDown"", MouseButtons.Left, 0.5f, 0.5f); Call(empty, ""OnDoubleClick"", EventArgs.Empty); Say(""empty"", ""ok""); } catch (Exception e) { Say(""empty"", e.GetBaseException().GetType().Name); }
			int ui = System.Threading.Thread.CurrentThread.ManagedThreadId, setOn = 0;
			async.BackgroundImageChanged += delegate { setOn = System.Threading.Thread.CurrentThread.ManagedThreadId; };
			async.Data = back.ModuleData.SelectedPlay;
			for (int i = 0; i < 50 && setOn == 0; i++) { System.Threading.Thread.Sleep(100); Application.DoEvents(); }
			Say(""async"", (setOn == ui) + "","" + (async.BackgroundImage != null));
			Say(""shown"", string.Join("","", shown.Distinct()));
		}
		if (job == ""Tactics"") {
			DBModuleTactics ml = (DBModuleTactics)Open(""Tactics"", ""T1"");
			ml.SaveFile();
			((Control)Field(main.ActivModuleControl, ""cPlayDescription"")).Text = ""Pass and go"";
			Say(""described"", ml.DataChanged);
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

		/// <summary>
		/// Places three picker shapes and a three-point curve on P1, then mirror-copies, drags,
		/// deletes and undoes. It also copies the play, opens the slide view, saves and reopens,
		/// and checks boards for repainting, empty data and drawing on another thread.
		/// </summary>
		[Fact]
		public void Plays_DrawEditAndReopenTheExercise()
		{
			// The Plays job; the queued 'click' makes the answer timer click the slide view's
			// board and print 'slide' before closing it.
			Dictionary<string, string> v = ProgramRun.Run(Source, "Plays");
			// Three symbols from the picker and one curve; a new exercise starts on the DefaultAfterStartUp playground.
			Assert.Equal("4,1,FreePlayGround", v["drawn"]);
			// A left click on the forward at (0.3, 0.4) selects just that shape.
			Assert.Equal("1", v["selected"]);
			// CopyShapeHorizontal adds a mirrored copy of the selection: 4 + 1 = 5.
			Assert.Equal("5", v["mirrored"]);
			// DeleteShape after dragging from (0.6, 0.6) to (0.7, 0.5) removes one shape: 5 to 4.
			Assert.Equal("4", v["deleted"]);
			// Undo from the module control brings it back to 5.
			Assert.Equal("5", v["undone"]);
			// The description typed before the CopyPlay name dialog is still in the box after the
			// dialog closes.
			Assert.Equal("Pass and shoot", v["description"]);
			// CopyPlay, named Second by the queued answer, makes a second play, selects it and
			// copies all five shapes.
			Assert.Equal("2,Second,5", v["plays"]);
			// The XML of the saved data equals that of a fresh logic instance that reopened the
			// file, and the description was written by SaveValues.
			Assert.Equal("True,Pass and shoot", v["reopened"]);
			// The replaced picture and static layer are released, the new picture is kept.
			Assert.Equal("True,True,False", v["released"]);
			// A board with no Data takes a mouse down and a double click without throwing.
			Assert.Equal("ok", v["empty"]);
			// With DrawAsync the picture set off the pool thread still raises
			// BackgroundImageChanged on the test's thread id, and a picture remains.
			Assert.Equal("True,True", v["async"]);
			// The left click on the slide view's board did not start closing the form, and
			// selectedPlayIndex moved to 1.
			Assert.Equal("False,1", v["slide"]);
			// shown lists the type name of every modal form the answer timer met.
			Assert.Contains("FormSlideView", v["shown"]);
		}

		/// <summary>
		/// Records key frames 0 and 4 by dragging the forward with the record button on, and checks
		/// the position at frame 2. It then exports a video, with its own timer pressing Export
		/// first and filling the save dialog on later ticks.
		/// </summary>
		[Fact]
		public void Tactics_RecordKeyFramesAnimateAndExportVideo()
		{
			// This job does not start the shared answer timer; only the export timer answers
			// dialogs.
			Dictionary<string, string> v = ProgramRun.Run(Source, "Tactics");
			// The play description alone marks the exercise changed, so it is saved.
			Assert.Equal("True", v["described"]);
			// Two shapes; the first is the forward.
			Assert.Equal("2,Forward", v["shapes"]);
			// Key frames 0 (0.2, 0.5) and 4 (0.8, 0.3): frame 2 lies half way.
			string[] middle = v["middle"].Split(',');
			// X runs from 0.2 to 0.8, so half way is 0.5.
			Assert.InRange(double.Parse(middle[0]), 0.45, 0.55);
			// Y runs from 0.5 to 0.3, so half way is 0.4.
			Assert.InRange(double.Parse(middle[1]), 0.35, 0.45);
			// ffprobe decodes the first video stream and prints codec type, width and counted
			// frames as one CSV line.
			ProcessStartInfo psi = new ProcessStartInfo("ffprobe", "-v error -select_streams v -count_frames -show_entries stream=codec_type,width,nb_read_frames -of csv=p=0 \"" + v["video"] + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
			// Standard output is read to its end before WaitForExit, so a full pipe cannot hold
			// the probe.
			using (Process probe = Process.Start(psi))
			{
				string stream = probe.StandardOutput.ReadToEnd().Trim();
				probe.WaitForExit();
				// 900x540 frames, two per frame index below the last key frame.
				Assert.Equal("video,900,8", stream);
			}
			// The video file the job wrote to the temp folder is removed once probed.
			File.Delete(v["video"]);
		}

		/// <summary>
		/// A WAV chosen through the file dialog is stored in P1 and handed to xdg-open. Linking a
		/// video switches to the video module, and the reopened exercise keeps both the sound and
		/// the link.
		/// </summary>
		[Fact]
		public void Plays_SoundStoredInTheFileAndPlayedByTheDesktopPlayer_VideoLinkKept()
		{
			// The script puts a shell script named xdg-open first on PATH; it writes the path it
			// is given to a file the job polls for up to ten seconds.
			Dictionary<string, string> v = ProgramRun.Run(Source, "Media");
			// The file given to the player has a .wav extension and the same 16 bytes the job
			// wrote.
			Assert.Equal(".wav,True", v["played"]);
			// After LinkToVideo the active control is the video module's.
			Assert.Equal("DBModuleVideoControl", v["switched"]);
			// Reopened from the saved file: the audio's extension and the linked clip's file name.
			Assert.Equal(".wav,CLIP01", v["kept"]);
			// Distinct keeps first-seen order, so the video type dialog came before the browser.
			Assert.Contains("FormGetVideoTypeDialog,FormPractisesBrowser", v["shown"]);
		}

		/// <summary>
		/// Covers a text shape, resizing, cut, paste, undo and redo by keys, and rotation. It also
		/// covers play tabs (new, rename, move, delete), a play on a new playground, saving and
		/// copying the board image, and adding the exercise to a plan.
		/// </summary>
		[Fact]
		public void Plays_KeysCutPasteResizeRotate_PlayTabsAndPlaygrounds_ImageClipboardAndPlan()
		{
			// The Extra job uses the shared answer timer for text, playground, message and file
			// dialogs.
			Dictionary<string, string> v = ProgramRun.Run(Source, "Extra");
			// Two shapes; the second has ShapeID Text.
			Assert.Equal("2,Text", v["text"]);
			// Only the play's ShapesSize is checked: 1 before, 0.9 after Shift+Add with the
			// forward selected.
			Assert.EndsWith(",1->0.9", v["resized"]);
			// Ctrl+X on the board removes the selected forward: 2 to 1.
			Assert.Equal("1", v["cut"]);
			// Ctrl+V puts it back: 2.
			Assert.Equal("2", v["pasted"]);
			// Ctrl+Z, sent to the focused control, undoes the paste.
			Assert.Equal("1", v["undoKey"]);
			// Ctrl+Y on the board redoes it.
			Assert.Equal("2", v["redoKey"]);
			// Shift+R on the selected net turns it to 45 degrees.
			Assert.Equal("Net,45", v["rotated"]);
			// NewPlay, answered with B, adds a second play; renaming index 1 to Renamed leaves the
			// first play's name as it was.
			Assert.Equal("Play|Renamed", v["renamed"]);
			// Moving the selected tab left swaps the two names.
			Assert.Equal("Renamed|Play", v["moved"]);
			// NewPlayGround takes two answers, Green and FreePlayGroundGreen; the new play uses
			// that key, while play 0 keeps FreePlayGround.
			Assert.Equal("Green,FreePlayGroundGreen,FreePlayGround", v["newPlayGround"]);
			// After Yes to the delete question the selected Green play is gone, leaving the order
			// before it.
			Assert.Equal("Renamed|Play", v["deletedPlay"]);
			// Width in pixels of the PNG written by SaveImage.
			Assert.Equal("750", v["image"]);
			// The arrow between the two players at 0.6 of the height in the saved image too.
			Assert.Equal("0.6;0.6;0.6", v["arrow"]);
			// ContainsImage after SaveImageToClipBoard; if the call throws, its base message is
			// printed instead.
			Assert.Equal("True", v["clipboard"]);
			// Added to the chosen plan, and the main window switches to the plan.
			Assert.Equal("DBModulePlanControl,1", v["plan"]);
		}

		/// <summary>
		/// Starts a grip from the ball's menu and records a carry to frame 4, then undoes and
		/// redoes it. It also pauses and steps the animation, reads view mode, and previews a
		/// playground over a parent and a picture play before opening the slide view.
		/// </summary>
		[Fact]
		public void Tactics_GripCarriesTheBall_PauseAndStep_SlideViewFromViewMode()
		{
			// The answer timer here only meets the slide view, which it closes.
			Dictionary<string, string> v = ProgramRun.Run(Source, "TacticsExtra");
			// After Start grip on the ball and a click on the player, the player has one grip id
			// at frame 0 and the ball holds a slave grip there.
			Assert.Equal("1,True", v["grip"]);
			// The player moved to (0.8, 0.3) carries the ball 0.1 below it.
			string[] carried = v["carried"].Split(';')[1].Split(',');
			// X as the player's, 0.8.
			Assert.InRange(double.Parse(carried[0]), 0.79, 0.81);
			// Y 0.1 below the player: 0.3 + 0.1 = 0.4.
			Assert.InRange(double.Parse(carried[1]), 0.39, 0.41);
			// Undo x2 goes back before the key frame 4, Redo x2 brings it back with the grip.
			Assert.Equal("0", v["undone"]);
			// GetRecordedFrames(false) lists recorded frame indexes separated by spaces.
			Assert.Equal("0 4", v["redone"]);
			// The shapes are read again after redo; one grip remains, and Menu returns false
			// because the ball's menu lacks tsmiAnimationStartGrip.
			Assert.Equal("1,False", v["kept"]);
			// The frame index is above 0 after about a second of play, unchanged after half a
			// second paused, and no animation is running.
			Assert.Equal("True,True,False", v["paused"]);
			// GoToStart and two Next reach 1, so Next steps by 0.5; Back returns to 0.5.
			Assert.StartsWith("1,0.5,", v["stepped"]);
			// View mode draws the player where it was recorded at frame 4.
			string[] view = v["view"].Split(',');
			// In view mode the view table is visible and the drawing table hidden.
			Assert.Equal("True,False", view[0] + "," + view[1]);
			// Y at frame 4, recorded by the drag to 0.3.
			Assert.InRange(double.Parse(view[2]), 0.29, 0.31);
			// Pixel (6, 100) of the 300×200 preview is dark: 6 / 300 = 0.02, on the parent
			// playground's border.
			Assert.Equal("True", v["parent"]);
			// The first frame's picture is released when the second RefreshAnimation replaces it;
			// an exception's type name would be printed instead.
			Assert.Equal("True", v["pictureFrames"]);
			// A double click on the view canvas opened the slide view, and the answer timer closed
			// it.
			Assert.Contains("FormSlideView", v["shown"]);
		}
	}
}
