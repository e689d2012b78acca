/*
 * Extends IDraw with selection state and modify points: hit testing, listing the points, drawing
 * them, selecting one at a coordinate and moving the selected ones.
 */
using System.Collections.Generic;
using System.Drawing;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// 
    /// Developer note: Interested Contains and DrawSelection methods
    /// 
    /// </summary>
    public interface ISelectableShape : IDraw
    {
        bool Selected { get; set; }
        /// <summary>
        /// Same signature as IAnimationShape.ShapeKey, so a type implementing both interfaces can
        /// satisfy both with one property.
        /// </summary>
        string ShapeKey { get; }
        List<DB2DVector> GetModifyPoints(Size? size);
        List<DB2DVector> GetAxisModifyPoints(Size? size);
        List<DB2DVector> GetSelectedModifyPoints(Size? size);
        /// <summary>
        /// Same signature as ISelectable.Contains, but this interface does not derive from
        /// ISelectable, so implementing one does not satisfy the other.
        /// </summary>
        bool Contains(Size? size, float x, float y);
        bool ForceDraw { get; set; }
        /// <summary>
        /// Matches IAnimationShape.CenterVector, so one property can satisfy both interfaces.
        /// </summary>
        DB2DVector CenterVector { get; set; }

        void DrawSelection(Size? size, Graphics drawingTool);
        void DrawModifyPoint(DB2DVector point, Graphics drawingTool);
        void DrawSelectedModifyPoint(DB2DVector point, Graphics drawingTool);
        bool TrySelectModifyPoint(Size? size, float x, float y, bool ctrlPrressed);
        void UpdateModifyPoints(Size? size);
        void MoveSelectedModifyPoints(Size? size, float dX, float dY, PointF mousePosition, bool useDelta);
    }
}
