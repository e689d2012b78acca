/*
 * Ellipse that reuses the rectangle's center, width, height, fill and outline state and its
 * ComputeVectors bounding box, overriding only drawing and hit-testing. Contains and IsIn both
 * evaluate the normalized ellipse equation. Contains accepts only values within 0.2 of the
 * outline, while IsIn also accepts the whole interior.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DB2DEllipse : DB2DRectangle, ICloneable
    {
        #region Properties

        public override string ShapeKey
        {
            get { return "Ellipse"; }
        }
        #endregion

        #region Constructors
        public DB2DEllipse() : base()
        {
        }

        public DB2DEllipse(DB2DEllipse ellipse)
            : base(ellipse)
        {
        }

        public DB2DEllipse(DB2DVector centerVector, float width, float height) : base(centerVector, width, height) 
        {
        }
        #endregion

        #region Base implements
        public override List<DB2DVector> GetAxisModifyPoints(Size? size)
        {
            return new List<DB2DVector>();
        }

        public override object Clone()
        {
            return new DB2DEllipse(this);
        }

        /// <summary>
        /// Evaluates ((cx - x) / (w/2))^2 + ((cy - y) / (h/2))^2, with the center scaled by
        /// CenterVector.Multiple(size), and hits when the result lies between 0.8 and 1.2. Example:
        /// center (100, 100), width 100, height 50: point (150, 100) gives 1 and is a hit, while
        /// (100, 100) gives 0 and is not.
        /// </summary>
        public override bool Contains(Size? size, float x, float y)
        {
            float delta = 0.2f;

            float rx = 0;
            float ry = 0;
            float width = 0;
            float height = 0;

            ComputeVectors(size, ref rx, ref ry, ref width, ref height);

            double rWidth = height / 2.0f;
            double rHeight = width / 2.0f;

            double rResult = Math.Pow(CenterVector.Multiple(size).VectorX - x, 2.0f) / Math.Pow(rHeight, 2.0f) +
                Math.Pow(CenterVector.Multiple(size).VectorY - y, 2.0f) / Math.Pow(rWidth, 2.0f);

            return rResult >= (1.0f - delta)  && rResult <= (1.0f + delta);
        }

        /// <summary>
        /// Same equation as Contains but with no lower bound, so the interior and the 0.2 band
        /// around the outline both count as inside.
        /// </summary>
        public bool IsIn(Size? size, float x, float y)
        {
            float delta = 0.2f;

            float rx = 0;
            float ry = 0;
            float width = 0;
            float height = 0;

            ComputeVectors(size, ref rx, ref ry, ref width, ref height);

            double rWidth = height / 2.0f;
            double rHeight = width / 2.0f;

            double rResult = Math.Pow(CenterVector.Multiple(size).VectorX - x, 2.0f) / Math.Pow(rHeight, 2.0f) +
                Math.Pow(CenterVector.Multiple(size).VectorY - y, 2.0f) / Math.Pow(rWidth, 2.0f);

            return rResult <= (1.0f + delta);
        }

        /// <summary>
        /// Fills before outlining, so the outline passes are drawn over the fill.
        /// </summary>
        public override void DrawShape(Size? size, Graphics drawingTool, float penZoomValue)
        {
            float rx = 0;
            float ry = 0;
            float width = 0;
            float height = 0;
            
            ComputeVectors(size, ref rx, ref ry, ref width, ref height);

            if (Fill)
            {
                drawingTool.FillEllipse(CurrentBrush, rx, ry, width, height);
            }

            if (Outline)
            {
                for (int i = 0; i < AppearanceInfo.SmoothDepth; i++)
                {
                    drawingTool.DrawEllipse(GetCurrentSmoothPen(size, i, penZoomValue), rx, ry, width, height);
                }
            }
        }
        #endregion
    }
}
