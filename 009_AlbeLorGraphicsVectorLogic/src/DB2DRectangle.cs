/*
 * Axis-aligned rectangle stored as a center with width and height; the ellipse also builds on it.
 * ComputeVectors turns that into a top-left corner and size, in stored units or scaled by the
 * canvas size, and drawing, hit-testing and handle placement all use it. UpdateModifyPoints lays
 * out four handles whose indexes MoveSelectedModifyPoint handles, so both must keep the same
 * order. Resizing is symmetric around the center.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    [Serializable]
    public class DB2DRectangle : DB2DBaseShape
    {
        #region Fields

        /// <summary>
        /// Starts as DB2DVector.Empty; IsEmpty checks it together with Width.
        /// </summary>
        private DB2DVector centerVector = DB2DVector.Empty;
        float width;
        float height;
        bool outline = true, fill = false;
        #endregion

        #region Properties
        public override string ShapeKey
        {
            get { return "Rectangle"; }
        }

        public override DB2DVector CenterVector
        {
            get
            {
                return centerVector;
            }
            set
            {
                centerVector = value;
            }
        }


        [
            XmlAttribute
        ]
        public float Width
        {
            get { return width; }
            set { width = value; }
        }

        [
            XmlAttribute
        ]
        public float Height
        {
            get { return height; }
            set { height = value; }
        }

        [
            XmlAttribute
        ]
        public bool Outline
        {
            get { return outline; }
            set { outline = value; }
        }

        [
            XmlAttribute
        ]
        public bool Fill
        {
            get { return fill; }
            set { fill = value; }
        }
        #endregion

        #region Constructors

        public DB2DRectangle()
        {
        }

        public DB2DRectangle(DB2DRectangle rectangle)
            : base(rectangle)
        {
            centerVector = new DB2DVector(rectangle.CenterVector);
            this.width = rectangle.Width;
            this.height = rectangle.Height;
            this.outline = rectangle.outline;
            this.fill = rectangle.fill;
        }

        public DB2DRectangle(DB2DVector centerVector, float width, float height) : base()
        {
            // Passes a new vector through the property setter, so the caller's vector is not
            // shared.
            CenterVector = new DB2DVector(centerVector);
            this.width = width;
            this.height = height;
        }

        #endregion

        #region Base implements

        public override string ToString()
        {
            return string.Format("{0}: ({1}, <{2}, {3}>)", base.ToString(), CenterVector, Width, Height);
        }

        /// <summary>
        /// Rectangles have no axis handles, so this list is always empty.
        /// </summary>
        public override List<DB2DVector> GetAxisModifyPoints(Size? size)
        {
            return new List<DB2DVector>();
        }

        public override void DrawShape(Size? size, Graphics drawingTool, float penZoomValue)
        {
            float rx = 0;
            float ry = 0;
            float width = 0;
            float height = 0;

            ComputeVectors(size, ref rx, ref ry, ref width, ref height);

            if (Fill)
            {
                drawingTool.FillRectangle(CurrentBrush, rx, ry, width, height);
            }

            if (Outline)
            {
                for (int i = 0; i < AppearanceInfo.SmoothDepth; i++)
                {
                    drawingTool.DrawRectangle(GetCurrentSmoothPen(size, i, penZoomValue), rx, ry, width, height);
                }
            }
        }

        /// <summary>
        /// Turns center and size into top-left and size. Relative mode keeps stored units. Absolute
        /// mode multiplies x values by the canvas width and y values by its height, and needs a
        /// non-null size. Example: center (0.5, 0.5), width 0.2, height 0.4 and size 200x100 give
        /// rx = 80, ry = 30, width = 40, height = 40.
        /// </summary>
        protected void ComputeVectors(Size? size, ref float rx, ref float ry, ref float width, ref float height)
        {
            switch (VectorsType)
            {
                case DBVectorsType.Relativ:
                    rx = CenterVector.VectorX - Width / 2.0f;
                    ry = CenterVector.VectorY - Height / 2.0f;
                    width = Width;
                    height = Height;
                    break;
                case DBVectorsType.Absolut:
                    rx = (CenterVector.VectorX - Width / 2.0f) * size.Value.Width;
                    ry = (CenterVector.VectorY - Height / 2.0f) * size.Value.Height;

                    width = Width * size.Value.Width;
                    height = Height * size.Value.Height;
                    break;
            }

        }

        /// <summary>
        /// Hits only the border: the point must be within 3 units of one of the four edge lines and
        /// inside the rectangle grown by 3 on every side. The tolerance is the same in both modes.
        /// Example with rx 80, ry 30 and size 40x40: (81, 50) hits the left edge, (100, 50) in the
        /// middle misses, and (81, 200) is near the left edge line but outside the grown box.
        /// </summary>
        public override bool Contains(Size? size, float x, float y)
        {
            int delta = 3;

            float rx = 0;
            float ry = 0;
            float width = 0;
            float height = 0;
            ComputeVectors(size, ref rx, ref ry, ref width, ref height);

            RectangleF absolutedRect = new RectangleF(rx - delta, ry - delta, width + 2 * delta, height + 2 * delta);

            return ((Math.Abs(rx - x) < delta || Math.Abs(ry - y) < delta ||
                Math.Abs(rx + width - x) < delta || Math.Abs(ry + height - y) < delta)
                && absolutedRect.Contains(x, y));
        }

        /// <summary>
        /// Handle order: 0 middle of the right edge, 1 middle of the bottom edge, 2 bottom-right
        /// corner, 3 center. Once created, the handle objects are updated in place.
        /// </summary>
        public override void UpdateModifyPoints(Size? size)
        {
            float rx = 0;
            float ry = 0;
            float width = 0;
            float height = 0;
            ComputeVectors(size, ref rx, ref ry, ref width, ref height);

            if (modifyPoints == null)
            {
                modifyPoints = new List<DB2DVector>();
                modifyPoints.Add(new DB2DVector(rx + width, ry + height / 2.0f));
                modifyPoints.Add(new DB2DVector(rx + width / 2.0f, ry + height));
                modifyPoints.Add(new DB2DVector(rx + width, ry + height));
                modifyPoints.Add(new DB2DVector(rx + width / 2.0f, ry + height / 2.0f));
            }
            else
            {
                modifyPoints[0].Update(rx + width, ry + height / 2.0f);
                modifyPoints[1].Update(rx + width / 2.0f, ry + height);
                modifyPoints[2].Update(rx + width, ry + height);
                modifyPoints[3].Update(rx + width / 2.0f, ry + height / 2.0f);
            }
        }

        /// <summary>
        /// Handles 0 to 2 resize and handle 3 moves the center. Pixel deltas are divided by the
        /// canvas size to become relative, then doubled: the center stays fixed, so an edge moving
        /// dX pixels means the whole width grows by 2·dX. Example: canvas width 200 and dX 10 add
        /// 0.1 to Width, which is 20 pixels. Sizes stay at 0.01 or more, and size must be non-null.
        /// </summary>
        public override void MoveSelectedModifyPoint(Size? size, int pointIndex, float dX, float dY, PointF mousePosition, bool useDelta)
        {
            switch (pointIndex)
            {
                case 0:
                    Width = Width + dX * (1.0f / size.Value.Width) * 2.0f;
                    if (Width <= 0.01f)
                    {
                        Width = 0.01f;
                    }
                    break;
                case 1:
                    Height = Height + dY * (1.0f / size.Value.Height) * 2.0f;
                    if (Height <= 0.01f)
                    {
                        Height = 0.01f;
                    }
                    break;
                case 2:
                    Width = Width + dX * (1.0f / size.Value.Width) * 2.0f;
                    if (Width <= 0.01f)
                    {
                        Width = 0.01f;
                    }
                    Height = Height + dY * (1.0f / size.Value.Height) * 2.0f;
                    if (Height <= 0.01f)
                    {
                        Height = 0.01f;
                    }
                    break;
                case 3:
                    //Center Point
                    if (useDelta)
                    {
                        CenterVector.Increase(size, dX, dY);
                    }
                    else
                    {
                        // Dividing the pixel position by the canvas size gives the new relative
                        // center.
                        CenterVector.Update(mousePosition.X / size.Value.Width, mousePosition.Y / size.Value.Height);
                    }
                    break;
            }
        }

        public override object Clone()
        {
            return new DB2DRectangle(this);
        }

        /// <summary>
        /// A rectangle mirrored about its own center is unchanged, so both mirror clones are plain
        /// copies.
        /// </summary>
        public override object CloneVertical()
        {
            DB2DRectangle result = (DB2DRectangle)this.Clone();
            return result;
        }

        public override object CloneHorizontal()
        {
            DB2DRectangle result = (DB2DRectangle)this.Clone();
            return result;
        }

        /// <summary>
        /// Returns a new default rectangle on each call, so callers may modify it.
        /// </summary>
        public static DB2DRectangle Empty
        {
            get
            {
                return new DB2DRectangle();
            }
        }

        /// <summary>
        /// True when the center is empty and Width is zero; Height is not checked.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return CenterVector.IsEmpty && Width == 0;
            }
        }

        #endregion
    }
}
