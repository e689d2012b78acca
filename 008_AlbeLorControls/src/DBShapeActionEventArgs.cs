using System;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Event data naming the shape that was added or is being removed.
    /// </summary>
    public class DBShapeActionEventArgs : EventArgs
    {
        private ISelectableShape shape;

        public ISelectableShape Shape
        {
            get { return shape; }
        }

        public DBShapeActionEventArgs(ISelectableShape shape)
        {
            this.shape = shape;
        }
    }
}
