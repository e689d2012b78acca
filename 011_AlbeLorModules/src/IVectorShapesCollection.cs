/*
 * A mutable collection of selectable shapes, with a point lookup (optionally given a size), add
 * and remove calls, and Invalidate for refreshing after changes.
 */
using System.Collections.Generic;
using System.Drawing;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Modules
{
    public interface IVectorShapesCollection
    {
        List<ISelectableShape> Shapes { get; }
        ISelectableShape FindShape(Size? size, float x, float y);
        void AddShape(ISelectableShape shape);
        void RemoveShape(ISelectableShape shape);
        void Invalidate();
    }
}
