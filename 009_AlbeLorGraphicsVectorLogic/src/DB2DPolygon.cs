/*
 * Closed polygon whose vertices live in a DB2DVectorCollection, with optional fill and outline.
 * Drawing converts the vertices to points for the current size and vectors type, and hit-testing
 * walks each edge as a DB2DLine. UpdateModifyPoints builds one handle per vertex plus a last
 * centroid handle. MoveSelectedModifyPoint relies on that layout: any other index moves one
 * vertex, the last moves them all. AddPoint and InsertPoint clear the handle list so it is rebuilt
 * with the new count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    [Serializable]
    public class DB2DPolygon : DB2DBaseShape, IPoints
    {
        #region Fields

        /// <summary>
        /// Created on first access through Points, so Points never returns null.
        /// </summary>
        private DB2DVectorCollection points;
        /// <summary>
        /// Polygons are outlined and unfilled by default.
        /// </summary>
        bool outline = true, fill = false;
        #endregion

        #region Properties

        public override string ShapeKey
        {
            get { return "Polygon"; }
        }

        [XmlArrayItem("Point")]
        public DB2DVectorCollection Points
        {
            get
            {
                if (points == null)
                {
                    points = new DB2DVectorCollection();
                }
                return points;
            }
            set
            {
                points = value;
            }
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
        public DB2DPolygon()
        {
        }

        /// <summary>
        /// Copies the flags and makes a new vector for every vertex, so the copy can be edited on
        /// its own.
        /// </summary>
        public DB2DPolygon(DB2DPolygon polygon)
            : base(polygon)
        {
            this.outline = polygon.outline;
            this.fill = polygon.fill;
            foreach (DB2DVector path in polygon.Points)
            {
                Points.Add(new DB2DVector(path));
            }
        }

        public DB2DPolygon(DB2DVectorCollection points) 
        {
            foreach (DB2DVector vector in points)
            {
                this.Points.Add(new DB2DVector(vector));
            }
        }

        /// <summary>
        /// Each PointF goes through the implicit conversion to DB2DVector, and that vector is
        /// copied again into the collection.
        /// </summary>
        public DB2DPolygon(List<PointF> points)
        {
            this.points = new DB2DVectorCollection();
            foreach (PointF point in points)
            {
                DB2DVector vect = point;
                this.points.Add(new DB2DVector(vect));
            }
        }

        /// <summary>
        /// Each Point converts to PointF, then to DB2DVector, before the copy is added.
        /// </summary>
        public DB2DPolygon(List<Point> points)
        {
            this.points = new DB2DVectorCollection();
            foreach (Point point in points)
            {
                PointF p = point;
                DB2DVector vect = p;
                this.points.Add(new DB2DVector(vect));
            }
        }
        #endregion

        #region Base implements


        /// <summary>
        /// Needs at least two converted points; with fewer, nothing is drawn. Fill comes first, so
        /// the outline passes lie on top.
        /// </summary>
        public override void DrawShape(Size? size, Graphics drawingTool, float penZoomValue)
        {
            PointF[] newPoints = Points.ToPointsF(size, VectorsType);
            if (newPoints.Length >= 2)
            {
                if (Fill)
                {
                    drawingTool.FillPolygon(CurrentBrush, newPoints);
                }

                if (Outline)
                {
                    for (int i = 0; i < AppearanceInfo.SmoothDepth; i++)
                    {
                        drawingTool.DrawPolygon(GetCurrentSmoothPen(size, i, penZoomValue), newPoints);
                    }
                }
            }
        }

        /// <summary>
        /// Tests every edge, including the closing edge from the last vertex back to the first, and
        /// returns on the first hit; with no vertices the result is false. Each line takes this
        /// polygon's VectorsType, so it hit-tests in the same coordinate mode.
        /// </summary>
        public override bool Contains(Size? size, float x, float y)
        {
            for (int i = 0; i < Points.Count; i++)
            {
                DB2DLine line = (i < Points.Count - 1) ? new DB2DLine(Points[i], Points[i + 1]) : 
                    new DB2DLine(Points[i], Points[0]);

                line.VectorsType = VectorsType;
                if (line.Contains(size, x, y))
                {
                    return true;
                }
            }

            return false;
        }

        public void AddPoint(DB2DVector point)
        {
            DB2DVector newPoint = new DB2DVector(point);
            Points.Add(newPoint);
            // Clearing the handles forces UpdateModifyPoints to rebuild them. Its in-place path
            // indexes the converted points by handle position, which would not match the new
            // vertex count.
            modifyPoints = null;
        }

        public void InsertPoint(int index, DB2DVector point)
        {
            DB2DVector newPoint = new DB2DVector(point);
            Points.Insert(index, newPoint);
            modifyPoints = null;
        }

        /// <summary>
        /// A missing or empty handle list is built from the converted vertices plus their average;
        /// a square (0,0), (10,0), (10,10), (0,10) gives a last handle at (5, 5). Otherwise each
        /// vertex handle is moved in place to its converted point, and the last handle is set to an
        /// average.
        /// </summary>
        public override void UpdateModifyPoints(Size? size)
        {
            PointF[] points = Points.ToPointsF(size, VectorsType);
            if (modifyPoints == null || modifyPoints.Count == 0)
            {
                float averageX = 0;
                float averageY = 0;
                modifyPoints = new List<DB2DVector>();
                foreach (PointF point in points)
                {
                    averageX += point.X;
                    averageY += point.Y;
                    modifyPoints.Add(new DB2DVector(point.X, point.Y));
                }
                modifyPoints.Add(new DB2DVector((float)averageX / points.Length, (float)averageY / points.Length));
            }
            else
            {
                float averageX = 0;
                float averageY = 0;
                foreach (DB2DVector modifyPoint in modifyPoints)
                {
                    int index = modifyPoints.IndexOf(modifyPoint);
                    if (index != modifyPoints.Count - 1)
                    {
                        averageX += modifyPoint.VectorX;
                        averageY += modifyPoint.VectorY;
                        modifyPoint.Update(points[index].X, points[index].Y);
                    }
                }
                if (modifyPoints.Count > 0)
                {
                    modifyPoints[modifyPoints.Count - 1].Update((float)averageX / points.Length, (float)averageY / points.Length);
                }
            }
        }

        /// <summary>
        /// A vertex handle moves its own vertex, either by the delta or to the pointer position
        /// divided by the canvas size. The last, centroid handle shifts every vertex by dX, dY.
        /// UpdateModifyPoints must have run first so that modifyPoints exists.
        /// </summary>
        public override void MoveSelectedModifyPoint(Size? size, int pointIndex, float dX, float dY, PointF mousePosition, bool useDelta)
        {
            if (pointIndex != modifyPoints.Count - 1)
            {
                if (useDelta)
                {
                    Points[pointIndex].Increase(size, dX, dY);
                }
                else
                {
                    Points[pointIndex].Update(mousePosition.X / size.Value.Width, mousePosition.Y / size.Value.Height);
                }
            }
            else
            {
                foreach (DB2DVector point in Points)
                {
                    point.Increase(size, dX, dY);
                }
            }
        }

        public override object Clone()
        {
            return new DB2DPolygon(this);
        }

        /// <summary>
        /// Reflects each vertex's Y about the vertices' average Y: with an average of 5, y = 2
        /// becomes 5 + (5 - 2) = 8.
        /// </summary>
        public override object CloneVertical()
        {
            DB2DPolygon result = new DB2DPolygon(this);
            float averageX = 0;
            float averageY = 0;
            this.modifyPoints = new List<DB2DVector>();
            foreach (DB2DVector vector in  Points)
            {
                averageX += vector.VectorX;
                averageY += vector.VectorY;
            }

            float centerX = averageX / Points.Count;
            float centerY = averageY / Points.Count;

            foreach (DB2DVector vector in Points)
            {
                vector.VectorY = centerY + (centerY - vector.VectorY);
            }
            return result;
        }

        /// <summary>
        /// Reflects each vertex's X about the vertices' average X, the same way CloneVertical does
        /// for Y.
        /// </summary>
        public override object CloneHorizontal()
        {
            DB2DPolygon result = new DB2DPolygon(this);
            float averageX = 0;
            float averageY = 0;
            this.modifyPoints = new List<DB2DVector>();
            foreach (DB2DVector vector in Points)
            {
                averageX += vector.VectorX;
                averageY += vector.VectorY;
            }

            float centerX = averageX / Points.Count;
            float centerY = averageY / Points.Count;

            foreach (DB2DVector vector in Points)
            {
                vector.VectorX = (centerX) + (centerX - vector.VectorX);
            }
            return result;
        }

        #endregion
    }
}
