/*
 * Shows a text shape's center in two value boxes and writes edits back to the shape. Assigning
 * Shape fills the boxes through SizeInfo; leaving either box converts its value back, stores it on
 * the shape's center vector and raises Changed.
 */
using System;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class DBTextSettingsControl : UserControl, IBaseShapeSettings, IPlayGroundSizeInfo, IChanged
    {
        public DBTextSettingsControl()
        {
            InitializeComponent();
        }

        public event EventHandler<EventArgs> Changed;

        public void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        DBPlayGroundSizeInfo sizeInfo;

        public DBPlayGroundSizeInfo SizeInfo
        {
            get { return sizeInfo; }
            set { sizeInfo = value; }
        }
        DB2DBaseShape shape;

        public DB2DBaseShape Shape
        {
            get { return shape; }
            // SizeInfo must be set before Shape, because the refresh below reads it at once.
            set
            {
                shape = value;
                RefreshCotent();
            }

        }

        public DB2DBaseText TextShape
        {
            // The cast throws if the assigned shape is not a DB2DBaseText.
            get
            {
                return (DB2DBaseText)shape;
            }
        }

        public void RefreshCotent()
        {
            txtCenterX.Value = SizeInfo.ComputeWidthFromRelativ(TextShape.CenterVector.VectorX);
            txtCenterY.Value = SizeInfo.ComputeHeightFromRelativ(TextShape.CenterVector.VectorY);
        }

        /// <summary>
        /// Runs on Leave, so the shape is written and Changed is raised each time focus leaves the
        /// box, even if the value did not change.
        /// </summary>
        private void txtCenterX_Leave(object sender, EventArgs e)
        {
            TextShape.CenterVector.VectorX = SizeInfo.ComputeCanvasWidthFromRelativ(txtCenterX.Value);
            OnChanged();
        }

        private void txtCenterY_Leave(object sender, EventArgs e)
        {
            TextShape.CenterVector.VectorY = SizeInfo.ComputeCanvasHeightFromRelativ(txtCenterY.Value);
            OnChanged();
        }
    }
}
