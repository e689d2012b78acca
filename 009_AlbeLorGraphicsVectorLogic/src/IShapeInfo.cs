using System.Linq;
using System.Drawing;
using AlbeLor.Global;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Key, group, line style, colour and shape data of a stored vector shape.
    /// </summary>
    public interface IShapeInfo
    {
        string ShapeKey { get; set; }
        DBVectorShapeGroup ShapeGroup { get; set; }

        /// <summary>
        /// Stores line type for shapes which is composed from lines. Line type may be
        /// used as line pattern - dash, solid, twiddle.
        /// </summary>
        DBLineType LineType { get; set; }

        DBLineEndType LineEndType { get; set; }

        /// <summary>
        /// Stores color of a vector shape structure. Color is stored and used to drawing in
        /// playgrounds drawing area.
        /// </summary>
        Color PenColor { get; set; }

        DB2DVectorCompositeShapeBase Shape { get; set; }

        /// <summary>
        /// Flag that marks the shape as needing a reset.
        /// </summary>
        bool IsVectorShapeResetNeeded { get; set; }
    }
}
