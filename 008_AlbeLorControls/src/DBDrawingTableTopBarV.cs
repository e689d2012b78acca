/*
 * A vertical toolbar control that turns each button's click into a single ButtonClick event
 * carrying a DBDrawingTableTopBarButton value, so a host handles every button in one place. Size
 * changes take a separate path: ShapeSizeChanged and CurveSizeChanged pass subscribers straight to
 * the two inner size controls, and ShapeSize and CurveSize expose those controls' values.
 * SetAudioLoaded, SetVideoLinked and SetTacticsEnabled only set Visible on buttons that share
 * screen positions, so one button is swapped for another in the same spot.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    [DefaultEvent("ButtonClick")]
    public partial class DBDrawingTableTopBarV : UserControl
    {
        /// <summary>
        /// Raised only through OnButtonClick, where the sender argument is the boxed button enum
        /// value, not the clicked control, so handlers cannot cast the sender to a control.
        /// </summary>
        public event EventHandler<DBDrawingTableTopBarEventArgs> ButtonClick;

        public DBDrawingTableTopBarV()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding and removing pass the handler straight to the inner shape size control, so the
        /// sender a handler sees is that inner control, and this bar keeps no handler list of its
        /// own.
        /// </summary>
        public event EventHandler<DBShapeSizeEventArgs> ShapeSizeChanged
        {
            add { cCompositeShapesSize.ShapeSizeChanged += value; }
            remove { cCompositeShapesSize.ShapeSizeChanged -= value; }
        }

        /// <summary>
        /// Works the same way as ShapeSizeChanged, but for the curve size control.
        /// </summary>
        public event EventHandler<DBShapeSizeEventArgs> CurveSizeChanged
        {
            add { cCurvesSize.ShapeSizeChanged += value; }
            remove { cCurvesSize.ShapeSizeChanged -= value; }
        }

        public double ShapeSize
        {
            get { return cCompositeShapesSize.Value; }
            set { cCompositeShapesSize.Value = value; }
        }

        public double CurveSize
        {
            get { return cCurvesSize.Value; }
            set { cCurvesSize.Value = value; }
        }

        /// <summary>
        /// The box holds a float, and the cast truncates toward zero, so a value of 12.9 gives 12.
        /// </summary>
        public int FrameSpeed
        {
            get { return (int)txtFrameSpeed.Value; }
        }

        /// <summary>
        /// The choose and play buttons sit at the same point, so true shows play and remove, while
        /// false leaves only choose in that spot.
        /// </summary>
        public void SetAudioLoaded(bool loaded)
        {
            cChooseAudioButton.Visible = !loaded;
            cRemoveAudioButton.Visible = loaded;
            cPlayAudioButton.Visible = loaded;
        }

        /// <summary>
        /// Performs the same in-place swap as SetAudioLoaded, using the video buttons.
        /// </summary>
        public void SetVideoLinked(bool linked)
        {
            cChooseVideoButton.Visible = !linked;
            cRemoveVideoButton.Visible = linked;
            cPlayVideoButton.Visible = linked;
        }

        /// <summary>
        /// Public, so code outside the bar can raise the same event; with no subscribers, the click
        /// is dropped.
        /// </summary>
        public void OnButtonClick(DBDrawingTableTopBarButton button)
        {
            if (ButtonClick != null)
            {
                ButtonClick(button, new DBDrawingTableTopBarEventArgs(button));
            }
        }

        /// <summary>
        /// Each click handler below only maps its button to one enum value and hands that value to
        /// OnButtonClick.
        /// </summary>
        private void btnNewPlay_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.NewPlay);
        }

        private void btnCopyPlay_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.CopyPlay);
        }

        private void btnNewPlayGround_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.NewPlayGround);
        }

        private void btnCopyShape_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.CopyShape);
        }

        private void btnCopyShapeHor_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.CopyShapeHorizontal);
        }

        private void btnCopyShapeVer_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.CopyShapeVertical);
        }

        private void btnDeleteShape_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.DeleteShape);
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.PlayFrames);
        }

        private void DBDrawingTableTopBar_Load(object sender, EventArgs e)
        {
        }

        private void btnSlideView_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.ShowSlideView);
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.SaveImage);
        }

        private void cCurvesSize_ShapeSizeChanged(object sender, DBShapeSizeEventArgs e)
        {
        }

        private void cPlayAudioButton_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.PlayAudio);
        }

        private void cChooseAudioButton_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.ChooseAudio);
        }

        private void cRemoveAudioButton_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.RemoveAudio);
        }

        private void cChooseVideoButton_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.ChooseVideo);
        }

        private void cRemoveVideoButton_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.RemoveVideo);
        }

        private void cPlayVideoButton_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.PlayVideo);
        }

        /// <summary>
        /// The two copy buttons shown here take the places of the copy-play and new-ground buttons
        /// it hides. Nothing in this class makes the reverse change, so once this is called those
        /// buttons stay hidden, along with the curve size label and control.
        /// </summary>
        public void SetTacticsEnabled()
        {
            cCopyAnimationButton.Visible = true;
            cCopyLastFrameButton.Visible = true;
            btnCopyPlay.Visible = false;
            btnNewPlayGround.Visible = false;
            btnSaveImage.Visible = false;
            cCurvesLabel.Visible = false;
            cCurvesSize.Visible = false;
        }

        private void cCopyAnimationButton_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.CopyAnimation);
        }

        private void cCopyLastFrameButton_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.CopyLastFrame);
        }

        private void btnGrid_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.Grid);
        }

    }
}
