/*
 * Edits a rectangle shape's center, width and height through four value boxes. Setting Shape
 * stores it and fills the boxes from the rectangle via SizeInfo at once, so SizeInfo must already
 * be set. Leaving any box converts its value back with the matching Canvas method, writes it into
 * the rectangle, and raises Changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class DBRectangleSettingsControl : UserControl, IBaseShapeSettings, IPlayGroundSizeInfo, IChanged
    {
        DBPlayGroundSizeInfo sizeInfo;
        /// <summary>
        /// Held as the base shape type; the Rectangle property casts it, so only a DB2DRectangle
        /// works here.
        /// </summary>
        DB2DBaseShape shape;

        public DBRectangleSettingsControl()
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
                RefreshCotent();
            }
        }

        #endregion

        public DB2DRectangle Rectangle
        {
            get
            {
                return (DB2DRectangle)this.shape;
            }
        }

        /// <summary>
        /// Horizontal quantities (center X and width) use the width conversion, and vertical ones
        /// (center Y and height) use the height conversion.
        /// </summary>
        public void RefreshCotent()
        {
            txtCenterX.Value = SizeInfo.ComputeWidthFromRelativ(Rectangle.CenterVector.VectorX);
            txtCenterY.Value = SizeInfo.ComputeHeightFromRelativ(Rectangle.CenterVector.VectorY);
            txtWidth.Value = SizeInfo.ComputeWidthFromRelativ(Rectangle.Width);
            txtHeight.Value = SizeInfo.ComputeHeightFromRelativ(Rectangle.Height);
        }

        private void txtCenterX_Leave(object sender, EventArgs e)
        {
            // Writes into the CenterVector object the rectangle returns, then notifies listeners.
            this.Rectangle.CenterVector.VectorX = SizeInfo.ComputeCanvasWidthFromRelativ(this.txtCenterX.Value);

            OnChanged();
        }

        private void txtCenterY_Leave(object sender, EventArgs e)
        {
            this.Rectangle.CenterVector.VectorY = SizeInfo.ComputeCanvasHeightFromRelativ(this.txtCenterY.Value);
            OnChanged();
        }

        /// <summary>
        /// Width is converted with the width method and height with the height method, mirroring
        /// the conversions in RefreshCotent.
        /// </summary>
        private void txtWidth_Leave(object sender, EventArgs e)
        {
            this.Rectangle.Width = SizeInfo.ComputeCanvasWidthFromRelativ(this.txtWidth.Value);
            OnChanged();
        }

        private void txtHeight_Leave(object sender, EventArgs e)
        {
            this.Rectangle.Height = SizeInfo.ComputeCanvasHeightFromRelativ(this.txtHeight.Value);
            OnChanged();
        }

    }
}
