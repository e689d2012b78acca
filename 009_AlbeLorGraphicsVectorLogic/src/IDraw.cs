using System.Drawing;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Draw takes an optional size. One overload has no pen zoom value.
    /// </summary>
    public interface IDraw
    {
        void Draw(Size? size, Graphics drawingTool, float penZoomValue);
        void Draw(Size? size, Graphics drawingTool);

        void Invalidate();

        /// <summary>
        /// Holds the drawing level or (may be used as lauer) level in which shape is drawn
        /// </summary>
        int LayerLevel { get; set; }
        bool IsPrinting { get; set; }
    }
}
