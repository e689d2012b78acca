/*
 * Checks the vector graphics code by drawing and sampling it rather than by its types alone:
 * curves are computed at a fixed 400×200 pixel size and their flat point list is sliced back into
 * per-segment runs, grip angles and distances are checked to rebuild the original point, hit
 * testing must pick the topmost shape, a cloned composite shape is compared field by field, and
 * rendered bitmaps are scanned pixel by pixel. The shared size and the Points, Segments and Near
 * helpers are used across the tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;
using Xunit;

namespace AlbeLor.Tests
{
    /// <summary>
    /// 009 AlbeLor.GraphicsVectorLogic: curves, worker geometry, finding shapes, XML copies, play images.
    /// </summary>
    public class GraphicsVectorTests
    {
        /// <summary>
        /// Relative coordinates are scaled by this size, so (0.5, 0.5) lands on pixel (200, 100),
        /// which several tests below rely on.
        /// </summary>
        private static readonly Size size = new Size(400, 200);

        /// <summary>
        /// Arguments are read as x,y pairs, so callers pass an even count; (0.1f, 0.5f, 0.9f, 0.5f)
        /// gives two vectors.
        /// </summary>
        private static DB2DVectorCollection Points(params float[] xy)
        {
            DB2DVectorCollection points = new DB2DVectorCollection();
            for (int i = 0; i < xy.Length; i += 2)
                points.Add(new DB2DVector(xy[i], xy[i + 1]));
            return points;
        }

        /// <summary>
        /// A curve with n points has n−1 segments; GetSegmentFCount tells how many sampled points
        /// belong to each, and these counts are used to cut the flat AllPointsF list into
        /// consecutive slices.
        /// </summary>
        private static List<List<PointF>> Segments(DB2DCurveBase curve)
        {
            // Compute runs first at the shared size, so the points read next are in pixels for
            // this size.
            curve.Compute(size);
            List<PointF> all = curve.AllPointsF;
            List<List<PointF>> segments = new List<List<PointF>>();
            int start = 0;
            for (int i = 0; i < curve.Points.Count - 1; i++)
            {
                segments.Add(all.GetRange(start, curve.GetSegmentFCount(i)));
                start += curve.GetSegmentFCount(i);
            }
            // The slice lengths must add up to the whole list, so no sampled point is dropped or
            // counted in two segments.
            Assert.Equal(all.Count, start);
            return segments;
        }

        private static void Near(PointF expected, PointF actual, double tolerance)
        {
            // Both axes are checked against the same tolerance, and the failure message shows both
            // points.
            Assert.True(Math.Abs(expected.X - actual.X) <= tolerance && Math.Abs(expected.Y - actual.Y) <= tolerance, expected + " != " + actual);
        }

        [Fact]
        public void FergusonCurvePassesThroughItsPointsSegmentBySegment()
        {
            // Four points give three segments; the first must start at (0.1·400, 0.1·200) = (40,
            // 20).
            DB2DFergusonCurve curve = new DB2DFergusonCurve(Points(0.1f, 0.1f, 0.4f, 0.8f, 0.7f, 0.2f, 0.9f, 0.9f));
            List<List<PointF>> segments = Segments(curve);

            for (int i = 0; i < segments.Count; i++)
            {
                // Each segment must begin and end on its own control points, within a thousandth
                // of a pixel.
                Near(curve.Points[i].Multiple(size).PointF, segments[i][0], 0.001);
                Near(curve.Points[i + 1].Multiple(size).PointF, segments[i][segments[i].Count - 1], 0.001);
                // sampled about every pixel, so styles can step along it
                for (int k = 1; k < segments[i].Count; k++)
                    Assert.True(new DB2DVector(segments[i][k - 1]).GetDistance(segments[i][k]) < 3);
            }
        }

        [Fact]
        public void StraightSegmentsLieOnTheirSegments()
        {
            // A straight curve must hit its endpoints exactly, unlike the Ferguson test's
            // tolerance.
            DB2DStrightCurve curve = new DB2DStrightCurve(Points(0.1f, 0.1f, 0.5f, 0.9f, 0.9f, 0.3f));
            List<List<PointF>> segments = Segments(curve);

            for (int i = 0; i < segments.Count; i++)
            {
                PointF a = curve.Points[i].Multiple(size).PointF, b = curve.Points[i + 1].Multiple(size).PointF;
                Assert.Equal(a, segments[i][0]);
                Assert.Equal(b, segments[i][segments[i].Count - 1]);
                foreach (PointF p in segments[i])
                {
                    // cross product of (b - a) and (p - a) divided by |b - a| is the distance to the line
                    double cross = (b.X - a.X) * (p.Y - a.Y) - (b.Y - a.Y) * (p.X - a.X);
                    // Dividing the cross product by the segment length gives the perpendicular
                    // distance, which must stay under 0.01 pixel.
                    Assert.True(Math.Abs(cross) / new DB2DVector(a).GetDistance(b) < 0.01);
                }
            }
        }

        [Fact]
        public void TwoPointFergusonCurveIsStraight()
        {
            DB2DFergusonCurve curve = new DB2DFergusonCurve(Points(0.1f, 0.5f, 0.9f, 0.5f));
            // Both points share y = 0.5, so every sample must sit at 0.5·200 = 100 to three
            // decimals.
            Assert.All(Segments(curve)[0], p => Assert.Equal(100f, p.Y, 3));
        }

        [Fact]
        public void GripVectorInvertsPointAngleAndDistance()
        {
            DB2DVector master = new DB2DVector(120, 80);
            // The slave points lie in different directions around the master, including one almost
            // level with it at (200, 81).
            foreach (PointF slave in new[] { new PointF(150, 40), new PointF(60, 50), new PointF(70, 130), new PointF(200, 81) })
            {
                float angle = DBGraphicsVectorWorker.ComputePointAngle(new Size(1, 1), master.VectorX, master.VectorY, slave.X, slave.Y);
                Assert.InRange(angle, 0, 360);
                float distance = (float)master.GetDistance(slave);
                // The angle and distance just measured are packed into a grip, and
                // ComputeGripVector must rebuild the slave's position from them.
                DB2DVector gripped = DBGraphicsVectorWorker.ComputeGripVector(new DBAnimationSlaveGrip(1, 0, angle, distance), master, 0);
                Near(slave, gripped.PointF, 0.01);
            }
            // A point straight above the origin in screen coordinates, where y grows downward,
            // gives 270 degrees.
            Assert.Equal(270f, DBGraphicsVectorWorker.ComputePointAngle(new Size(1, 1), 0, 0, 0, -5), 3);
        }

        [Fact]
        public void FindShapeReturnsTheTopmostShapeAtThePoint()
        {
            // Each line crosses the middle of the area at y = 100 in absolute mode, differing only
            // in layer level.
            Func<int, ISelectableShape> line = level => new DB2DLine(new DB2DVector(0.1f, 0.5f), new DB2DVector(0.9f, 0.5f)) { VectorsType = DBVectorsType.Absolut, LayerLevel = level };
            ISelectableShape lowerLevel = line(1), first = line(0), last = line(0);
            List<ISelectableShape> shapes = new List<ISelectableShape> { first, last, lowerLevel };

            // level 0 is drawn last, and within a level the later shape is drawn over the earlier
            Assert.Same(last, DBGraphicsVectorWorker.FindShape(shapes, size, 200, 100));
            // The point (200, 20) lies 80 pixels above the lines, so no shape is hit and null
            // comes back.
            Assert.Null(DBGraphicsVectorWorker.FindShape(shapes, size, 200, 20));
        }

        [Fact]
        public void CompositeShapeWithCurveAndAppearanceSurvivesXml()
        {
            // Non-default line and end types, together with the appearance, font, rotation and
            // zoom set below, each have to survive the copy.
            DB2DFergusonCurve curve = new DB2DFergusonCurve(DBLineType.Twiddle, DBLineEndType.SolidArrow);
            curve.Points.AddRange(Points(0.1f, 0.2f, 0.5f, 0.6f, 0.8f, 0.3f));
            curve.AppearanceInfo.PenColor = Color.FromArgb(200, 10, 20, 30);
            curve.AppearanceInfo.PenWidth = 2.5f;
            curve.AppearanceInfo.PenDashStyle = DashStyle.Dash;
            curve.AppearanceInfo.FontInfo.Size = 14;
            DB2DVectorCompositeShape shape = new DB2DVectorCompositeShape { ShapeID = "Play" };
            shape.AddShape(curve);
            shape.TransformationsInfo.RotationInfo.AngleIncrement = 45;
            // Three steps of 45 degrees make the 135-degree angle checked on the copy.
            shape.TransformationsInfo.RotationInfo.Set(3);
            shape.TransformationsInfo.ZoomInfo.ZoomX = 1.5;

            DB2DVectorCompositeShape copy = (DB2DVectorCompositeShape)shape.Clone();

            DB2DFergusonCurve read = Assert.IsType<DB2DFergusonCurve>(copy.BaseShapes.Shapes.Single());
            Assert.Equal(curve.Points, read.Points);
            Assert.Equal(DBLineType.Twiddle, read.LineType);
            Assert.Equal(DBLineEndType.SolidArrow, read.LineEndType);
            // Colours are compared by ARGB value because Color equality also compares whether a
            // colour is named.
            Assert.Equal(curve.AppearanceInfo.PenColor.ToArgb(), read.AppearanceInfo.PenColor.ToArgb());
            Assert.Equal(2.5f, read.AppearanceInfo.PenWidth);
            Assert.Equal(DashStyle.Dash, read.AppearanceInfo.PenDashStyle);
            // The size is read from the built Font, so the font is really recreated and not just
            // its stored number.
            Assert.Equal(14f, read.AppearanceInfo.FontInfo.Font.Size);
            Assert.Equal(135f, copy.TransformationsInfo.RotationInfo.Angle);
            Assert.Equal(1.5, copy.TransformationsInfo.ZoomInfo.ZoomX);
        }

        [Fact]
        public void OpacityFadesTheColoursItReturns()
        {
            // Opacity 127 scales alpha 200 to 200·127/255 = 99.6, truncated to 99, while Settings
            // keeps the unscaled 200.
            DB2DAppearanceInfo appearance = new DB2DAppearanceInfo { PenColor = Color.FromArgb(200, Color.Red), Opacity = 127 };
            Assert.Equal(99, appearance.PenColor.A);
            Assert.Equal(200, appearance.Settings.PenColor.A);
        }

        [Fact]
        public void RotatedTextInAbsoluteModeIsDrawnAtItsPoint()
        {
            DB2DRotateText text = new DB2DRotateText(new DB2DVector(0.5f, 0.5f), "W", 0) { VectorsType = DBVectorsType.Absolut };
            text.AppearanceInfo.BrushColor = Color.Black;
            using (Bitmap image = new Bitmap(size.Width, size.Height))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    text.Draw(size, g);
                }
                // the ink lies around the text's point (200,100), not around twice it
                List<Point> ink = new List<Point>();
                // Pixels with red below 128 count as ink; their centre must lie within 20 pixels
                // of (200, 100).
                for (int x = 0; x < image.Width; x++)
                    for (int y = 0; y < image.Height; y++)
                        if (image.GetPixel(x, y).R < 128) ink.Add(new Point(x, y));
                Assert.NotEmpty(ink);
                Near(new PointF(200, 100), new PointF((float)ink.Average(p => p.X), (float)ink.Average(p => p.Y)), 20);
            }
        }

        [Fact]
        public void PlayIsSavedAsImageWithItsLinesAndBorder()
        {
            // A 4-pixel blue horizontal line across the middle makes the middle pixel checked
            // later blue.
            DB2DStrightCurve line = new DB2DStrightCurve(Points(0.1f, 0.5f, 0.9f, 0.5f)) { LineType = DBLineType.Solid };
            line.AppearanceInfo.PenColor = Color.Blue;
            line.AppearanceInfo.PenWidth = 4;
            // a picture background (drawn aspect-fit); playground shapes need the loaded settings
            DBPicture background = new DBPicture();
            // The 10×6 green background sets the image's 5:3 ratio.
            using (Bitmap green = new Bitmap(10, 6))
            {
                using (Graphics g = Graphics.FromImage(green))
                    g.Clear(Color.Green);
                background.PictureData = background.ConvertBitmapToPictureData(green);
            }
            string path = Path.Combine(Path.GetTempPath(), "albelor-play-" + Guid.NewGuid() + ".png");
            try
            {
                // The image is asked for at 300 pixels wide.
                DBGraphicsVectorWorker.SavePlayImage(path, null, new List<ISelectableShape> { line }, background, 300, ImageFormat.Png, true);
                using (Bitmap image = new Bitmap(path))
                {
                    Assert.Equal(300, image.Width);
                    // The pixel on the left edge must be black.
                    Assert.Equal(Color.Black.ToArgb(), image.GetPixel(0, image.Height / 3).ToArgb());
                    // The height is 300·6/10 = 180, following the background's ratio.
                    Assert.Equal(180, image.Height);
                    // A quarter of the way down shows the green background, while half way down
                    // the line's blue must dominate.
                    Assert.Equal(Color.Green.ToArgb(), image.GetPixel(100, image.Height / 4).ToArgb());
                    Color middle = image.GetPixel(100, image.Height / 2);
                    Assert.True(middle.B > 200 && middle.R < 100, middle.ToString());
                }
            }
            finally
            {
                // Deleting in finally removes the temporary image even when an assertion fails.
                File.Delete(path);
            }
        }
    }
}
