/*
 * Holds the line style chosen in a lines picker, as a line end and a pen colour, and applies it to
 * the last shape the user picked before reporting that shape through ShapeClick. Click handlers
 * set lineEndType or penColor, call UpdateShapeInfo to copy any non-default value onto
 * lastShapeInfo, and raise the click again. ResetShapeInfo returns all three fields to their
 * defaults. HeightRequired lets a derived control ask its container for a new height.
 */
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.XmlLogic;
using System;
using System.Windows.Forms;
using System.Drawing;
namespace AlbeLor.Controls
{
    public partial class DBLinesShapePickerBase : UserControl
    {
        /// <summary>
        /// Last shape reported through OnShapeClick; null until the first click that has a
        /// listener, and null again after ResetShapeInfo.
        /// </summary>
        protected IShapeInfo lastShapeInfo;
        #region EventHandling
        public event EventHandler<DBSelectedVectorImageInfoEventArgs> ShapeClick;
        public event EventHandler<DBHeightRequiredEventsArgs> HeightRequired;
        protected void OnHeightRequired(float requiredHeight)
        {
            if (HeightRequired != null)
                HeightRequired(this, new DBHeightRequiredEventsArgs(requiredHeight));
        }
        #endregion
        #region Constructor/Destructor
        public DBLinesShapePickerBase()
        {
            InitializeComponent();
        }
        #endregion
        #region ProtectedDataMembers
        protected DBLineEndType lineEndType = DBLineEndType.None;
        protected Color penColor = Color.Black;
        #endregion
        #region IPlayShapePicker
        public void OnShapeClick(IShapeInfo shapeInfo)
        {
            if (ShapeClick != null)
                if (shapeInfo != null)
                {
                    // The shape is stored and styled only when ShapeClick has a subscriber and the
                    // shape is non-null, so a click nobody listens to leaves lastShapeInfo
                    // unchanged.
                    lastShapeInfo = shapeInfo;
                    UpdateShapeInfo();
                    ShapeClick(this, new DBSelectedVectorImageInfoEventArgs(shapeInfo));
                }
        }
        protected void UpdateShapeInfo()
        {
            if (lastShapeInfo != null)
            {
                // The defaults mean "not chosen", so None and Black are never copied; picking
                // black after red therefore leaves the stored shape red.
                if (lineEndType != DBLineEndType.None)
                    lastShapeInfo.LineEndType = lineEndType;
                if (penColor != Color.Black)
                    lastShapeInfo.PenColor = penColor;
            }
        }
        public void ResetShapeInfo()
        {
            lineEndType = DBLineEndType.None;
            lastShapeInfo = null;
            penColor = Color.Black;
            // Lets a derived control refresh its colour display after the reset to black.
            OnPenColorChanged();
        }
        #endregion
        #region LineEvents
        protected void lineColorButton_Click(object sender, EventArgs e)
        {
            // The colour comes from the clicked button's BackColor, so the sender must be a
            // DBButton.
            penColor = ((DBButton)sender).BackColor;
            OnPenColorChanged();
            UpdateShapeInfo();
            // Raises the stored shape again so listeners see the new colour; before any shape is
            // picked, the null is ignored by OnShapeClick.
            OnShapeClick(lastShapeInfo);
        }
        virtual protected void OnPenColorChanged()
        {
        }
        protected void lineButton_Click(object sender, EventArgs e) 
        {

            // Curves always get a line end: Arrow when none was chosen, otherwise the chosen type;
            // other shapes keep theirs.
            if (DBGraphicsVectorWorker.IsShapeCurve(((IShapeInfo)sender).ShapeKey))
            {
                ((IShapeInfo)sender).LineEndType = (lineEndType == DBLineEndType.None ? DBLineEndType.Arrow : lineEndType);
            }
            ((IShapeInfo)sender).PenColor = penColor;
            OnShapeClick((IShapeInfo)sender);
        }
        protected void linesEndButton_Click(object sender, EventArgs e)
        {
            // The clicked end button is itself an IShapeInfo, and its LineEndType holds the
            // choice.
            lineEndType = ((IShapeInfo)sender).LineEndType;
            UpdateShapeInfo();
            OnShapeClick(lastShapeInfo);
        }
        virtual public int HeighRequired(int width)
        {
            // -1 means no height is requested; derived controls may override this to compute one
            // for the given width.
            return -1;
        }
        #endregion

    }
}
