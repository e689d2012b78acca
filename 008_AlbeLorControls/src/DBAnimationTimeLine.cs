/*
 * Drives an animation timeline strip made of a row of transport buttons, a speed track bar and a
 * frames panel, and funnels their input into one AnimationAction event. Buttons turn their Tag
 * string into a DBAnimationAction value, the speed bar reports its position, and actions from the
 * frames panel are raised again unchanged. Frame count, frame index and recorded-frame lists set
 * from outside are pushed down to the frames panel, while a SetPosition action coming back only
 * updates the stored index. The audio and video buttons raise the separate ButtonClick event
 * instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.XmlLogic;
using AlbeLor.Controls.Properties;

namespace AlbeLor.Controls
{
    [DefaultEvent("AnimationAction")]
    public partial class DBAnimationTimeLine : UserControl
    {
        public event EventHandler<DBAnimationActionEventArgs> AnimationAction;
        /// <summary>
        /// The index goes into the field rather than through FrameIndex, so it is not written back
        /// to the frames panel and RefreshContent is not called. For example, SetPosition with 12
        /// sets frameIndex to 12, and the event carries 12.
        /// </summary>
        public void OnAnimationAction(DBAnimationAction animationAction, int value)
        {
            // ako je promena pozicije, pozicija se zapisuje u promenljivu
            if (animationAction == DBAnimationAction.SetPosition)
            {
                // azurira se pozicija
                frameIndex = value;
            }

            // javlja se dogadjaj
            if (AnimationAction != null)
                AnimationAction(this, new DBAnimationActionEventArgs(animationAction, value));
        }

        public virtual event EventHandler<DBDrawingTableTopBarEventArgs> ButtonClick;
        /// <summary>
        /// The sender passed to handlers is the button enum value, not this control.
        /// </summary>
        public void OnButtonClick(DBDrawingTableTopBarButton button)
        {
            if (ButtonClick != null)
                ButtonClick(button, new DBDrawingTableTopBarEventArgs(button));
        }
        public bool RecordButtonsVisible
        {
            set
            {
                cRecordButton.Visible = value;
                cRecordSelected.Visible = value;

                // When shown, the first two columns take the audio button's width (24 in the
                // designer). A width of 0 collapses them, so the other buttons shift left.
                if (value)
                {
                    tlpButtons.ColumnStyles[0].Width = cPlayAudioButton.Width;
                    tlpButtons.ColumnStyles[1].Width = cPlayAudioButton.Width;
                }
                else
                {
                    tlpButtons.ColumnStyles[0].Width = 0;
                    tlpButtons.ColumnStyles[1].Width = 0;
                }
            }
        }


        /// <summary>
        /// Set only while SelectedShapesChanged assigns the check box. cStrightLine_Click returns
        /// early while it is true, so no LineTypeChanged is raised then.
        /// </summary>
        bool changeEventDisabled;

        private int framesCount;
        [DefaultValue(0)]
        public int FramesCount
        {
            get { return framesCount; }
            set 
            { 
                framesCount = value;
                cAnimationFramesPanel.FramesCount = framesCount;            
            }
        }

        private int frameIndex;
        [Browsable(false)]
        [DefaultValue(0)]
        public int FrameIndex
        {
            get { return frameIndex; }
            set
            {
                // Unlike the SetPosition path in OnAnimationAction, this setter forwards the index
                // to the frames panel and calls RefreshContent.
                frameIndex = value;
                cAnimationFramesPanel.FrameIndex = frameIndex;
                RefreshContent();
            }
        }

        private bool curvesVisible;
        [Browsable(false)]
        [DefaultValue(false)]
        public bool CurvesVisible
        {
            get { return curvesVisible; }
            set { curvesVisible = value; }
        }


        /// <summary>
        /// Reads and writes the Visible flag of the straight-line check box.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool CurvesVisibilityCheckVisible
        {
            get
            {
                return cStrightLine.Visible;
            }
            set
            {
                cStrightLine.Visible = value;
            }
        }


        /// <summary>
        /// The same list reference is handed to the frames panel, so both share one list object.
        /// </summary>
        private List<int> recordedFrames;
        [Browsable(false)]
        [DefaultValue(null)]
        public List<int> RecordedFrames
        {
            get { return recordedFrames; }
            set 
            { 
                recordedFrames = value;
                cAnimationFramesPanel.RecordedFrames = recordedFrames;
            }
        }

        private List<int> selectedShapesRecordedFrames;
        [Browsable(false)]
        [DefaultValue(null)]
        public List<int> SelectedShapesRecordedFrames
        {
            get { return selectedShapesRecordedFrames; }
            set 
            { 
                selectedShapesRecordedFrames = value;
                cAnimationFramesPanel.SelectedShapesRecordedFrames = selectedShapesRecordedFrames;
            }
        }


        public DBAnimationTimeLine()
        {
            InitializeComponent();
        }

        public void SetWorkingMode()
        {
            // The check box is hidden in both branches. Only the curves button depends on the
            // OnlyAnimation mode.
            if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.OnlyAnimation)
            {
                this.cCurvesVisibleButton.Visible = true;
                this.cStrightLine.Visible = false;
            }
            else
            {
                this.cCurvesVisibleButton.Visible = false;
                this.cStrightLine.Visible = false;
            }
        }


        #region RedniKod

        public void RefreshContent()
        {
        }
        #endregion


        #region handleri

        /// <summary>
        /// The Tag must name a DBAnimationAction member, or Enum.Parse throws. A Tag of "Play"
        /// raises Play with the current FrameIndex as the value.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            string str = (sender as Control).Tag.ToString();
            DBAnimationAction action = (DBAnimationAction)Enum.Parse(typeof(DBAnimationAction), str);

            OnAnimationAction(action, FrameIndex);
        }

        private void cSpeedBar_Scroll(object sender, EventArgs e)
        {
            // The value is in the designer range 1 to 15 and starts at 5.
            OnAnimationAction(DBAnimationAction.SpeedChanged, cSpeedBar.Value);
        }

        private void cTimeScroller_Load(object sender, EventArgs e)
        {

        }

        private void cTimeScroller_AnimationAction(object sender, DBAnimationActionEventArgs e)
        {
            OnAnimationAction(e.AnimationAction, e.Value);
        }

        private void cAnimationFramesPanel_AnimationAction(object sender, DBAnimationActionEventArgs e)
        {
            OnAnimationAction(e.AnimationAction, e.Value);
        }

        private void tlpContent_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cStrightLine_Click(object sender, EventArgs e)
        {
            if (changeEventDisabled)
                return;

            // Sends 1 when checked and -1 when unchecked.
            OnAnimationAction(DBAnimationAction.LineTypeChanged, this.cStrightLine.Checked ? 1 : -1);
        }

        private void cStrightLine_CheckedChanged(object sender, EventArgs e)
        {

        }

        public void SelectedShapesChanged(SelectedShapesCollection selectedShapes)
        {
            changeEventDisabled = true;
            // An empty selection, or a first shape that is not an IAnimationShape, unchecks the
            // box. Shapes after the first are not looked at.
            cStrightLine.Checked = (selectedShapes.Count > 0 && (selectedShapes[0] is IAnimationShape) && (selectedShapes[0] as IAnimationShape).DrawStraightCurve);
            changeEventDisabled = false;
        }

        public void SetAnimationState(bool running)
        {
            if (running)
            {
                // Swapping both the image and the Tag makes this one button a toggle, because
                // button_Click parses Pause while running and Play otherwise.
                cPlayButton.BackgroundImage = Resources.VPause;
                cPlayButton.Tag = DBAnimationAction.Pause.ToString();
            }
            else
            {
                cPlayButton.BackgroundImage = Resources.VPlay;
                cPlayButton.Tag = DBAnimationAction.Play.ToString();
            }
        }

        #endregion

        private void cPlayAudioButton_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.PlayAudio);
        }

        private void cPlayVideoButton_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.PlayVideo);
        }

        public void SetMultimediaButtonsVisibility(bool containsAudioRecord, bool containsVideoRecord)
        {
            // The two flags are independent, and either button can be shown alone.
            cPlayAudioButton.Visible = containsAudioRecord;
            cPlayVideoButton.Visible = containsVideoRecord;
        }
    }
}
