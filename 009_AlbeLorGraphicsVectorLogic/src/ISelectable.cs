/*
 * Pairs a hit test at x and y, for an optional size, with drawing a selection.
 */
using System.Drawing;

namespace AlbeLor.GraphicsVectorLogic
{
    public interface ISelectable
    {
        bool Contains(Size? size, float x, float y);

        void DrawSelection(Size? size, Graphics drawingTool);
    }
}
