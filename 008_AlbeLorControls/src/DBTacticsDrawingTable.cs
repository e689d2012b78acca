/*
 * Hosts the tactics editor: a canvas, a toolbar spanning all rows, play tabs, an animation
 * timeline and a shape picker panel, arranged in a table of 2 columns and 4 rows. RefreshContent
 * copies ModuleData's selected play into the child controls. Toolbar, tab and canvas events write
 * back to ModuleData, and most edits then call RefreshContent again. Animation timing comes from
 * DBTacticsAnimationBaseControl; this class gives it the timeline and the playground, and redraws
 * frames in DrawFrame. The shape picker is created on Load because its kind depends on sport
 * settings that can only be read once DBCurrent is ready.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Kreslici tabulka taktik: jako DBPlaysDrawingTable (svisla horni lista, platno, zalozky her,
    /// vyber tvaru), navic s casovou osou animace z DBTacticsAnimationBaseControl.
    /// </summary>
    public class DBTacticsDrawingTable : DBTacticsAnimationBaseControl, IPlaysDrawingTable, IPlaysTable
    {
        private IContainer components;
        private TableLayoutPanel tlpContent;
        private DBDrawingTableTopBarV dttbTopBar;
        private DBPlayGroundTableControl cCanvas;
        private DBTabPanel cPlayTabs;
        private Panel cShapesPickerPanel;
        private DBAnimationTimeLine cAnimationController;
        /// <summary>
        /// Stays null until Load creates it, so every handler that uses it checks for null first.
        /// </summary>
        private DBPlaysShapesPickerControlBase cPlaysShapesPicker;

        /// <summary>
        /// The add and remove accessors pass handlers straight to the tab panel, so they are
        /// attached to cPlayTabs itself.
        /// </summary>
        public event EventHandler<EventArgs> SelectedPlayChanging
        {
            add { cPlayTabs.SelectedTabChanging += value; }
            remove { cPlayTabs.SelectedTabChanging -= value; }
        }

        public event EventHandler<SelectedTabChangedEventArgs> SelectedPlayChanged
        {
            add { cPlayTabs.SelectedTabChanged += value; }
            remove { cPlayTabs.SelectedTabChanged -= value; }
        }

        /// <summary>
        /// One subscription covers both sources of animation actions, the canvas and the timeline.
        /// </summary>
        public event EventHandler<DBAnimationActionEventArgs> AnimationAction
        {
            add { cCanvas.AnimationAction += value; cAnimationController.AnimationAction += value; }
            remove { cCanvas.AnimationAction -= value; cAnimationController.AnimationAction -= value; }
        }

        public override DBAnimationTimeLine AnimationController
        {
            get { return cAnimationController; }
        }

        public override DBVectorDrawPictureBox PlayGround
        {
            get { return cCanvas.PlayGround; }
        }

        bool IPlaysTable.Visible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        public DBTacticsDrawingTable()
        {
            InitializeComponent();
            // Called after InitializeComponent because the toolbar has to exist first.
            dttbTopBar.SetTacticsEnabled();
        }

        public override void RefreshContent()
        {
            if (HasData)
            {
                AnimationController.Visible = true;
                ResetTimer();
                dttbTopBar.ShapeSize = ModuleData.SelectedPlay.ShapesSize;
                // The tabs are assigned before SelectedIndex, so the index refers to the new tab
                // list.
                cPlayTabs.Tabs = ModuleData.GetPlaysTabs();
                cPlayTabs.SelectedIndex = ModuleData.SelectedPlayIndex;
                SetCurvesVisibility();
                cCanvas.Data = ModuleData.SelectedPlay;
                AnimationController.SetMultimediaButtonsVisibility(ModuleData.ContainsAudioRecord, ModuleData.ContainsVideoRecord);
            }
            else
            {
                AnimationController.Visible = false;
                cPlayTabs.Tabs = null;
                cCanvas.Data = null;
            }
            // The toolbar's visibility follows ModuleData != null, not HasData.
            dttbTopBar.Visible = ModuleData != null;
            base.RefreshContent();
        }

        public void SetAudioLoaded(bool loaded)
        {
            dttbTopBar.SetAudioLoaded(loaded);
        }

        public void SetVideoLinked(bool linked)
        {
            dttbTopBar.SetVideoLinked(linked);
        }

        public void StopAnimation()
        {
            ResetAnimation();
        }

        protected override void DrawFrame()
        {
            // CompareTo(0.0f) == 0 holds only when currentFrameIndex is exactly zero, so
            // RefreshAnimation receives true only on the first frame.
            PlayGround.RefreshAnimation(currentFrameIndex.CompareTo(0.0f) == 0);
        }

        /// <summary>
        /// Vyber tvaru podle nastaveni sportu (stejne jako DBPlaysDrawingTable).
        /// </summary>
        private void DBTacticsDrawingTable_Load(object sender, EventArgs e)
        {
            // The early return skips the work when settings are not ready and keeps a repeated
            // Load from adding a second picker.
            if (!DBCurrent.IsReady || cPlaysShapesPicker != null)
                return;
            DBSportKind sport = DBCurrent.LocalSettings.SelectedSport.Value;
            // The second picker is chosen when gym shapes are visible for the sport, or for
            // basketball with additional shapes. For example, basketball with gym shapes off but
            // additional shapes on gets DBPlaysShapesGenericPicker2Control.
            bool secondPicker = DBCurrent.LocalSettings.PlayersSettings[sport].GymShapesVisible ||
                (sport == DBSportKind.BasketBall && DBCurrent.LocalSettings.PlayersSettings[sport].AdditionalShapesVisible);
            cPlaysShapesPicker = secondPicker ? (DBPlaysShapesPickerControlBase)new DBPlaysShapesGenericPicker2Control() : new DBPlaysShapesGenericPickerControl();
            cPlaysShapesPicker.Dock = DockStyle.Fill;
            cPlaysShapesPicker.Name = "cPlaysShapesPicker";
            cPlaysShapesPicker.ShapeClick += new EventHandler<DBSelectedVectorImageInfoEventArgs>(cPlaysShapesPicker_ShapeClick);
            cShapesPickerPanel.Controls.Add(cPlaysShapesPicker);
        }

        private void cPlaysShapesPicker_ShapeClick(object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            cCanvas.PlayGround.SelectedShapeInfo = e;
        }

        private void cCanvas_ShapeInfoReset(object sender, EventArgs e)
        {
            if (cPlaysShapesPicker != null)
                cPlaysShapesPicker.ResetShapeInfo();
        }

        private void dttbTopBar_ButtonClick(object sender, DBDrawingTableTopBarEventArgs e)
        {
            // Each handled case ends in RefreshContent below. The default case passes the button
            // to OnButtonClick and returns without refreshing.
            if (HasData)
            {
                string name;
                switch (e.Button)
                {
                    case DBDrawingTableTopBarButton.NewPlay:
                        name = DBControlsWorker.GetTextDialog(ModuleData.PlaysNames);
                        // A null name from the dialog means nothing is added.
                        if (name != null)
                            ModuleData.AddPlay(name);
                        break;
                    case DBDrawingTableTopBarButton.CopyAnimation:
                        name = DBControlsWorker.GetTextDialog(ModuleData.PlaysNames);
                        if (name != null)
                            ModuleData.AddPlay(name, ModuleData.SelectedPlay);
                        break;
                    case DBDrawingTableTopBarButton.CopyLastFrame:
                        // Tvary se posunou na posledni snimek a nova hra se zkopiruje z tohoto stavu.
                        name = DBControlsWorker.GetTextDialog(ModuleData.PlaysNames);
                        if (name != null)
                        {
                            // The play is copied while its shapes sit at the last frame;
                            // ResetAnimation afterwards returns the source play to the start of
                            // the animation.
                            SetLastAnimationFrame();
                            ModuleData.AddPlay(name, ModuleData.SelectedPlay);
                            ResetAnimation();
                        }
                        break;
                    case DBDrawingTableTopBarButton.CopyShape:
                    case DBDrawingTableTopBarButton.CopyShapeVertical:
                    case DBDrawingTableTopBarButton.CopyShapeHorizontal:
                        cCanvas.PlayGround.CopySelectedShapes(e.Button);
                        break;
                    case DBDrawingTableTopBarButton.DeleteShape:
                        cCanvas.PlayGround.DeleteSelectedShapes();
                        break;
                    case DBDrawingTableTopBarButton.Grid:
                        // Toggles a global runtime flag; the refresh after the switch redraws the
                        // canvas.
                        DBCurrent.RunTime.DrawPlaygroundGrid = !DBCurrent.RunTime.DrawPlaygroundGrid;
                        break;
                    case DBDrawingTableTopBarButton.ShowSlideView:
                        // The animation is reset both before ShowSlideView is called and after it
                        // returns.
                        ResetAnimation();
                        DBControlsWorker.ShowSlideView(ModuleData);
                        ResetAnimation();
                        break;
                    default:
                        // Zvuk a video obslouzi modul.
                        OnButtonClick(e.Button);
                        return;
                }
                RefreshContent();
            }
        }

        private void dttbTopBar_ShapeSizeChanged(object sender, DBShapeSizeEventArgs e)
        {
            if (!HasData)
                return;
            // The toolbar and the canvas both route size changes here. A size of 0 resets to 1.0;
            // any other value is subtracted, so 1.2 with e.Size 0.1 gives 1.1 and with -0.1 gives
            // 1.3.
            ModuleData.SelectedPlay.ShapesSize = e.Size == 0.0 ? 1.0 : ModuleData.SelectedPlay.ShapesSize - e.Size;
            RefreshContent();
        }

        private void cPlayTabs_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Only the index in ModuleData is updated here; the handler does not refresh anything.
            if (HasData)
                ModuleData.SelectedPlayIndex = e.TabIndex;
        }

        private void cPlayTabs_RenameSelectedTab(object sender, SelectedTabChangedEventArgs e)
        {
            if (!HasData)
                return;
            string name = DBControlsWorker.GetTextDialog(ModuleData.SelectedPlay.Name);
            if (name != null)
            {
                ModuleData.SelectedPlay.Name = name;
                // Reassigning the tabs makes the new name show.
                cPlayTabs.Tabs = ModuleData.GetPlaysTabs();
            }
        }

        private void cPlayTabs_DeleteSelectedTab(object sender, SelectedTabChangedEventArgs e)
        {
            // Requires more than one play, so the last play can never be deleted. The question
            // text for index 1 named "Press" is "2. Press".
            if (HasData && ModuleData.Plays.Count > 1 &&
                DBControlsWorker.ShowRemoveQuestion(string.Format("{0}. {1}", ModuleData.SelectedPlayIndex + 1, ModuleData.SelectedPlay.Name).Trim(), ""))
            {
                ModuleData.DeleteSelectedPlay();
                RefreshContent();
            }
        }

        private void cPlayTabs_SwitchTab(object sender, DBMoveButtonsEventArgs e)
        {
            if (!HasData)
                return;
            // Left maps to SwitchDownSelectedPlay and Right to SwitchUpSelectedPlay; any other
            // type is ignored.
            if (e.MoveButtonsType == DBMoveButtonsType.Left)
                ModuleData.SwitchDownSelectedPlay();
            else if (e.MoveButtonsType == DBMoveButtonsType.Right)
                ModuleData.SwitchUpSelectedPlay();
        }

        private void cCanvas_SelectedShapeChanged(object sender, EventArgs e)
        {
            if (HasData)
                ModuleData.ForceDataChanged();
        }

        private void cCanvas_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles play and pause while the canvas receives key presses.
            if (e.KeyCode == Keys.Space)
                PlayPauseAnimation();
        }

        private void cAnimationController_ButtonClick(object sender, DBDrawingTableTopBarEventArgs e)
        {
            // Timeline buttons go to the module the same way as the toolbar's unhandled buttons.
            OnButtonClick(e.Button);
        }

        private void DBTacticsDrawingTable_Resize(object sender, EventArgs e)
        {
            if (DesignMode || !DBCurrent.IsReady)
                return;
            // Vyska platna podle pomeru stran hriste, jako v DBTacticsViewTable.
            int margins = 25 + 25 + 90 + 110;
            // The canvas height follows the width minus the 73-pixel toolbar column, scaled by
            // ScaleY/ScaleX. With width 724, ScaleX 20 and ScaleY 10, this gives Math.Round(651 *
            // 10 / 20) = Math.Round(325.5) = 326, since Math.Round rounds halves to even.
            int height = (int)Math.Round((Width - 73f) * DBCurrent.Settings.Modules.PlayGroundScaleY.Value / DBCurrent.Settings.Modules.PlayGroundScaleX.Value);
            // Nothing changes unless both values are positive. With height 592 and margins 250,
            // row 0 becomes Min(342, 326) = 326.
            if (Height - margins > 0 && height > 0)
            {
                // Row 0 switches from Percent to Absolute, so the canvas gets a fixed height
                // instead of the leftover space.
                tlpContent.RowStyles[0].SizeType = SizeType.Absolute;
                tlpContent.RowStyles[0].Height = Math.Min(Height - margins, height);
            }
            if (HasData)
            {
                // After a resize with data, ModuleData is invalidated and then UpdateFrames is
                // called.
                ModuleData.Invalidate();
                UpdateFrames();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The canvas takes cell (0, 0) and the toolbar spans all four rows of the 73-pixel column.
        /// The rows below the canvas hold the tabs (25), the timeline (90) and the picker panel
        /// (110), which gives the fixed rows used in the resize margins.
        /// </summary>
        private void InitializeComponent()
        {
            tlpContent = new TableLayoutPanel();
            dttbTopBar = new DBDrawingTableTopBarV();
            cCanvas = new DBPlayGroundTableControl();
            cPlayTabs = new DBTabPanel();
            cShapesPickerPanel = new Panel();
            cAnimationController = new DBAnimationTimeLine();
            tlpContent.SuspendLayout();
            SuspendLayout();
            // 
            // tlpContent
            // 
            tlpContent.ColumnCount = 2;
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 73F));
            tlpContent.RowCount = 4;
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 110F));
            tlpContent.Controls.Add(cCanvas, 0, 0);
            tlpContent.Controls.Add(dttbTopBar, 1, 0);
            tlpContent.SetRowSpan(dttbTopBar, 4);
            tlpContent.Controls.Add(cPlayTabs, 0, 1);
            tlpContent.Controls.Add(cAnimationController, 0, 2);
            tlpContent.Controls.Add(cShapesPickerPanel, 0, 3);
            tlpContent.Dock = DockStyle.Fill;
            tlpContent.Name = "tlpContent";
            // 
            // dttbTopBar
            // 
            dttbTopBar.Dock = DockStyle.Fill;
            dttbTopBar.Margin = new Padding(7, 25, 0, 0);
            dttbTopBar.Name = "dttbTopBar";
            dttbTopBar.ButtonClick += new EventHandler<DBDrawingTableTopBarEventArgs>(dttbTopBar_ButtonClick);
            dttbTopBar.ShapeSizeChanged += new EventHandler<DBShapeSizeEventArgs>(dttbTopBar_ShapeSizeChanged);
            // 
            // cCanvas
            // 
            cCanvas.Dock = DockStyle.Fill;
            cCanvas.DrawingType = DBDrawingType.Play;
            cCanvas.DrawMode = DBDrawMode.Tactics;
            cCanvas.Margin = new Padding(1, 0, 0, 0);
            cCanvas.Name = "cCanvas";
            cCanvas.ShapeType = DBCompositeShapeType.Default;
            cCanvas.SelectedShapeChanged += new EventHandler<EventArgs>(cCanvas_SelectedShapeChanged);
            // The base control takes the grip slaves before a selection changes and the master after it.
            cCanvas.SelectedShapeChanging += new EventHandler<EventArgs>(PlayGround_SelectedShapeChaning);
            cCanvas.SelectedShapeChanged += new EventHandler<EventArgs>(PlayGround_SelectedShapeChanged);
            cCanvas.ShapeSizeChanged += new EventHandler<DBShapeSizeEventArgs>(dttbTopBar_ShapeSizeChanged);
            cCanvas.ShapeAdded += new EventHandler<DBShapeActionEventArgs>(PlayGround_ShapeAdded);
            cCanvas.ShapeRemoving += new EventHandler<DBShapeActionEventArgs>(PlayGround_ShapeRemoving);
            cCanvas.ShapeInfoReset += new EventHandler(cCanvas_ShapeInfoReset);
            cCanvas.AnimationAction += new EventHandler<DBAnimationActionEventArgs>(AnimationController_AnimationAction);
            cCanvas.KeyDown += new KeyEventHandler(cCanvas_KeyDown);
            // 
            // cPlayTabs
            // 
            cPlayTabs.Dock = DockStyle.Fill;
            cPlayTabs.Margin = new Padding(1, 0, 0, 0);
            cPlayTabs.Name = "cPlayTabs";
            cPlayTabs.ShowTabIndex = true;
            cPlayTabs.SelectedTabChanged += new EventHandler<SelectedTabChangedEventArgs>(cPlayTabs_SelectedTabChanged);
            cPlayTabs.RenameSelectedTab += new EventHandler<SelectedTabChangedEventArgs>(cPlayTabs_RenameSelectedTab);
            cPlayTabs.DeleteSelectedTab += new EventHandler<SelectedTabChangedEventArgs>(cPlayTabs_DeleteSelectedTab);
            cPlayTabs.SwitchTab += new EventHandler<DBMoveButtonsEventArgs>(cPlayTabs_SwitchTab);
            // 
            // cAnimationController
            // 
            cAnimationController.CurvesVisible = true;
            cAnimationController.Dock = DockStyle.Fill;
            cAnimationController.Margin = new Padding(0);
            cAnimationController.Name = "cAnimationController";
            cAnimationController.ButtonClick += new EventHandler<DBDrawingTableTopBarEventArgs>(cAnimationController_ButtonClick);
            cAnimationController.AnimationAction += new EventHandler<DBAnimationActionEventArgs>(AnimationController_AnimationAction);
            // 
            // cShapesPickerPanel
            // 
            cShapesPickerPanel.Dock = DockStyle.Fill;
            cShapesPickerPanel.Margin = new Padding(0);
            cShapesPickerPanel.Name = "cShapesPickerPanel";
            // 
            // DBTacticsDrawingTable
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tlpContent);
            Name = "DBTacticsDrawingTable";
            Size = new Size(724, 592);
            Load += new EventHandler(DBTacticsDrawingTable_Load);
            Resize += new EventHandler(DBTacticsDrawingTable_Resize);
            tlpContent.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
