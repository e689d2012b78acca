/*
 * Base for the plays shape pickers: it holds the last picked shape and raises ShapeClick and
 * HeightRequired for its container. Derived pickers call OnShapeClick for each pick and
 * OnHeightRequired when their content needs a new height, and they override ResetShapeInfo to
 * clear their child pickers.
 */
using AlbeLor.GraphicsVectorLogic;
using System;
using System.Windows.Forms;
namespace AlbeLor.Controls
{
    [System.ComponentModel.DefaultEvent("ShapeClick")]
    public partial class DBPlaysShapesPickerControlBase : UserControl, IPlaysShapePicker
    {
        /// <summary>
        /// Last shape raised through ShapeClick; derived pickers also set it directly.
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
        #region IPlayShapePicker
        public void OnShapeClick(IShapeInfo shapeInfo)
        {
            // Without a subscriber the shape is not stored. Unlike the lines base, a null shape is
            // still raised.
            if (ShapeClick != null)
            {
                lastShapeInfo = shapeInfo;
                ShapeClick(this, new DBSelectedVectorImageInfoEventArgs(shapeInfo));
            }
        }

        /// <summary>
        /// Works like the single-argument overload, but the event args also carry the composite
        /// shape.
        /// </summary>
        public void OnShapeClick(IShapeInfo shapeInfo, DB2DVectorCompositeShapeBase shape)
        {
            if (ShapeClick != null)
            {
                lastShapeInfo = shapeInfo;
                ShapeClick(this, new DBSelectedVectorImageInfoEventArgs(shapeInfo, shape));
            }
        }
        #endregion
        #region Constructor/Destructor
        public DBPlaysShapesPickerControlBase()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Does nothing here; derived pickers override it to reset their child pickers.
        /// </summary>
        public virtual void ResetShapeInfo()
        {
        }
    }
}
