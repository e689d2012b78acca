/*
 * Shows a module's selected play on a playground canvas, with a tab strip for switching plays and
 * an animation timeline underneath. RefreshContent copies the tabs, the selected index and the
 * selected play from ModuleData into the child controls, and a tab change writes the index back to
 * ModuleData. On resize, the canvas row takes the height implied by the configured playground
 * scale, capped by the room left after a fixed reserve. Playback, frame drawing and ModuleData
 * come from the base class, and the timeline buttons and Space key are passed on to it.
 */
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using YARTE;

namespace AlbeLor.Controls
{
    public class DBTacticsViewTable : DBTacticsAnimationBaseControl, IPlaysViewTable, IPlaysTable
    {
        private IContainer components;
        private TableLayoutPanel tlpContent;
        private DBPlayGroundTableControl vdpgCanvas;
        private DBTabPanel tbpPlayTabs;
        private DBLabel cPlayGroundLabel;
        private DBAnimationTimeLine cAnimationController;

        /// <summary>
        /// Handlers are added to and removed from the tab panel's own events, so they are stored on
        /// tbpPlayTabs, not on this control.
        /// </summary>
        public event EventHandler<EventArgs> SelectedPlayChanging
        {
            add { tbpPlayTabs.SelectedTabChanging += value; }
            remove { tbpPlayTabs.SelectedTabChanging -= value; }
        }
        public event EventHandler<SelectedTabChangedEventArgs> SelectedPlayChanged
        {
            add { tbpPlayTabs.SelectedTabChanged += value; }
            remove { tbpPlayTabs.SelectedTabChanged -= value; }
        }
        public override DBAnimationTimeLine AnimationController
        {
            get { return cAnimationController; }
        }
        public override DBVectorDrawPictureBox PlayGround
        {
            get { return vdpgCanvas.PlayGround; }
        }

        /// <summary>
        /// Explicit interface member that reads and writes the control's own Visible property.
        /// </summary>
        bool IPlaysTable.Visible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        public DBTacticsViewTable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With data, the timer is reset before the tabs and index are reloaded, and the canvas
        /// gets the selected play last. Record buttons are hidden in both branches before the base
        /// refresh runs.
        /// </summary>
        public override void RefreshContent()
        {
            if (HasData)
            {
                AnimationController.Visible = true;

                ResetTimer();

                tbpPlayTabs.Tabs = ModuleData.GetPlaysTabs();
                tbpPlayTabs.SelectedIndex = ModuleData.SelectedPlayIndex;
                SetCurvesVisibility();

                vdpgCanvas.Data = ModuleData.SelectedPlay;
            }
            else
            {
                AnimationController.Visible = false;
            }
            SetBottomPanelVisibility();

            AnimationController.RecordButtonsVisible = false;

            base.RefreshContent();
        }

        /// <summary>
        /// Without data, both multimedia buttons are hidden whatever the module contains.
        /// </summary>
        public void SetBottomPanelVisibility()
        {
            if (HasData)
            {
                AnimationController.SetMultimediaButtonsVisibility(ModuleData.ContainsAudioRecord, ModuleData.ContainsVideoRecord);
            }
            else
            {
                AnimationController.SetMultimediaButtonsVisibility(false, false);
            }
        }

        private void DBPlaysViewTable_Resize(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                int iHeightMARGINS = 45 + 90;
                // Example: width 687, ScaleY 3, ScaleX 4 gives 687 × 3 / 4 = 515.25, which rounds
                // to 515.
                int iHeight = (int)Math.Round((Width + 0.0f) * DBCurrent.Settings.Modules.PlayGroundScaleY.Value / DBCurrent.Settings.Modules.PlayGroundScaleX.Value);

                // Skipped when the control is no taller than the 135-pixel reserve, or when the
                // scaled height is not positive, leaving the row as it was.
                if (Height - iHeightMARGINS > 0 && iHeight > 0)
                {
                    // Row 1 is switched from Percent to Absolute, so the canvas stops filling the
                    // rest of the height. With height 342, it becomes min(207, 515) = 207.
                    tlpContent.RowStyles[1].SizeType = SizeType.Absolute;
                    tlpContent.RowStyles[1].Height = Math.Min(Height - iHeightMARGINS, iHeight);
                }

                if (HasData)
                {
                    ModuleData.Invalidate();
                    UpdateFrames();
                }
            }
        }

