/*
 * A WinForms control for editing a list of plays. It pairs a tab strip that selects a play, a
 * canvas that draws the selected play, a vertical button bar and a shapes picker. ModuleData is
 * the source of truth: toolbar, tab and canvas handlers change it and then call RefreshContent,
 * which copies sizes, tabs, the selected index and canvas data back into the child controls. The
 * picker is chosen during Load but only added to its panel on the first tick of a short timer.
 * ResizeContent sizes the canvas row and column from the playground scale settings.
 */
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Modules;
using System;
using System.ComponentModel;
using System.Drawing;
namespace AlbeLor.Controls
{
	public class DBPlaysDrawingTable : DBPlaysTableBase, IPlaysDrawingTable, IPlaysTable
	{
		/// <summary>
		/// Backing field for ModuleData; null means no data, so HasData is false and most handlers
		/// do nothing.
		/// </summary>
		private DBModuleFileDataPlays moduleData;

		/// <summary>
		/// Next play index that frame playback selects; it goes up by one on every frameTimer tick.
		/// </summary>
		private int frameIndex;
		/// <summary>
		/// The play that was selected when playback started; it is selected again once playback
		/// passes the last play.
		/// </summary>
		private int lastFrameIndex;
		private System.Windows.Forms.Timer frameTimer;
		/// <summary>
		/// One-shot timer that adds the shapes picker to cShapesPickerPanel after Load has
		/// returned; it is created once and re-enabled on each Load.
		/// </summary>
		private System.Windows.Forms.Timer cLateShapePickerInitTimer;
		/// <summary>
		/// Stays null until Load runs while DBCurrent is ready, so every use checks for null first.
		/// </summary>
		private DBPlaysShapesPickerControlBase cPlaysShapesPicker;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel tlpContent;
		private DBTabPanel cPlayTabs;
		private DBDrawingTableTopBarV dttbTopBar;
		private DBPlayGroundTableControl cCanvas;
		private System.Windows.Forms.TableLayoutPanel cViewTopBar;
		private DBLabel cPlayGroundLabel;
		private DBButton cDeletePlayButton;
		private System.Windows.Forms.TableLayoutPanel tlpCanvas;
		private System.Windows.Forms.Panel cShapesPickerPanel;
		/// <summary>
		/// These events attach subscribers straight to the child controls, which
		/// InitializeComponent creates in the constructor, so subscribing is possible as soon as
		/// the control exists.
		/// </summary>
		public event EventHandler<EventArgs> SelectedPlayChanging
		{
			add
			{
				this.cPlayTabs.SelectedTabChanging += value;
			}
			remove
			{
				this.cPlayTabs.SelectedTabChanging -= value;
			}
		}
		public event EventHandler<SelectedTabChangedEventArgs> SelectedPlayChanged
		{
			add
			{
				this.cPlayTabs.SelectedTabChanged += value;
			}
			remove
			{
				this.cPlayTabs.SelectedTabChanged -= value;
			}
		}
		public event EventHandler<DBDrawingTableTopBarEventArgs> ButtonClick
		{
			add
			{
				this.dttbTopBar.ButtonClick += value;
			}
			remove
			{
				this.dttbTopBar.ButtonClick -= value;
			}
		}
		public event EventHandler<DBAnimationActionEventArgs> AnimationAction
		{
			add
			{
				this.cCanvas.AnimationAction += value;
			}
			remove
			{
				this.cCanvas.AnimationAction -= value;
			}
		}
		[System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(false)]
		public override DBModuleFileDataPlays ModuleData
		{
			get
			{
				return this.moduleData;
			}
			set
			{
				// RefreshContent runs before the top bar's visibility is updated, and the top bar
				// is hidden again whenever the data is set to null.
				this.moduleData = value;
				this.RefreshContent();
				this.dttbTopBar.Visible = (value != null);
			}
		}
		public override DBVectorDrawPictureBox PlayGround
		{
			get
			{
				return this.cCanvas.PlayGround;
			}
		}
		public bool HasData
		{
			get
			{
				// Needs both module data and a selected play; handlers that read SelectedPlay rely
				// on this check.
				return this.ModuleData != null && this.ModuleData.SelectedPlay != null;
			}
		}
		public DBPlaysDrawingTable()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// The picker type depends on the sport. For basketball the second generic picker is used
		/// when either additional or gym shapes are visible; for other sports only the gym shapes
		/// setting counts. The picker is created here but added to the panel later, by
		/// cLateShapePickerInitTimer_Tick.
		/// </summary>
		private void DBPlaysDrawingTable_Load(object sender, EventArgs e)
		{
			if (DBCurrent.IsReady)
			{
				DBSportKind selectedSport = DBCurrent.LocalSettings.SelectedSport.Value;
				if (selectedSport == DBSportKind.BasketBall)
				{
					if (DBCurrent.LocalSettings.PlayersSettings[DBCurrent.LocalSettings.SelectedSport.Value].AdditionalShapesVisible || DBCurrent.LocalSettings.PlayersSettings[DBCurrent.LocalSettings.SelectedSport.Value].GymShapesVisible)
					{
						this.cPlaysShapesPicker = new DBPlaysShapesGenericPicker2Control();
					}
					else
					{
						this.cPlaysShapesPicker = new DBPlaysShapesGenericPickerControl();
					}
				}
				else
				{
					if (DBCurrent.LocalSettings.PlayersSettings[DBCurrent.LocalSettings.SelectedSport.Value].GymShapesVisible)
					{
						this.cPlaysShapesPicker = new DBPlaysShapesGenericPicker2Control();
					}
					else
					{
						this.cPlaysShapesPicker = new DBPlaysShapesGenericPickerControl();
					}
				}
			}
			this.cCanvas.PlayGround.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PlayGround_MouseMove);
			this.Translate();
			this.UpdateShapesTools();
			if (this.cLateShapePickerInitTimer == null)
			{
				this.cLateShapePickerInitTimer = new System.Windows.Forms.Timer();
				// A 1 ms interval makes the tick run almost at once, from the message loop, after
				// Load has finished.
				this.cLateShapePickerInitTimer.Interval = 1;
				this.cLateShapePickerInitTimer.Tick += new System.EventHandler(this.cLateShapePickerInitTimer_Tick);
			}
			this.cLateShapePickerInitTimer.Enabled = true;
		}
		protected override void Translate()
		{
			base.Translate();
		}
		private void PlayGround_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		private void ucBaseShapeButtons_ImageClick(object sender, DBSelectedVectorImageInfoEventArgs e)
		{
			if (this.HasData)
			{
				this.cCanvas.PlayGround.SelectedShapeInfo = e;
			}
		}
		private void pscPictures_ImageClick(object sender, DBSelectedVectorImageInfoEventArgs e)
		{
			if (this.HasData)
			{
				this.cCanvas.PlayGround.SelectedShapeInfo = e;
			}
		}
		public void SetAudioLoaded(bool loaded)
		{
			this.dttbTopBar.SetAudioLoaded(loaded);
		}
		public void SetVideoLinked(bool linked)
		{
			this.dttbTopBar.SetVideoLinked(linked);
		}
		/// <summary>
		/// Does nothing without data. The name dialogs get the existing play names, and a null
		/// result means the user cancelled. Audio and video buttons return before the refresh.
		/// Every other button, including a cancelled dialog, ends in RefreshContent and
		/// UpdateShapesTools.
		/// </summary>
		private void dttbTopBar_ButtonClick(object sender, DBDrawingTableTopBarEventArgs e)
		{
			if (!this.HasData)
			{
				return;
			}
			switch (e.Button)
			{
			case DBDrawingTableTopBarButton.NewPlay:
			{
				string textDialog = DBControlsWorker.GetTextDialog(this.ModuleData.PlaysNames);
				if (textDialog != null)
				{
					this.ModuleData.AddPlay(textDialog);
				}
				break;
			}
			case DBDrawingTableTopBarButton.CopyPlay:
			{
				string textDialog = DBControlsWorker.GetTextDialog(this.ModuleData.PlaysNames);
				if (textDialog != null)
				{
					this.ModuleData.AddPlay(textDialog, this.ModuleData.SelectedPlay);
				}
				break;
			}
			case DBDrawingTableTopBarButton.NewPlayGround:
			{
				string textDialog = DBControlsWorker.GetTextDialog(this.ModuleData.PlaysNames);
				if (textDialog != null)
				{
					// A new playground play is added only when both a name and a non-empty
					// playground choice come back.
					string playGroundDialog = DBControlsWorker.GetPlayGroundDialog();
					if (!string.IsNullOrEmpty(playGroundDialog))
					{
						this.ModuleData.AddPlay(textDialog, playGroundDialog);
					}
				}
				break;
			}
			case DBDrawingTableTopBarButton.CopyShape:
				this.cCanvas.PlayGround.CopySelectedShapes(DBDrawingTableTopBarButton.CopyShape);
				break;
			case DBDrawingTableTopBarButton.CopyShapeVertical:
				this.cCanvas.PlayGround.CopySelectedShapes(DBDrawingTableTopBarButton.CopyShapeVertical);
				break;
			case DBDrawingTableTopBarButton.CopyShapeHorizontal:
				this.cCanvas.PlayGround.CopySelectedShapes(DBDrawingTableTopBarButton.CopyShapeHorizontal);
				break;
			case DBDrawingTableTopBarButton.DeleteShape:
				this.cCanvas.PlayGround.DeleteSelectedShapes();
				break;
			case DBDrawingTableTopBarButton.Grid:
				DBCurrent.RunTime.DrawPlaygroundGrid = !DBCurrent.RunTime.DrawPlaygroundGrid;
				break;
			case DBDrawingTableTopBarButton.PlayFrames:
				// Any earlier playback timer is stopped and disposed, so pressing the button again
				// restarts playback rather than running two timers.
				if (this.frameTimer != null)
				{
					this.frameTimer.Stop();
					this.frameTimer.Dispose();
				}
				this.lastFrameIndex = this.ModuleData.SelectedPlayIndex;
				this.frameIndex = 0;
				this.frameTimer = new System.Windows.Forms.Timer();
				this.frameTimer.Tick += new EventHandler(this.frameTimer_Tick);
				// A FrameSpeed of 0 becomes 1 because a WinForms Timer does not accept an interval
				// below 1 ms.
				this.frameTimer.Interval = ((this.dttbTopBar.FrameSpeed == 0) ? 1 : this.dttbTopBar.FrameSpeed);
				this.frameTimer.Start();
				break;
			case DBDrawingTableTopBarButton.ShowSlideView:
				// ModuleData is invalidated both before and after the slide view is shown.
				this.ModuleData.Invalidate();
				DBControlsWorker.ShowSlideView(this.ModuleData.Plays);
				this.ModuleData.Invalidate();
				break;
			case DBDrawingTableTopBarButton.SaveImage:
				this.SaveImage();
				break;
			case DBDrawingTableTopBarButton.PlayAudio:
			case DBDrawingTableTopBarButton.RemoveAudio:
			case DBDrawingTableTopBarButton.ChooseAudio:
			case DBDrawingTableTopBarButton.PlayVideo:
			case DBDrawingTableTopBarButton.RemoveVideo:
			case DBDrawingTableTopBarButton.ChooseVideo:
				return;
			}
			this.RefreshContent();
			this.UpdateShapesTools();
		}
		/// <summary>
		/// Example with three plays: ticks select plays 0, 1 and 2. On the fourth tick frameIndex
		/// is 3, which equals Count, so the play saved in lastFrameIndex is selected again and the
		/// timer stops.
		/// </summary>
		private void frameTimer_Tick(object sender, EventArgs e)
		{
			this.cPlayTabs.SelectPlay(this.frameIndex);
			if (this.frameIndex >= this.ModuleData.Plays.Count)
			{
				this.cPlayTabs.SelectPlay(this.lastFrameIndex);
				this.frameTimer.Stop();
			}
			this.frameIndex++;
		}
		private void tbpPlayTabs_SelectedPlayChanging(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Copies the tab index chosen by the user into the module data so that it matches the tab
		/// strip.
		/// </summary>
		private void tbpPlayTabs_SelectedPlayChanged(object sender, SelectedTabChangedEventArgs e)
		{
			if (this.HasData)
			{
				this.ModuleData.SelectedPlayIndex = e.TabIndex;
			}
		}
		/// <summary>
		/// The dialog starts with the current name. On confirm, the tabs are rebuilt from the
		/// module data so that the new label shows.
		/// </summary>
		private void tbpPlayTabs_RenameSelectedPlay(object sender, SelectedTabChangedEventArgs e)
		{
			if (this.HasData)
			{
				string currentName = this.ModuleData.SelectedPlay.Name;
				string textDialog = DBControlsWorker.GetTextDialog(currentName);
				if (textDialog != null)
				{
					this.ModuleData.SelectedPlay.Name = textDialog;
					System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(this.cPlayTabs.Handle);
					this.cPlayTabs.Tabs = this.ModuleData.GetPlaysTabs();
					graphics.Dispose();
				}
			}
		}
		private void tbpPlayTabs_DeleteSelectedTab(object sender, SelectedTabChangedEventArgs e)
		{
			this.DeleteSelectedPlay();
		}
		/// <summary>
		/// Copies state from ModuleData into the controls. The delete button shows only when there
		/// is more than one play. Without data, the tabs and the canvas are cleared and the delete
		/// button is hidden.
		/// </summary>
		public override void RefreshContent()
		{
			if (this.HasData)
			{
				this.dttbTopBar.ShapeSize = this.ModuleData.SelectedPlay.ShapesSize;
				this.dttbTopBar.CurveSize = this.ModuleData.SelectedPlay.CurveSize;
				this.cPlayTabs.Tabs = this.ModuleData.GetPlaysTabs();
				this.cPlayTabs.SelectedIndex = this.ModuleData.SelectedPlayIndex;
				// Keeps the plays collection's own selected index in step with SelectedPlayIndex.
				this.ModuleData.Plays.SelectedIndex = this.ModuleData.SelectedPlayIndex;
				this.cCanvas.Data = this.ModuleData.SelectedPlay;
				this.cDeletePlayButton.Visible = (this.ModuleData.Plays.Count > 1);
				this.cDeletePlayButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.DeletePlay;
			}
			else
			{
				this.cPlayTabs.Tabs = null;
				this.cCanvas.Data = null;
				this.cDeletePlayButton.Visible = false;
			}
			this.UpdateShapesTools();
			base.RefreshContent();
		}
		private void ucAppearance_Changed(object sender, EventArgs e)
		{
		}
		private void cLateShapePickerInitTimer_Tick(object sender, EventArgs e)
		{
			// Disabled first so the picker is added only once per Load. When DBCurrent was not
			// ready, Load created no picker and nothing is added.
			this.cLateShapePickerInitTimer.Enabled = false;
			if (this.cPlaysShapesPicker == null)
			{
				return;
			}
			// The picker's layout and event wiring are set here instead of in InitializeComponent,
			// because the picker is created at runtime and its type is known only after Load.
			this.cPlaysShapesPicker.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPlaysShapesPicker.Location = new System.Drawing.Point(1, 438);
			this.cPlaysShapesPicker.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.cPlaysShapesPicker.Name = "cPlaysShapesPicker";
			this.cPlaysShapesPicker.Size = new System.Drawing.Size(830, 115);
			this.cPlaysShapesPicker.TabIndex = 13;
			this.cPlaysShapesPicker.ShapeClick += new EventHandler<DBSelectedVectorImageInfoEventArgs>(this.cPlaysShapesPicker_ShapeClick);
			this.cPlaysShapesPicker.HeightRequired += new EventHandler<DBHeightRequiredEventsArgs>(this.cPlaysShapesPicker_HeightRequired);
			this.cShapesPickerPanel.Controls.Add(this.cPlaysShapesPicker);
		}
		/// <summary>
		/// A change of selected shape on the canvas forces a data-changed notice on the module
		/// data.
		/// </summary>
		private void vdpgCanvas_SelectedShapeChanged(object sender, EventArgs e)
		{
			this.ModuleData.ForceDataChanged();
			this.UpdateShapesTools();
		}
		private void UpdateShapesTools()
		{
			if (this.cPlaysShapesPicker != null)
			{
				this.cPlaysShapesPicker.Visible = true;
			}
		}
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (!base.DesignMode)
			{
				// -1 tells ResizeContent to use the default reserved height for the current picker
				// type.
				this.ResizeContent(-1f);
			}
		}
		private void DBPlaysDrawingTable_Resize(object sender, EventArgs e)
		{
			if (!base.DesignMode && this.HasData)
			{
				this.ModuleData.Invalidate();
			}
		}
		/// <summary>
		/// restHeight is the height kept free below the canvas. -1 becomes 126 for the first
		/// generic picker and 135 for any other picker; with no picker it stays -1. Example: Width
		/// 1181 with ScaleY 1 and ScaleX 2 gives num = round(1 + 590.5) = 592. Height 681 less 126
		/// leaves 555, so row 0 is 555 and column 0 becomes round(555 * 2 / 1) = 1110.
		/// </summary>
		private void ResizeContent(float restHeight)
		{
			if (!base.DesignMode && DBCurrent.IsReady && this.tlpContent != null)
			{
				if (restHeight == -1f && this.cPlaysShapesPicker != null)
				{
					restHeight = ((this.cPlaysShapesPicker is DBPlaysShapesGenericPickerControl) ? 126 : 135);
				}
				int num = (int)System.Math.Round((double)(1f + (float)this.Width * DBCurrent.Settings.Modules.PlayGroundScaleY.Value / DBCurrent.Settings.Modules.PlayGroundScaleX.Value));
				if ((float)this.Height - restHeight > 0f && num > 0)
				{
					// Row 0 changes from a percent row to a fixed height so that the computed
					// height is applied.
					this.tlpContent.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
					this.tlpContent.RowStyles[0].Height = System.Math.Min((float)this.Height - restHeight, (float)num);
					this.tlpContent.ColumnStyles[0].Width = (float)((int)System.Math.Round((double)(1f * this.tlpContent.RowStyles[0].Height * DBCurrent.Settings.Modules.PlayGroundScaleX.Value / DBCurrent.Settings.Modules.PlayGroundScaleY.Value)));
				}
				// The top bar, the tabs and the picker panel are given the playground's width so
				// that they line up with it.
				this.cViewTopBar.Width = this.cCanvas.PlayGround.Width;
				this.cPlayTabs.Width = this.cCanvas.PlayGround.Width;
				this.cShapesPickerPanel.Width = this.cCanvas.PlayGround.Width;
			}
			base.Refresh();
		}
		private void cPlaysShapesPicker_HeightRequired(object sender, DBHeightRequiredEventsArgs e)
		{
			if (!base.DesignMode)
			{
				// The picker reports the height it needs, and 3 px are added to it to form the
				// reserved height.
				this.ResizeContent(e.RequiredHeight + 3f);
			}
		}
		/// <summary>
		/// Hands the picked shape to the canvas. When a reset is requested, the first base shape
		/// under the same key on the canvas takes its brush color from the first base shape of the
		/// picked shape.
		/// </summary>
		private void cPlaysShapesPicker_ShapeClick(object sender, DBSelectedVectorImageInfoEventArgs e)
		{
			this.cCanvas.PlayGround.SelectedShapeInfo = e;
			if (e.IsVectorShapeResetNeeded)
			{
				DB2DBaseShape targetShape = this.cCanvas.PlayGround.VectorShapes[e.ShapeKey].BaseShapes.Shapes[0] as DB2DBaseShape;
				((DB2DAppearanceSettings)targetShape.AppearanceInfo).BrushColor = ((DB2DAppearanceSettings)(e.Shape.BaseShapes.Shapes[0] as DB2DBaseShape).AppearanceInfo).BrushColor;
			}
		}
		/// <summary>
		/// Shared by the top bar and the canvas. A Size of 0 resets ShapesSize to 1.0; any other
		/// value is subtracted, so 1.0 with a Size of 0.1 becomes 0.9 and a negative Size makes it
		/// larger.
		/// </summary>
		private void cPlaysShapesPicker_ShapeSizeChanged(object sender, DBShapeSizeEventArgs e)
		{
			if (e.Size == 0.0)
			{
				this.ModuleData.SelectedPlay.ShapesSize = 1.0;
				this.dttbTopBar.ShapeSize = this.ModuleData.SelectedPlay.ShapesSize;
			}
			else
			{
				this.ModuleData.SelectedPlay.ShapesSize -= e.Size;
				this.dttbTopBar.ShapeSize = this.ModuleData.SelectedPlay.ShapesSize;
			}
			this.RefreshContent();
		}
		/// <summary>
		/// Same rule as for shape size, applied to CurveSize: 0 resets it to 1.0 and any other
		/// value is subtracted.
		/// </summary>
		private void dttbTopBar_CurveSizeChanged(object sender, DBShapeSizeEventArgs e)
		{
			if (e.Size == 0.0)
			{
				this.ModuleData.SelectedPlay.CurveSize = 1.0;
				this.dttbTopBar.CurveSize = this.ModuleData.SelectedPlay.CurveSize;
			}
			else
			{
				this.ModuleData.SelectedPlay.CurveSize -= e.Size;
				this.dttbTopBar.CurveSize = this.ModuleData.SelectedPlay.CurveSize;
			}
			this.RefreshContent();
		}
		private void cDeletePlayButton_Click(object sender, EventArgs e)
		{
			this.DeleteSelectedPlay();
		}
		/// <summary>
		/// The question shows the 1-based index and the name, so index 1 named "Press" shows as "2.
		/// Press". The play is deleted and the view refreshed only if the user confirms.
		/// </summary>
		private void DeleteSelectedPlay()
		{
			if (this.HasData && DBControlsWorker.ShowRemoveQuestion(string.Format("{0}. {1}", this.ModuleData.SelectedPlayIndex + 1, this.ModuleData.SelectedPlay.Name).Trim(), ""))
			{
				this.ModuleData.DeleteSelectedPlay();
				this.RefreshContent();
			}
		}
		private void DBPlaysDrawingTable_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}
		private void vdpgCanvas_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		/// <summary>
		/// The mouse back and forward buttons move one tab forward (XButton1) or back (XButton2)
		/// from the current tab.
		/// </summary>
		private void vdpgCanvas_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
			case System.Windows.Forms.MouseButtons.XButton1:
				this.cPlayTabs.SelectTab(this.cPlayTabs.SelectedIndex + 1);
				break;
			case System.Windows.Forms.MouseButtons.XButton2:
				this.cPlayTabs.SelectTab(this.cPlayTabs.SelectedIndex - 1);
				break;
			}
		}
		/// <summary>
		/// The arrow buttons move the selected play's position: Left calls SwitchDownSelectedPlay
		/// and Right calls SwitchUpSelectedPlay. No refresh is called here.
		/// </summary>
		private void tbpPlayTabs_SwitchTab(object sender, DBMoveButtonsEventArgs e)
		{
			switch (e.MoveButtonsType)
			{
			case DBMoveButtonsType.Left:
				this.ModuleData.SwitchDownSelectedPlay();
				return;
			case DBMoveButtonsType.Right:
				this.ModuleData.SwitchUpSelectedPlay();
				return;
			default:
				return;
			}
		}
		private void cCanvas_AnimationAction(object sender, DBAnimationActionEventArgs e)
		{
		}
		private void cCanvas_ShapeInfoReset(object sender, EventArgs e)
		{
			// A canvas reset clears the picker's selection when a picker exists.
			if (this.cPlaysShapesPicker != null)
			{
				this.cPlaysShapesPicker.ResetShapeInfo();
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// tlpContent has two columns (canvas area, and a 73 px column for the button bar that
		/// spans all rows) and three rows (canvas, 4 px gap, 151 px picker panel). tlpCanvas stacks
		/// the label and delete-button bar, the canvas and the tab strip. The top bar and the
		/// canvas send size and curve changes to the same handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
			this.dttbTopBar = new AlbeLor.Controls.DBDrawingTableTopBarV();
			this.tlpCanvas = new System.Windows.Forms.TableLayoutPanel();
			this.cPlayTabs = new AlbeLor.Controls.DBTabPanel();
			this.cViewTopBar = new System.Windows.Forms.TableLayoutPanel();
			this.cPlayGroundLabel = new AlbeLor.Controls.DBLabel();
			this.cDeletePlayButton = new AlbeLor.Controls.DBButton();
			this.cCanvas = new AlbeLor.Controls.DBPlayGroundTableControl();
			this.cShapesPickerPanel = new System.Windows.Forms.Panel();
			this.tlpContent.SuspendLayout();
			this.tlpCanvas.SuspendLayout();
			this.cViewTopBar.SuspendLayout();
			base.SuspendLayout();
			this.tlpContent.ColumnCount = 2;
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 73f));
			this.tlpContent.Controls.Add(this.dttbTopBar, 1, 0);
			this.tlpContent.Controls.Add(this.tlpCanvas, 0, 0);
			this.tlpContent.Controls.Add(this.cShapesPickerPanel, 0, 2);
			this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpContent.Location = new System.Drawing.Point(0, 0);
			this.tlpContent.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tlpContent.Name = "tlpContent";
			this.tlpContent.RowCount = 3;
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4f));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 151f));
			this.tlpContent.Size = new System.Drawing.Size(1181, 681);
			this.tlpContent.TabIndex = 0;
			this.dttbTopBar.CurveSize = 0.0;
			this.dttbTopBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dttbTopBar.Location = new System.Drawing.Point(1115, 25);
			this.dttbTopBar.Margin = new System.Windows.Forms.Padding(7, 25, 0, 0);
			this.dttbTopBar.Name = "dttbTopBar";
			this.tlpContent.SetRowSpan(this.dttbTopBar, 3);
			this.dttbTopBar.ShapeSize = 0.0;
			this.dttbTopBar.Size = new System.Drawing.Size(66, 656);
			this.dttbTopBar.TabIndex = 3;
			this.dttbTopBar.Visible = false;
			this.dttbTopBar.ButtonClick += new EventHandler<DBDrawingTableTopBarEventArgs>(this.dttbTopBar_ButtonClick);
			this.dttbTopBar.ShapeSizeChanged += new EventHandler<DBShapeSizeEventArgs>(this.cPlaysShapesPicker_ShapeSizeChanged);
			this.dttbTopBar.CurveSizeChanged += new EventHandler<DBShapeSizeEventArgs>(this.dttbTopBar_CurveSizeChanged);
			this.tlpCanvas.ColumnCount = 1;
			this.tlpCanvas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpCanvas.Controls.Add(this.cPlayTabs, 0, 2);
			this.tlpCanvas.Controls.Add(this.cViewTopBar, 0, 0);
			this.tlpCanvas.Controls.Add(this.cCanvas, 0, 1);
			this.tlpCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpCanvas.Location = new System.Drawing.Point(0, 0);
			this.tlpCanvas.Margin = new System.Windows.Forms.Padding(0);
			this.tlpCanvas.Name = "tlpCanvas";
			this.tlpCanvas.RowCount = 3;
			this.tlpCanvas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
			this.tlpCanvas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpCanvas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
			this.tlpCanvas.Size = new System.Drawing.Size(1108, 526);
			this.tlpCanvas.TabIndex = 14;
			this.cPlayTabs.Location = new System.Drawing.Point(1, 501);
			this.cPlayTabs.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.cPlayTabs.Name = "cPlayTabs";
			this.cPlayTabs.ShowSwitch = true;
			this.cPlayTabs.ShowTabIndex = true;
			this.cPlayTabs.Size = new System.Drawing.Size(919, 25);
			this.cPlayTabs.TabIndex = 2;
			this.cPlayTabs.SelectedTabChanging += new EventHandler<EventArgs>(this.tbpPlayTabs_SelectedPlayChanging);
			this.cPlayTabs.SelectedTabChanged += new EventHandler<SelectedTabChangedEventArgs>(this.tbpPlayTabs_SelectedPlayChanged);
			this.cPlayTabs.RenameSelectedTab += new EventHandler<SelectedTabChangedEventArgs>(this.tbpPlayTabs_RenameSelectedPlay);
			this.cPlayTabs.DeleteSelectedTab += new EventHandler<SelectedTabChangedEventArgs>(this.tbpPlayTabs_DeleteSelectedTab);
			this.cPlayTabs.SwitchTab += new EventHandler<DBMoveButtonsEventArgs>(this.tbpPlayTabs_SwitchTab);
			this.cViewTopBar.ColumnCount = 3;
			this.cViewTopBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.cViewTopBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27f));
			this.cViewTopBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0f));
			this.cViewTopBar.Controls.Add(this.cPlayGroundLabel, 0, 0);
			this.cViewTopBar.Controls.Add(this.cDeletePlayButton, 1, 0);
			this.cViewTopBar.Location = new System.Drawing.Point(0, 0);
			this.cViewTopBar.Margin = new System.Windows.Forms.Padding(0);
			this.cViewTopBar.Name = "cViewTopBar";
			this.cViewTopBar.RowCount = 1;
			this.cViewTopBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.cViewTopBar.Size = new System.Drawing.Size(920, 25);
			this.cViewTopBar.TabIndex = 12;
			this.cPlayGroundLabel.AutoSize = true;
			this.cPlayGroundLabel.Location = new System.Drawing.Point(0, 4);
			this.cPlayGroundLabel.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.cPlayGroundLabel.Name = "cPlayGroundLabel";
			this.cPlayGroundLabel.Size = new System.Drawing.Size(83, 17);
			this.cPlayGroundLabel.TabIndex = 8;
			this.cPlayGroundLabel.Text = "PlayGround";
			this.cPlayGroundLabel.TextTranslateCode = "PlayGround";
			this.cDeletePlayButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.DeletePlay;
			this.cDeletePlayButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.cDeletePlayButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.cDeletePlayButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cDeletePlayButton.Location = new System.Drawing.Point(893, 0);
			this.cDeletePlayButton.Margin = new System.Windows.Forms.Padding(0);
			this.cDeletePlayButton.Name = "cDeletePlayButton";
			this.cDeletePlayButton.Size = new System.Drawing.Size(27, 25);
			this.cDeletePlayButton.TabIndex = 9;
			this.cDeletePlayButton.Text = " ";
			this.cDeletePlayButton.TextTranslateCode = " ";
			this.cDeletePlayButton.TextTranslated = false;
			this.cDeletePlayButton.ToolTipTranslateCode = "DeleteThisPlay";
			this.cDeletePlayButton.UseVisualStyleBackColor = true;
			this.cDeletePlayButton.Click += new EventHandler(this.cDeletePlayButton_Click);
			this.cCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cCanvas.DrawingType = DBDrawingType.Play;
			this.cCanvas.DrawMode = DBDrawMode.Play;
			this.cCanvas.Location = new System.Drawing.Point(1, 25);
			this.cCanvas.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.cCanvas.Name = "cCanvas";
			this.cCanvas.ShapeType = DBCompositeShapeType.Default;
			this.cCanvas.Size = new System.Drawing.Size(1107, 476);
			this.cCanvas.TabIndex = 4;
			this.cCanvas.SelectedShapeChanged += new EventHandler<EventArgs>(this.vdpgCanvas_SelectedShapeChanged);
			this.cCanvas.ShapeSizeChanged += new EventHandler<DBShapeSizeEventArgs>(this.cPlaysShapesPicker_ShapeSizeChanged);
			this.cCanvas.CurveSizeChanged += new EventHandler<DBShapeSizeEventArgs>(this.dttbTopBar_CurveSizeChanged);
			this.cCanvas.AnimationAction += new EventHandler<DBAnimationActionEventArgs>(this.cCanvas_AnimationAction);
			this.cCanvas.ShapeInfoReset += new EventHandler(this.cCanvas_ShapeInfoReset);
			this.cCanvas.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.vdpgCanvas_MouseDoubleClick);
			this.cCanvas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vdpgCanvas_MouseDown);
			this.cShapesPickerPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.cShapesPickerPanel.Location = new System.Drawing.Point(0, 530);
			this.cShapesPickerPanel.Margin = new System.Windows.Forms.Padding(0);
			this.cShapesPickerPanel.Name = "cShapesPickerPanel";
			this.cShapesPickerPanel.Size = new System.Drawing.Size(880, 151);
			this.cShapesPickerPanel.TabIndex = 15;
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.tlpContent);
			base.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			base.Name = "DBPlaysDrawingTable";
			base.Size = new System.Drawing.Size(1181, 681);
			base.Load += new EventHandler(this.DBPlaysDrawingTable_Load);
			base.Paint += new System.Windows.Forms.PaintEventHandler(this.DBPlaysDrawingTable_Paint);
			base.Resize += new EventHandler(this.DBPlaysDrawingTable_Resize);
			this.tlpContent.ResumeLayout(false);
			this.tlpCanvas.ResumeLayout(false);
			this.cViewTopBar.ResumeLayout(false);
			this.cViewTopBar.PerformLayout();
			base.ResumeLayout(false);
		}
		/// <summary>
		/// Explicit IPlaysTable member that reads and writes the control's own Visible property.
		/// </summary>
		bool IPlaysTable.Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}
	}
}
