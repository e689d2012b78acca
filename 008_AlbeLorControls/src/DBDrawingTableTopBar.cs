/*
 * Turns clicks on the toolbar's buttons into one ButtonClick event that carries a
 * DBDrawingTableTopBarButton value, and exposes the frame-speed box as an integer.
 * InitializeComponent wires each button's Click to a small handler that passes its own enum member
 * to OnButtonClick, so subscribers tell buttons apart by that value rather than by control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    [DefaultEvent("ButtonClick")]
    public partial class DBDrawingTableTopBar : UserControl
    {
        public event EventHandler<DBDrawingTableTopBarEventArgs> ButtonClick;

        public DBDrawingTableTopBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the box's float Value to int, truncating toward zero, so 2.9 gives 2; the box uses
        /// Natural validation and starts at 0.
        /// </summary>
        public int FrameSpeed { get { return (int)txtFrameSpeed.Value; } }

        public void OnButtonClick(DBDrawingTableTopBarButton button)
        {
            if (ButtonClick != null)
            {
                // The sender passed is the boxed enum value, not this control, so handlers must
                // not cast sender to the bar.
                ButtonClick.Invoke(button, new DBDrawingTableTopBarEventArgs(button));
            }
        }

        private void btnNewPlay_Click(object sender, EventArgs e)
        {
            this.OnButtonClick(DBDrawingTableTopBarButton.NewPlay);
        }

        private void btnCopyPlay_Click(object sender, EventArgs e)
        {
            this.OnButtonClick(DBDrawingTableTopBarButton.CopyPlay);
        }

        private void btnCopyShape_Click(object sender, EventArgs e)
        {
            this.OnButtonClick(DBDrawingTableTopBarButton.CopyShape);
        }

        private void btnCopyShapeHor_Click(object sender, EventArgs e)
        {
            this.OnButtonClick(DBDrawingTableTopBarButton.CopyShapeHorizontal);
        }

        private void btnCopyShapeVer_Click(object sender, EventArgs e)
        {
            this.OnButtonClick(DBDrawingTableTopBarButton.CopyShapeVertical);
        }

        private void btnDeleteShape_Click(object sender, EventArgs e)
        {
            this.OnButtonClick(DBDrawingTableTopBarButton.DeleteShape);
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
            this.OnButtonClick(DBDrawingTableTopBarButton.ShowSlideView);
        }
    }
}
