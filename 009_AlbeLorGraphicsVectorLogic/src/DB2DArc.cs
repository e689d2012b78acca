/*
 * Models a circular arc by its center, radius, start angle and sweep in degrees, and handles
 * drawing, hit-testing and dragging its handles. ComputeVectors turns center and radius into a
 * bounding square, either in stored units or scaled to the canvas. DrawShape, UpdateModifyPoints
 * and Contains all build on that square. UpdateModifyPoints places four handles whose indexes
 * MoveSelectedModifyPoint switches on, so the two methods must keep the same order. The point
 * angle and radius used for hit-tests and drags come from the base class's helpers, measured from
 * the center.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    [Serializable]
    public class DB2DArc : DB2DBaseShape
    {
        #region Fields

        /// <summary>
        /// Center of the circle. The copy and value constructors store their own copy, but the
        /// property setter keeps the reference passed in.
        /// </summary>
        DB2DVector centerVector;
        float radius;
        /// <summary>
        /// Start angle in degrees, as Graphics.DrawArc expects; UpdateModifyPoints converts it to
        /// radians, and after a handle drag it may be negative.
        /// </summary>
        float startAngle;
        /// <summary>
        /// Sweep from the start angle, a quarter circle by default. It may be negative; Contains
        /// normalizes that case.
        /// </summary>
        float sweepAngle = 90f;
        
        #endregion

        #region Properties

        public override string ShapeKey
        {
            get { return "Arc"; }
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

        [XmlAttribute]
        public float Radius
        {
            get { return radius; }
            set { radius = value; }
        }

        [XmlAttribute]
        public float StartAngle
        {
            get { return startAngle; }
            set { startAngle = value; }
        }

        [XmlAttribute]
        public float SweepAngle
        {
            get { return sweepAngle; }
            set { sweepAngle = value; }
        }
        #endregion

        #region Constructors
        public DB2DArc()
        {
        }

        /// <summary>
        /// Makes a new center vector, so the copy's center can move without affecting the source.
        /// </summary>
        public DB2DArc(DB2DArc arc)
            : base(arc)
        {
            this.centerVector = new DB2DVector(arc.CenterVector);
            this.radius = arc.Radius;
            this.startAngle = arc.StartAngle;
            this.SweepAngle = arc.SweepAngle;
        }

        public DB2DArc(DB2DVector centerVector, float radius, float startAngle, float sweepAngle)
            :base() 
        {
            this.centerVector = new DB2DVector(centerVector);
            this.radius = radius;
            this.startAngle = startAngle;
            this.sweepAngle = sweepAngle; 
        }
        #endregion

        #region Base implements

        public override string ToString()
        {
            return string.Format("{0}: ({1}, <{2}>)", base.ToString(), CenterVector, Radius);
        }

        /// <summary>
        /// Arcs expose no axis handles, so this list is always empty.
        /// </summary>
        public override List<DB2DVector> GetAxisModifyPoints(Size? size)
        {
            return new List<DB2DVector>();
        }

        /// <summary>
        /// Distance from the arc center to (x, y), found by delegating to the base overload with
        /// this arc's center.
        /// </summary>
        protected virtual float ComputePointRadius(Size? size, float x, float y)
        {
            return ComputePointRadius(size, CenterVector.VectorX, CenterVector.VectorY, x, y);
        }

        /// <summary>
        /// Angle of (x, y) as seen from the arc center; Contains and the angle handles compare it
        /// directly with StartAngle and SweepAngle.
        /// </summary>
        protected virtual float ComputePointAngle(Size? size, float x, float y)
        {
            return ComputePointAngle(size, CenterVector.VectorX, CenterVector.VectorY, x, y);
        }

        /// <summary>
        /// Writes the circle's bounding square (top-left x, y and side) into the ref arguments.
        /// Relative mode keeps stored units. Absolute mode scales x by the canvas width and y by
        /// its height, but scales the radius by the width in both directions, so the arc stays
        /// circular on a non-square canvas; a null size means a factor of 1. Example: center (0.5,
        /// 0.5), radius 0.1 and size 200x100 give x = 80, y = 50 - 20 = 30, width = height = 40.
        /// </summary>
        private void ComputeVectors(Size? size, ref float x, ref float y, ref float width, ref float height)
        {
            switch (VectorsType)
            {
                case DBVectorsType.Relativ:
                    x = CenterVector.VectorX - Radius;
                    y = CenterVector.VectorY - Radius;
                    width = 2 * Radius;
                    height = 2 * Radius;
                    break;
                case DBVectorsType.Absolut:
                    x = (CenterVector.VectorX - Radius) * (size != null ? size.Value.Width : 1);
                    y = CenterVector.VectorY * (size != null ? size.Value.Height : 1) - (Radius) * (size != null ? size.Value.Width : 1);
                    width = 2 * Radius * (size != null ? size.Value.Width : 1);
                    height = 2 * Radius * (size != null ? size.Value.Width : 1);
                    break;
            }

        }

        /// <summary>
        /// Draws the arc once per smoothing pass, each pass with its own pen. Width and height are
        /// floored at 0.05, so a zero or negative radius still passes a small positive size to
        /// DrawArc.
        /// </summary>
        public override void DrawShape(Size? size, Graphics drawingTool, float penZoomValue)
        {
            float x = 0;
            float y = 0;
            float width = 0;
            float height = 0;

            ComputeVectors(size, ref x, ref y, ref width, ref height);

            for (int i = 0; i < AppearanceInfo.SmoothDepth; i++)
            { 
                drawingTool.DrawArc(GetCurrentSmoothPen(size, i, penZoomValue), x, y, (float)Math.Max(0.05f, width), (float)Math.Max(0.05f, height), StartAngle, SweepAngle);
            }
        }

        /// <summary>
        /// Brings an angle into [0, 360) and returns it without storing it. For example -30 % 360 =
        /// -30, plus 360 gives 330, and 725 gives 5. The last % catches a tiny negative remainder
        /// whose sum with 360 rounds to 360 in float, turning it into 0.
        /// </summary>
        public float ModuleAngle(float angle)
        {
            angle %= 360.0f;
            if (angle < 0)
            {
                angle += 360.0f;
            }
            return angle % 360.0f;
        }

        /// <summary>
        /// Hits the arc line only: the point's distance from the center must be within delta of
        /// Radius, and its angle must fall in the swept range. Relative shapes measure with a 1x1
        /// size and a wider tolerance of 0.4; absolute shapes use the real size and 0.01.
        /// </summary>
        public override bool Contains(Size? size, float x, float y)
        {
            float delta = 0.01f;

            float dx = 0;
            float dy = 0;
            float dwidth = 0;
            float dheight = 0;
            ComputeVectors(size, ref dx, ref dy, ref dwidth, ref dheight);

            float pointRadius = 0;
            float pointAngle = 0;
            switch (VectorsType)
            {
                case DBVectorsType.Relativ:
                    delta = 0.4f;
                    pointRadius = ComputePointRadius(new Size(1, 1), x, y);
                    pointAngle = ComputePointAngle(new Size(1, 1), x, y);
                    break;
                case DBVectorsType.Absolut:
                    pointRadius = ComputePointRadius(size, x, y);
                    pointAngle = ComputePointAngle(size, x, y);
                    break;
            }

            // A negative sweep becomes an equal positive sweep that starts at its other end, so
            // only a1 to a1 + angle needs checking. Example: start 30 with sweep -60 gives a1 =
            // -30 and angle 60, and ModuleAngle then makes a1 = 330.
            float a1 = StartAngle;
            float angle = SweepAngle;
            if (angle < 0)
            {
                a1 += angle;
                angle *= -1;
            }
            a1 = ModuleAngle(a1);

            if (Math.Abs(Radius - pointRadius) < delta)
            {
                // The direct range test fails for ranges that wrap past 360; the else branch
                // handles those.
                if (pointAngle >= a1 && pointAngle <= a1 + angle)
                {
                    return true;
                }
                else
                {
                    // Wrapped range: with a1 = 330 and angle 60, a1 + angle = 390 exceeds 360. The
                    // lower bound becomes 330 - 360 = -30 and the upper bound ModuleAngle(390) =
                    // 30, so a point at 10 degrees is a hit.
                    return pointAngle >= ((a1 + angle <= 360) ? ModuleAngle(a1 - 360) : a1 - 360) && pointAngle <= ModuleAngle(a1 + angle);
                }
            }

            return false;
        }

        /// <summary>
        /// Handle layout: 0 at mid-sweep, 1 at the start angle, 2 at the end angle, 3 at the
        /// center. Each handle sits at the box center plus cos t and sin t times the half sizes,
        /// with t in radians. Once the handles exist they are updated in place, so references to
        /// them stay valid.
        /// </summary>
        public override void UpdateModifyPoints(Size? size)
        {
            float x = 0;
            float y = 0;
            float width = 0;
            float height = 0;
            ComputeVectors(size, ref x, ref y, ref width, ref height);

            // A NaN start angle is reset to 90 before it reaches the trigonometry below. The test
            // compares string forms because NaN never equals itself under ==.
            if (StartAngle.ToString() == float.NaN.ToString())
            {
                StartAngle = 90f;
            }

            // (h + r * cos(t))
            float r23vectorX = x + width / 2 + (float)Math.Cos((StartAngle) / 180.0f * Math.PI) * width / 2;
            // Example: x = 80, y = 30, side 40 and start 0 put this handle at (120, 50). With
            // sweep 90 the end handle is at (100, 70), below the center because y grows downward.
            float r23vectorY = y + height / 2 + (float)Math.Sin((StartAngle) / 180.0f * Math.PI) * height / 2;

            float r4vectorX = x + width / 2 + (float)Math.Cos((StartAngle + SweepAngle) / 180.0f * Math.PI) * width / 2;
            float r4vectorY = y + height / 2 + (float)Math.Sin((StartAngle + SweepAngle) / 180.0f * Math.PI) * height / 2;

            float a1vectorX = x + width / 2 + (float)Math.Cos((StartAngle + SweepAngle / 2.0f) / 180.0f * Math.PI) * width / 2;
            float a1vectorY = y + height / 2 + (float)Math.Sin((StartAngle + SweepAngle / 2.0f) / 180.0f * Math.PI) * height / 2;

            if (modifyPoints == null)
            {
                modifyPoints = new List<DB2DVector>();
                modifyPoints.Add(new DB2DVector(a1vectorX, a1vectorY));
                modifyPoints.Add(new DB2DVector(r23vectorX, r23vectorY));
                modifyPoints.Add(new DB2DVector(r4vectorX, r4vectorY));
                modifyPoints.Add(new DB2DVector(x + width / 2, y + height / 2));
            }
            else
            {
                modifyPoints[0].Update(a1vectorX, a1vectorY);
                modifyPoints[1].Update(r23vectorX, r23vectorY);
                modifyPoints[2].Update(r4vectorX, r4vectorY);
                modifyPoints[3].Update(x + width / 2, y + height / 2);
            }
        }

        /// <summary>
        /// Handle 1 sets the start angle, 2 the sweep, 0 the radius and 3 the center. Angles and
        /// radius come from the mouse position, so dX and dY only matter for a delta move of the
        /// center.
        /// </summary>
        public override void MoveSelectedModifyPoint(Size? size, int pointIndex, float dX, float dY, PointF mousePosition, bool useDelta)
        {
            switch (pointIndex)
            {
                case 1:
                    //startAngle
                    float angle = ComputePointAngle(size, mousePosition.X, mousePosition.Y);
                    // If the start is below 90 and the pointer is past 270, the start is stored as
                    // a negative angle (350 becomes -10). Dragging across 0 degrees then changes
                    // the start smoothly instead of jumping round the circle.
                    if (StartAngle < 90 && angle > 270)
                    {
                        StartAngle = -(360f - angle);
                    }
                    else
                    {
                        StartAngle = angle;
                    }
                    break;
                case 2:
                    //sweepAngle
                    float dAngle = ComputePointAngle(size, mousePosition.X, mousePosition.Y) - StartAngle;
                    SweepAngle = dAngle;
                    break;
                case 0:
                    //radius
                    Radius = ComputePointRadius(size, mousePosition.X, mousePosition.Y);
                    // Keeps the radius at 0.01 or more, so it never collapses to zero or turns
                    // negative.
                    if (Radius <= 0.01f)
                    {
                        Radius = 0.01f;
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
                        // Dividing the pixel position by the canvas size stores the center in
                        // relative units; size must be non-null here.
                        CenterVector.Update(mousePosition.X / size.Value.Width, mousePosition.Y / size.Value.Height);
                    }
                    break;
            }
        }

        public override object Clone()
        {
            return new DB2DArc(this);
        }

        /// <summary>
        /// Returns a copy with the start angle turned back 90 degrees.
        /// </summary>
        public override object CloneVertical()
        {
            DB2DArc result = new DB2DArc(this);
            
            result.StartAngle = result.StartAngle - 90f;
            result.ModuleAngle(result.StartAngle);
            return result;
        }

        /// <summary>
        /// Returns a copy with the start angle turned forward 90 degrees.
        /// </summary>
        public override object CloneHorizontal()
        {
            DB2DArc result = new DB2DArc(this);
            
            result.StartAngle = result.StartAngle + 90f;
            result.ModuleAngle(result.StartAngle);
            return result;
        }

        #endregion
    }
}
