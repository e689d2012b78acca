/*
 * Turns a list of control points into a smooth, drawable path and moves an animated marker along
 * it, with optional pauses between segments. The base curve code is driven at a fixed width of
 * 1000 and then scaled to the real size. The per-segment compute builds each piece from Hermite
 * cubics and stores it in the shared segmentsF and segmentsI lists. A parallel collection holds
 * one animation-info entry per segment, and point edits keep it in step. For playback, the cached
 * flat point list and the carry-over distance in lastOverPass turn a speed into the next or
 * previous point index. SegmentF and SegmentI are point lists that skip repeated or near-duplicate
 * points as they are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using AlbeLor.Global;
using AlbeLor.Global.Diagnostics;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DBAnimationCurve : DB2DFergusonCurve
    {
        public DBAnimationCurve() : base() { }
        public DBAnimationCurve(AlbeLor.Global.DBLineType lineType, DBLineEndType lineEndType)
            : base(lineType, lineEndType)
        { }

        public DBAnimationCurve(DB2DCurveBase curve)
            : base(curve)
        { }
        public DBAnimationCurve(DB2DCurveBase curve, DB2DVectorCollection points)
            : base(curve, points)
        { }
        public DBAnimationCurve(DB2DVectorCollection points)
            : base(points)
        { }   

        public override DBVectorsType VectorsType
        {
            get
            {
                // Reports the absolute vector type to callers that read VectorsType.
                return DBVectorsType.Absolut;
            }
        }

        /// <summary>
        /// Distance left over past the target on the last step; the next step starts from it so the
        /// overall pace stays steady. The forward and backward walks share it, and Invalidate
        /// resets it.
        /// </summary>
        float lastOverPass = 0;

        /// <summary>
        /// Cached flattened point list; the animation walks use this field directly, so it is only
        /// valid after AllPointsF has filled it.
        /// </summary>
        List<PointF> allPoints;
        public override List<PointF> AllPointsF
        {
            get
            {
                if (allPoints == null)
                {
                    allPoints = base.AllPointsF;
                }

                return allPoints;
            }            
        }

        DBAnimationInfoCollection animationInfos;

        [XmlArrayItem("Info")]
        public DBAnimationInfoCollection AnimationInfos
        {
            get { return animationInfos; }
            set { animationInfos = value; }
        }

        /// <summary>
        /// Animation info is indexed by segment, so the selected segment index picks the entry; -1
        /// means nothing is selected and gives null.
        /// </summary>
        public DBCurveAnimationInfo SelectedAnimationInfo
        {
            get
            {
                if (SelectedSegmentIndex == -1)
                    return null;

                return AnimationInfos[SelectedSegmentIndex];
            }            
        }

        public override void UpdateModifyPoints(Size? size)
        {
            base.UpdateModifyPoints(size);

            // Keeps the last modify point but hides it.
            if (modifyPoints.Count > 0)
                modifyPoints[modifyPoints.Count - 1].Visible = false;
        }

        protected override void Compute(Size? size, DB2DVectorCollection points)
        {
            DBDebugTimeWatcher watcher = new DBDebugTimeWatcher();

            // The base computes at a fixed width of 1000 and a height set by the playground aspect
            // ratio. With ScaleX 4 and ScaleY 3 the height is 1000/4*3 = 750, so the curve shape
            // does not depend on the requested size.
            base.Compute(new Size(1000, 1000 / DBCurrent.Settings.Modules.PlayGroundScaleX.Value * DBCurrent.Settings.Modules.PlayGroundScaleY.Value), points);

            // The infos are padded to at least one per computed segment and never trimmed here, so
            // indexing by segment index stays in range.
            if (animationInfos == null)
                animationInfos = new DBAnimationInfoCollection();

            while(animationInfos.Count < segmentsF.Count)
            {
                animationInfos.Add(new DBCurveAnimationInfo());
            }

            watcher.WriteLine(string.Format("Curve: {0}, PointsCount: {1}", ShapeKey, Points.Count), "CurveComputing");

            // Scales the size-1000 result down to the real width; size must have a value here.
            // With width 500, k is 0.5 and a point (200, 100) becomes (100, 50); integer points
            // are rounded after scaling.
            float k = (size.Value.Width / 1000.0f);
            foreach (SegmentF segment in segmentsF)
            {
                for (int counter = 0; counter < segment.Count; counter++)
                    segment[counter] = new PointF(segment[counter].X * k, segment[counter].Y * k);
            }
            foreach (SegmentI segment in segmentsI)
            {
                for (int counter = 0; counter < segment.Count; counter++)
                    segment[counter] = new Point((int)Math.Round(segment[counter].X * k, 0), (int)Math.Round(segment[counter].Y * k, 0));
            }
        }

        protected override void Compute(Size? size, int indexSegment)
        {
            // Works out four neighbouring control points. For an index of 2 or more, the segment
            // runs from Points[i-1] to Points[i], with Points[i-2] and Points[i+1] shaping the
            // tangents.
            PointF P0 = new PointF(0, 0), P1 = new PointF(0, 0), P2 = new PointF(0, 0), P3 = new PointF(0, 0);
            if (Points.Count > 0)
                P0 = Points[0].Multiple(size).PointF;
            if (Points.Count > 1)
                P1 = Points[1].Multiple(size).PointF;
            if (Points.Count > 2)
                P2 = Points[2].Multiple(size).PointF;
            if (Points.Count > 3)
                P3 = Points[3].Multiple(size).PointF;

            if (indexSegment > 2)
                P0 = Points[indexSegment - 2].Multiple(size).PointF;
            if (indexSegment > 1)
                P1 = Points[indexSegment - 1].Multiple(size).PointF;
            
            P2 = Points[indexSegment].Multiple(size).PointF;
            
            if (Points.Count > indexSegment + 1)
                P3 = Points[indexSegment + 1].Multiple(size).PointF;

            // The first segment has no point before it, so Points[0] is used twice and the piece
            // runs from Points[0] to Points[1].
            if (indexSegment == 0 && Points.Count > 2)
            {
                P0 = Points[0].Multiple(size).PointF;
                P1 = Points[0].Multiple(size).PointF;
                P2 = Points[1].Multiple(size).PointF;
                P3 = Points[2].Multiple(size).PointF;
            }

            SegmentF newSegmentF = new SegmentF();
            SegmentI newSegmentI = new SegmentI();

            List<PointF> newPoints = new List<PointF>();
            PointF T;

            T = new PointF(0, 0);
            T = ComputeTangentVector(P0, P1, P2, 2);
            // newPoints holds start, start tangent point, end and end tangent point. The formula
            // below uses the tangents as differences from their own endpoints.
            newPoints.Add(P1);
            newPoints.Add(T);

            T = ComputeTangentVector(P1, P2, P3, 2);
            newPoints.Add(P2);
            // On the last point the end tangent point equals the end point, so the end tangent
            // term is zero and the curve arrives with no end slope.
            if (indexSegment == Points.Count - 1)
                newPoints.Add(P2);
            else
                newPoints.Add(T);

            PointF newPoint = new PointF(0, 0);
            
            Point newPointF = new Point(0, 0);

            PointF fPoint = newPoints[0];
            PointF sPoint = newPoints[2];

            float pointsDistance = (float)Math.Sqrt((sPoint.X - fPoint.X) * (sPoint.X - fPoint.X) + (sPoint.Y - fPoint.Y) * (sPoint.Y - fPoint.Y));

            newSegmentF.Add(fPoint);
            newSegmentI.Add(new Point((int)fPoint.X, (int)fPoint.Y));

            // A zero-length piece is only stored when the previous point equals this one, as a
            // two-point entry. Any other zero-length case returns without touching the segment
            // slot.
            if (pointsDistance == 0)
            {
                if (indexSegment > 0 && Points.Count >= 2 && Points[indexSegment - 1].Equals(Points[indexSegment]))
                {
                    newSegmentF.Add(newSegmentF[0]);
                    newSegmentI.Add(newSegmentI[0]);

                    if (segmentsF.Count <= indexSegment)
                        segmentsF.Add(newSegmentF);
                    else
                        segmentsF[indexSegment] = newSegmentF;

                    if (segmentsI.Count <= indexSegment)
                        segmentsI.Add(newSegmentI);
                    else
                        segmentsI[indexSegment] = newSegmentI;
                }
                return;
            }

            // The parameter increment is the inverse of distance*Precision*4, so longer pieces get
            // more samples. If Precision were 0.1 and the distance 50, the step is 20, t grows by
            // 0.05 and about 21 samples are taken.
            float step = pointsDistance * Precision * 4f;
            float stepCount = 1f / step;
            float t0;
            float x;
            float y;
            float t = 0;

            while (t <= 1.0)
            {
                // These are the cubic Hermite basis weights. At t=0, co1 is 1 and the others are
                // 0, which gives the start point. At t=1, co2 is 1, which gives the end point.
                t0 = t * t * t;
                float co1 = 2 * t0 - 3 * (t * t) + 1;
                float co2 = -2 * t0 + 3 * (t * t);
                float co3 = t0 - 2 * (t * t) + t;
                float co4 = t0 - (t * t);

                x = newPoints[0].X * co1 + newPoints[2].X * co2 + (newPoints[1].X - newPoints[0].X) * co3 + (newPoints[3].X - newPoints[2].X) * co4;
                y = newPoints[0].Y * co1 + newPoints[2].Y * co2 + (newPoints[1].Y - newPoints[0].Y) * co3 + (newPoints[3].Y - newPoints[2].Y) * co4;

                newPoint.X = x;
                newPoint.Y = y;

                newPointF.X = (int)x;
                newPointF.Y = (int)y;

                // The integer list drops only exact repeats, while the float list drops points
                // within Precision of the previous one. Only accepted float points add their step
                // to LineLength.
                newSegmentI.AddUniquePoint(newPointF);
                if (newSegmentF.AddNearPoint(newPoint, Precision))
                    newSegmentF.LineLength += new DB2DVector(newSegmentF[newSegmentF.Count - 2]).GetDistance(newPoint);

                t += stepCount;
            }
            
            // Float stepping may stop short of t=1, so the exact end point is added unless it is
            // already within Precision.
            if (newSegmentF.AddNearPoint(sPoint, Precision))
            {
                if (newSegmentF.Count > 0)
                    newSegmentF.LineLength += new DB2DVector(newSegmentF[newSegmentF.Count - 1]).GetDistance(sPoint);
            }

            newPointF.X = (int)sPoint.X;
            newPointF.Y = (int)sPoint.Y;

            newSegmentI.AddUniquePoint(newPointF);

            // Writes into the slot for this index, or appends when the list is still shorter, so
            // segments can be built in order from zero.
            if (segmentsF.Count <= indexSegment)
                segmentsF.Add(newSegmentF);
            else
                segmentsF[indexSegment] = newSegmentF;

            if (segmentsI.Count <= indexSegment)
                segmentsI.Add(newSegmentI);
            else
                segmentsI[indexSegment] = newSegmentI;
        }

        public override void AppendPoint(Size? size, PointF newPoint)
        {
            base.AppendPoint(size, newPoint);

            AppendAnimationInfo();
        }

        public override void AppendPoint(Size? size, Point newPoint)
        {
            base.AppendPoint(size, newPoint);

            AppendAnimationInfo();
        }

        private void AppendAnimationInfo()
        {
            // A segment needs two points, so no info is added for the first point. Each new
            // segment copies the last info's settings.
            if (Points.Count > 1)
            {
                if (animationInfos == null)
                    animationInfos = new DBAnimationInfoCollection();
                if (animationInfos.Count >= 1)
                    animationInfos.Add((DBCurveAnimationInfo)animationInfos[animationInfos.Count - 1].Clone());
                else
                    animationInfos.Add(new DBCurveAnimationInfo());
            }
        }

        public override void InsertPoint(Size? size, Point newPoint, int index)
        {
            base.InsertPoint(size, newPoint, index);

            InsertAnimationInfo(index);
        }

        private void InsertAnimationInfo(int index)
        {
            // An inserted segment inherits a copy of the info before it, or a default at position
            // 0. animationInfos must already exist.
            if (index > 0)
                animationInfos.Insert(index, (DBCurveAnimationInfo)animationInfos[index - 1].Clone());
            else
                animationInfos.Insert(index, new DBCurveAnimationInfo());
        }
        
        public override void Invalidate()
        {
            base.Invalidate();
            // Drops the cached flat points and the leftover distance so both are rebuilt from the
            // new geometry.
            allPoints = null;
            lastOverPass = 0;
        }

        #region Animaion

        int currentFrmesPosition;
        int lastSegmentIndex;
        bool segmentIndexChanged = true;

        /// <summary>
        /// Call this before replaying. It makes the first GetPointSpeed call treat its segment as
        /// newly entered and apply that segment's wait.
        /// </summary>
        public void ResetAnimation()
        {
            currentFrmesPosition = 0;
            segmentIndexChanged = true;
            lastSegmentIndex = 0;
        }

        public float GetPointSpeed(int currentFrameIndex, int animationIndex)
        {
            int counter = 0;
            int segmentFIndex = 0;
            // Finds the segment holding animationIndex through running totals of the segment
            // counts. With counts 5 and 7, index 6 gives totals 5 and 12, so it is segment 1. If
            // no total exceeds the index, segment 0 is used.
            foreach (SegmentF segmentF in segmentsF)
            {
                counter += segmentF.Count;
                if (counter > animationIndex)
                {
                    segmentFIndex = segmentsF.IndexOf(segmentF);
                    break;
                }
            }

            int fraimWaitCount = animationInfos[segmentFIndex].FraimsWaitCount;

            if (lastSegmentIndex != segmentFIndex)
                segmentIndexChanged = true;

            // After entering a new segment, the speed stays 0 until the frame reaches the last
            // moving frame plus FraimsWaitCount. If the marker last moved at frame 10 and the wait
            // is 5, frames 11 to 14 return 0 and frame 15 moves. lastSegmentIndex is not updated
            // while waiting.
            if (segmentIndexChanged && currentFrameIndex < currentFrmesPosition + fraimWaitCount)
                return 0;

            segmentIndexChanged = false;

            currentFrmesPosition = currentFrameIndex;
            lastSegmentIndex = segmentFIndex;

            // Once the wait is over, the speed is a constant 3 distance units per frame.
            return 3f;
        }

        public int GetNextAnimationIndex(int currentFrameIndex, int animationIndex)
        {
            float speed = GetPointSpeed(currentFrameIndex, animationIndex);
            return GetNextAnimationIndex(speed, currentFrameIndex, animationIndex);
        }

        public int GetPreviousAnimationIndex(int currentFrameIndex, int animationIndex)
        {
            float speed = GetPointSpeed(currentFrameIndex, animationIndex);
            return GetPreviousAnimationIndex(speed, currentFrameIndex, animationIndex);
        }

        public int GetNextAnimationIndex(float speed, int currentIndex, int animationIndex)
        {
            // A speed of 0 gives -1, which GetPointSpeed produces while the marker is held at a
            // segment start.
            if (speed == 0)
                return -1;

            int result = animationIndex;
            
            // Reading AllPointsF here fills the allPoints cache that the loop reads directly.
            if (animationIndex < AllPointsF.Count)
            {
                double distanceCounter = lastOverPass;

                float distanceX = AllPointsF[animationIndex].X;
                float distanceY = AllPointsF[animationIndex].Y;

                // Adds up the path distance from the current index; the first pass adds 0. Each
                // point passed moves result one step. With speed 3, no carry and points 1 apart,
                // the total reaches 3 after three points, so the result is index+3 and the carry
                // is 0.
                for (int counter = animationIndex; counter < AllPointsF.Count; counter++)
                {
                    distanceCounter += Math.Sqrt(Math.Pow(allPoints[counter].X - distanceX, 2) + Math.Pow(allPoints[counter].Y - distanceY, 2));                    

                    if (distanceCounter >= speed)
                    {
                        lastOverPass = (float)distanceCounter - speed;
                        break;
                    }
                    else
                    {
                        distanceX = allPoints[counter].X;
                        distanceY = allPoints[counter].Y;
                        result++;
                        // The result is capped at the last point, so the marker stops at the
                        // curve's end.
                        if (result >= AllPointsF.Count - 1)
                            return AllPointsF.Count - 1;
                    }
                }
            }
            else
            {
                result = AllPointsF.Count - 1;
            }

            return result;
        }

        public int GetPreviousAnimationIndex(float speed, int currentIndex, int animationIndex)
        {
            if (speed == 0)
                return -1;

            int result = animationIndex;

            if (animationIndex >= 0)
            {
                double distanceCounter = lastOverPass;

                float distanceX = AllPointsF[animationIndex].X;
                float distanceY = AllPointsF[animationIndex].Y;

                // Mirrors the forward walk toward index 0, using the same carry-over distance, and
                // is capped at 0.
                for (int counter = animationIndex; counter >= 0; counter--)
                {
                    distanceCounter += Math.Sqrt(Math.Pow(allPoints[counter].X - distanceX, 2) + Math.Pow(allPoints[counter].Y - distanceY, 2));

                    if (distanceCounter >= speed)
                    {
                        lastOverPass = (float)distanceCounter - speed;
                        break;
                    }
                    else
                    {
                        distanceX = allPoints[counter].X;
                        distanceY = allPoints[counter].Y;
                        result--;
                        if (result <= 0)
                            return 0;
                    }
                }
            }
            else
            {
                result = 0;
            }

            return result;
        }

        #endregion

        public override void DrawShape(Size? size, Graphics drawingTool, float penZoomValue)
        {
            if (segmentsF.Count > 0 && AllPointsF.Count > 0)
            {
                Pen newCurrentPen = GetCurrentSmoothPen(size, 0, penZoomValue);

                // Each segment's first point is skipped and joined from the previous segment's
                // last drawn point, so the whole path is one unbroken polyline starting at the
                // first flattened point.
                PointF lastPoint = AllPointsF[0];

                foreach (SegmentF segment in segmentsF)
                {
                    for (int counter = 0; counter < segment.Count - 1; counter++)
                    {
                        drawingTool.DrawLine(newCurrentPen, lastPoint, segment[counter + 1]);
                        lastPoint = segment[counter + 1];
                    }
                }
            }
        }

        /// <summary>
        /// Counts the points in segments 0 to segmentIndex inclusive, capped at the last segment.
        /// With counts 5, 7 and 4, index 1 gives 12, index 10 gives 16 and a negative index gives
        /// 0.
        /// </summary>
        public int GetSegmentsFCountToIndex(int segmentIndex)
        {
            if (segmentIndex >= 0)
            {
                int result = 0;
                for (int counter = 0; counter <= Math.Min(segmentIndex, segmentsF.Count - 1); counter++)
                {
                    result += segmentsF[counter].Count;
                }
                return result;
            }
            return 0;
        }
    }

    /// <summary>
    /// A list of float points for one curve piece, plus its accumulated length, which is not
    /// serialized.
    /// </summary>
    public class SegmentF : List<PointF>
    {
        private double lineLength = 0;
        [XmlIgnore]
        public double LineLength
        {
            get { return lineLength; }
            set { lineLength = value; }
        }

        public bool AddUniquePoint(PointF point)
        {
            PointF lastPoint = PointF.Empty;

            if (Count > 0)
                lastPoint = this[Count - 1];

            // An empty last point, (0, 0), counts like an empty list, so a point after (0, 0) is
            // always added, even another (0, 0).
            if (!lastPoint.IsEmpty)
            {
                if (lastPoint.X != point.X || lastPoint.Y != point.Y)
                {
                    Add(point);
                    return true;
                }
            }
            else
            {
                Add(point);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds the point unless DB2DVector.IsNear says it is within precision of the current last
        /// point. It returns whether the point was added, so callers can update the length.
        /// </summary>
        public bool AddNearPoint(PointF point, float precision)
        {
            DB2DVector lastPoint = null;

            if (Count > 0)
                lastPoint = new DB2DVector(this[Count - 1]);

            if (lastPoint != null)
            {
                if (!lastPoint.IsNear(point, precision))
                {
                    Add(point);
                    return true;
                }
            }
            else
            {
                Add(point);
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// A list of integer points for one curve piece that skips exact repeats of the last point.
    /// </summary>
    public class SegmentI : List<Point>
    {
        public bool AddUniquePoint(Point point)
        {
            Point lastPoint = Point.Empty;

            if (Count > 0)
                lastPoint = this[Count - 1];

            if (!lastPoint.IsEmpty)
            {
                if (lastPoint.X != point.X || lastPoint.Y != point.Y)
                {
                    Add(point);
                    return true;
                }
            }
            else
            {
                Add(point);
                return true;
            }

            return false;
        }

        public bool AddUniquePoint(PointF pointF)
        {
            // Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4, unlike the
            // truncating casts used in Compute.
            Point point = new Point(Convert.ToInt32(pointF.X), Convert.ToInt32(pointF.Y));
            Point lastPoint = Point.Empty;

            if (Count > 0)
                lastPoint = this[Count - 1];

            // As in the other overloads, a last point of (0, 0) lets any next point through.
            if (!lastPoint.IsEmpty)
            {
                if (lastPoint.X != point.X || lastPoint.Y != point.Y)
                {
                    Add(point);
                    return true;
                }
            }
            else
            {
                Add(point);
                return true;
            }

            return false;
        }
    }
}
