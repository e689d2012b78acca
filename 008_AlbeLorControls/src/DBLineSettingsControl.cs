/*
 * Edits a line shape's two endpoints through four value boxes, with point 1 in the top row and
 * point 2 in the bottom row. Assigning Shape stores it and fills the boxes from the line's
 * coordinates through SizeInfo. Leaving a box converts its value back with the matching Canvas
 * method, writes it into the line, and raises Changed.
 */
using System;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class DBLineSettingsControl : UserControl, IBaseShapeSettings, IPlayGroundSizeInfo, IChanged
    {
        /// <summary>
        /// Conversion helper used by every display and write-back step; it stays null until a
        /// caller assigns SizeInfo.
        /// </summary>
        DBPlayGroundSizeInfo sizeInfo;
        /// <summary>
        /// Held as the base shape type; the Line property casts it, so it must be a DB2DLine
        /// whenever a member here reads it.
        /// </summary>
        DB2DBaseShape shape;

        public DBLineSettingsControl()
        {
            InitializeComponent();
        }

        public event EventHandler<EventArgs> Changed;

        public void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        #region IBaseShapeSettings Members

        public DBPlayGroundSizeInfo SizeInfo
        {
            get
            {
                return sizeInfo;
            }
            set
            {
                sizeInfo = value;
            }
        }
        public DB2DBaseShape Shape
        {
            get
            {
                return shape;
            }
            set
            {
                shape = value;
                // Refreshes at once, and RefreshCotent reads SizeInfo, so SizeInfo has to be
                // assigned before Shape.
                RefreshCotent();
            }
        }

        #endregion

        public DB2DLine Line
        {
            get
            {
                return (DB2DLine)this.shape;
            }
        }

        /// <summary>
        /// X values go through the width conversion and Y values through the height conversion;
        /// VectorFrom fills the first row and VectorTo the second.
        /// </summary>
        public void RefreshCotent()
        {
            this.txtPoint1X.Value = SizeInfo.ComputeWidthFromRelativ(Line.VectorFrom.VectorX);
            this.txtPoint1Y.Value = SizeInfo.ComputeHeightFromRelativ(Line.VectorFrom.VectorY);
            this.txtPoint2X.Value = SizeInfo.ComputeWidthFromRelativ(Line.VectorTo.VectorX);
            this.txtPoint2Y.Value = SizeInfo.ComputeHeightFromRelativ(Line.VectorTo.VectorY);
        }

        /// <summary>
        /// Runs when focus leaves the box rather than on each keystroke, so the line is updated
        /// once per edit; the other three handlers follow the same pattern for their coordinate.
        /// </summary>
        private void txtPoint1X_Leave(object sender, EventArgs e)
        {
            Line.VectorFrom.VectorX = SizeInfo.ComputeCanvasWidthFromRelativ(this.txtPoint1X.Value);
            OnChanged();
        }

        private void txtPoint1Y_Leave(object sender, EventArgs e)
        {
            Line.VectorFrom.VectorY = SizeInfo.ComputeCanvasHeightFromRelativ(this.txtPoint1Y.Value);
            OnChanged();
        }

        private void txtPoint2X_Leave(object sender, EventArgs e)
        {
            Line.VectorTo.VectorX = SizeInfo.ComputeCanvasWidthFromRelativ(this.txtPoint2X.Value);
            OnChanged();
        }

        private void txtPoint2Y_Leave(object sender, EventArgs e)
        {
            Line.VectorTo.VectorY = SizeInfo.ComputeCanvasHeightFromRelativ(this.txtPoint2Y.Value);
            OnChanged();
        }


    }
}