        private void tbpPlayTabs_SelectedPlayChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (HasData)
            {
                // The tab index becomes the module's selected play; nothing else is refreshed
                // here.
                ModuleData.SelectedPlayIndex = e.TabIndex;
            }
        }
        private void tbpPlayTabs_SelectedPlayChanging(object sender, EventArgs e)
        {
            
        }

        public override void SetWorkingMode()
        {
            base.SetWorkingMode();
        }

        protected override void DrawFrame()
        {
            // Passes true only when the current frame index is exactly 0.
            PlayGround.RefreshAnimation(currentFrameIndex.CompareTo(0.0f) == 0);
        }
        protected override void AnimationController_AnimationAction(object sender, DBAnimationActionEventArgs e)
        {
            base.AnimationController_AnimationAction(sender, e);
        }
        public void StopAnimation()
        {
            ResetAnimation();
        }

        private void vdpgCanvas_Resize(object sender, EventArgs e)
        {
            if (HasData)
            {
                // Invalidates the selected play so it is rebuilt for the new canvas size.
                ModuleData.SelectedPlay.Invalidate();
            }
        }
        private void vdpgCanvas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Space toggles between playing and pausing; other keys are ignored.
                case Keys.Space:
                    PlayPauseAnimation();
                    break;
            }
        }

        protected override void PlayGround_ShapeRemoving(object sender, DBShapeActionEventArgs e)
        {
            base.PlayGround_ShapeRemoving(sender, e);
        }
        
        private void vdpgCanvas_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (ModuleData != null)
            {
                // Animation is reset both before the slide view is opened and again after that
                // call returns.
                ResetAnimation();
                DBControlsWorker.ShowSlideView(ModuleData);
                ResetAnimation();
            }
        }

        private void cAnimationController_ButtonClick(object sender, DBDrawingTableTopBarEventArgs e)
        {
            // Timeline button clicks are passed on to the base OnButtonClick.
            OnButtonClick(e.Button);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here; the child controls are
            // handled by the base Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tlpContent = new TableLayoutPanel();
            this.vdpgCanvas = new DBPlayGroundTableControl();
            this.tbpPlayTabs = new DBTabPanel();
            this.cPlayGroundLabel = new DBLabel();
            this.cAnimationController = new DBAnimationTimeLine();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 2;
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpContent.Controls.Add(this.vdpgCanvas, 1, 1);
            this.tlpContent.Controls.Add(this.tbpPlayTabs, 1, 2);
            this.tlpContent.Controls.Add(this.cPlayGroundLabel, 1, 0);
            this.tlpContent.Controls.Add(this.cAnimationController, 1, 4);
            this.tlpContent.Dock = DockStyle.Fill;
            this.tlpContent.Location = new Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 6;
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.Size = new Size(687, 342);
            this.tlpContent.TabIndex = 0;
            // 
            // vdpgCanvas
            // 
            this.vdpgCanvas.Dock = DockStyle.Fill;
            this.vdpgCanvas.DrawAsync = false;
            this.vdpgCanvas.DrawingType = DBDrawingType.Play;
            this.vdpgCanvas.DrawMode = DBDrawMode.Tactics;
            this.vdpgCanvas.Location = new Point(1, 20);
            this.vdpgCanvas.Margin = new Padding(1, 0, 0, 0);
            this.vdpgCanvas.Name = "vdpgCanvas";
            this.vdpgCanvas.ShapeType = DBCompositeShapeType.None;
            this.vdpgCanvas.Size = new Size(686, 202);
            this.vdpgCanvas.TabIndex = 5;
            this.vdpgCanvas.MouseDoubleClick += new MouseEventHandler(this.vdpgCanvas_MouseDoubleClick);
            this.vdpgCanvas.Resize += new EventHandler(this.vdpgCanvas_Resize);
            this.vdpgCanvas.ShapeRemoving += new EventHandler<DBShapeActionEventArgs>(this.PlayGround_ShapeRemoving);
            this.vdpgCanvas.KeyDown += new KeyEventHandler(this.vdpgCanvas_KeyDown);
            // 
            // tbpPlayTabs
            // 
            this.tbpPlayTabs.Dock = DockStyle.Fill;
            this.tbpPlayTabs.Location = new Point(1, 222);
            this.tbpPlayTabs.Margin = new Padding(1, 0, 0, 0);
            this.tbpPlayTabs.Name = "tbpPlayTabs";
            this.tbpPlayTabs.ShowTabIndex = true;
            this.tbpPlayTabs.Size = new Size(686, 20);
            this.tbpPlayTabs.TabIndex = 6;
            this.tbpPlayTabs.SelectedTabChanging += new EventHandler<EventArgs>(this.tbpPlayTabs_SelectedPlayChanging);
            this.tbpPlayTabs.SelectedTabChanged += new EventHandler<SelectedTabChangedEventArgs>(this.tbpPlayTabs_SelectedPlayChanged);
            // 
            // cPlayGroundLabel
            // 
            this.cPlayGroundLabel.AutoSize = true;
            this.cPlayGroundLabel.Dock = DockStyle.Top;
            this.cPlayGroundLabel.Location = new Point(0, 3);
            this.cPlayGroundLabel.Margin = new Padding(0, 3, 0, 0);
            this.cPlayGroundLabel.Name = "cPlayGroundLabel";
            this.cPlayGroundLabel.Size = new Size(687, 13);
            this.cPlayGroundLabel.TabIndex = 7;
            this.cPlayGroundLabel.Text = "PlayGround";
            this.cPlayGroundLabel.TextTranslateCode = "PlayGround";
            // 
            // cAnimationController
            // 
            this.cAnimationController.CurvesVisible = true;
            this.cAnimationController.Dock = DockStyle.Fill;
            this.cAnimationController.Location = new Point(0, 247);
            this.cAnimationController.Margin = new Padding(0);
            this.cAnimationController.Name = "cAnimationController";
            this.cAnimationController.Size = new Size(687, 90);
            this.cAnimationController.TabIndex = 8;
            this.cAnimationController.ButtonClick += new EventHandler<DBDrawingTableTopBarEventArgs>(this.cAnimationController_ButtonClick);
            this.cAnimationController.AnimationAction += new EventHandler<DBAnimationActionEventArgs>(this.AnimationController_AnimationAction);
            // 
            // DBTacticsViewTable
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBTacticsViewTable";
            this.Size = new Size(687, 342);
            this.Resize += new EventHandler(this.DBPlaysViewTable_Resize);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
