using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using AlbeLor.Global;
using AlbeLor.XmlLogic;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Pomocné metody vektorové grafiky: knihovny tvarů, hledání tvaru v bodě, kreslení hry
    /// do obrázku, úhly a úchopy.
    /// </summary>
    public static class DBGraphicsVectorWorker
    {
        /// <summary>
        /// Drátové kreslení: čáry a body se kreslí tenkým perem (zvětšené zobrazení).
        /// </summary>
        public static bool WireDraw { get; set; }

        #region Shape library

        /// <summary>
        /// Adresář knihovny složených tvarů daného typu (podle nastavení, pod adresářem programu).
        /// </summary>
        public static string GetCompositeShapeDirectory(DBCompositeShapeType shapeType)
        {
            DBPathsAndAddressesSettings paths = DBCurrent.Settings.PathsAndAddresses;
            DBXmlSerializableItem<string> directory;
            switch (shapeType)
            {
                case DBCompositeShapeType.PlayGround: directory = paths.GraphicsVectorPlayGrounds; break;
                case DBCompositeShapeType.CompositeShape: directory = paths.GraphicsVectorCompousiteShapes; break;
                case DBCompositeShapeType.OtherShape: directory = paths.GraphicsVectorOthers; break;
                case DBCompositeShapeType.Player: directory = paths.GraphicsVectorPlayers; break;
                case DBCompositeShapeType.Objects: directory = paths.GraphicsVectorObjects; break;
                default: throw new DBGraphicsVectorException(string.Format("Typ tvaru '{0}' nema adresar!", shapeType));
            }
            return Path.Combine(DBXmlSerializable.ProgramRootDirectory, directory.Value);
        }

        /// <summary>
        /// Cesta k souboru tvaru (bez přípony .xml, jak ji čte serializace).
        /// </summary>
        public static string GetCompositeShapeFilePath(DBCompositeShapeType shapeType, string name)
        {
            return Path.Combine(GetCompositeShapeDirectory(shapeType), name);
        }

        /// <summary>
        /// Úplné cesty k souborům knihovny tvarů daného typu; prázdné, když adresář chybí.
        /// </summary>
        public static string[] GetCompositeShapeNames(DBCompositeShapeType shapeType)
        {
            string directory = GetCompositeShapeDirectory(shapeType);
            if (!Directory.Exists(directory))
                return new string[0];
            return Directory.GetFiles(directory);
        }

        #endregion

        #region Shapes

        private static readonly string[] curveKeys = { "Ferguson", "Bezier", "StrightLines" };
        private static readonly string[] baseShapeKeys = { "Line", "Rectangle", "Ellipse", "Circle", "Polygon", "Ferguson", "Bezier", "StrightLines", "Arc", "BaseText" };

        /// <summary>
        /// Pravda pro klíče základních tvarů, které se kreslí po bodech.
        /// </summary>
        public static bool IsBaseShape(string shapeKey)
        {
            return baseShapeKeys.Contains(shapeKey);
        }

        /// <summary>
        /// Pravda pro klíče křivek.
        /// </summary>
        public static bool IsShapeCurve(string shapeKey)
        {
            return curveKeys.Contains(shapeKey);
        }

        /// <summary>
        /// Nový prázdný základní tvar podle klíče; křivky dostanou typ čáry a konce.
        /// Neznámý klíč vrací null.
        /// </summary>
        public static DB2DBaseShape GetBaseShape(IShapeInfo shapeInfo)
        {
            switch (shapeInfo.ShapeKey)
            {
                case "Line": return new DB2DLine();
                case "Rectangle": return new DB2DRectangle();
                case "Ellipse": return new DB2DEllipse();
                case "Circle": return new DB2DCircle();
                case "Polygon": return new DB2DPolygon();
                case "Arc": return new DB2DArc();
                case "BaseText": return new DB2DBaseText();
                case "Ferguson": return new DB2DFergusonCurve(shapeInfo.LineType, shapeInfo.LineEndType);
                case "StrightLines": return new DB2DStrightCurve(shapeInfo.LineType, shapeInfo.LineEndType);
                case "Bezier": return new DB2DBezierCurve { LineType = shapeInfo.LineType, LineEndType = shapeInfo.LineEndType };
            }
            return null;
        }

        /// <summary>
        /// Zrcadlí body kopie křivky kolem jejich průměru: svisle (osa y) nebo vodorovně (osa x).
        /// </summary>
        internal static DB2DCurveBase MirrorCurve(DB2DCurveBase curve, bool vertical)
        {
            if (curve.Points.Count == 0)
                return curve;
            float centerX = curve.Points.Average(p => p.VectorX);
            float centerY = curve.Points.Average(p => p.VectorY);
            foreach (DB2DVector point in curve.Points)
            {
                if (vertical)
                    point.VectorY = 2 * centerY - point.VectorY;
                else
                    point.VectorX = 2 * centerX - point.VectorX;
            }
            return curve;
        }

        /// <summary>
        /// Tvar, který leží v bodě navrchu: nejnižší úroveň kreslení, v ní naposledy kreslený.
        /// </summary>
        public static ISelectableShape FindShape(List<ISelectableShape> shapes, Size? size, float x, float y)
        {
            // levels are drawn from the highest to 0 and, within a level, in list order
            IEnumerable<ISelectableShape> topFirst = Enumerable.Reverse(shapes).Where(s => s != null).OrderBy(s => s.LayerLevel);
            foreach (ISelectableShape shape in topFirst)
            {
                if (shape.Contains(size, x, y))
                    return shape;
            }
            return null;
        }

        /// <summary>
        /// Spojí složený tvar s tvary rodiče do kopie; bez rodiče vrací původní tvar.
        /// </summary>
        public static DB2DVectorCompositeShape CombineCompositShapes(DB2DVectorCompositeShape compositeShape, DB2DVectorCompositeShape parentCompositeShape)
        {
            if (parentCompositeShape == null)
                return compositeShape;
            DB2DVectorCompositeShape cloneCompositeShape = (DB2DVectorCompositeShape)compositeShape.Clone();
            foreach (DB2DBaseShape shape in parentCompositeShape.BaseShapes.Shapes)
            {
                cloneCompositeShape.AddShape(shape);
            }
            return cloneCompositeShape;
        }

        #endregion

        #region Play image

        /// <summary>
        /// Největší obdélník s poměrem stran obrázku, vystředěný v obdélníku.
        /// </summary>
        public static Rectangle GetZoomedRectangle(Rectangle rectangle, Size pictureSize)
        {
            if (pictureSize.Width <= 0 || pictureSize.Height <= 0)
                return rectangle;
            float zoom = Math.Min(rectangle.Width / (float)pictureSize.Width, rectangle.Height / (float)pictureSize.Height);
            int width = (int)Math.Round(pictureSize.Width * zoom);
            int height = (int)Math.Round(pictureSize.Height * zoom);
            return new Rectangle(rectangle.X + (rectangle.Width - width) / 2, rectangle.Y + (rectangle.Height - height) / 2, width, height);
        }

        /// <summary>
        /// Nakreslí hru (pozadí, obrázek pozadí a tvary) do oblasti; kreslí se přes obrázek
        /// velikosti oblasti, protože tvary po sobě ruší transformace kreslení.
        /// </summary>
        public static void DrawPlayImage(Rectangle area, Graphics drawingTool, DB2DVectorCompositeShape backGroundShape, List<ISelectableShape> shapes, DBPicture backgroundImage, bool drawBorder)
        {
            if (area.Width <= 0 || area.Height <= 0)
                return;
            using (Bitmap image = new Bitmap(area.Width, area.Height))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    Size size = area.Size;
                    g.Clear(backGroundShape != null ? backGroundShape.BackColor.Color : Color.White);

                    Bitmap picture = null;
                    if (backgroundImage != null)
                    {
                        picture = backgroundImage.Bitmap;
                        if (picture == null && backgroundImage.PictureData != null)
                            picture = backgroundImage.ConvertPictureDataToBitmap(backgroundImage.PictureData);
                    }
                    if (picture != null)
                        g.DrawImage(picture, GetZoomedRectangle(new Rectangle(Point.Empty, size), picture.Size));
                    else if (backGroundShape != null)
                        backGroundShape.Draw(size, g);

                    if (shapes != null)
                    {
                        // the highest level first, so level 0 ends on top
                        foreach (ISelectableShape shape in shapes.Where(s => s != null).OrderByDescending(s => s.LayerLevel))
                        {
                            shape.Draw(size, g);
                        }
                    }

                    if (drawBorder)
                        g.DrawRectangle(Pens.Black, 0, 0, area.Width - 1, area.Height - 1);
                }
                drawingTool.DrawImage(image, area);
            }
        }

        /// <summary>
        /// Uloží hru jako obrázek dané šířky; výška podle poměru stran hřiště z nastavení.
        /// </summary>
        public static void SavePlayImage(string filePath, DB2DVectorCompositeShape backGroundShape, List<ISelectableShape> shapes, DBPicture backgroundImage, int width, ImageFormat imageFormat, bool drawBorder)
        {
            // 5:3 unless the settings are loaded, as the playground control does
            int scaleX = 5;
            int scaleY = 3;
            if (DBCurrent.IsReady)
            {
                scaleX = DBCurrent.Settings.Modules.PlayGroundScaleX.Value;
                scaleY = DBCurrent.Settings.Modules.PlayGroundScaleY.Value;
            }
            int height = (int)Math.Round(width * scaleY / (double)scaleX);
            using (Bitmap image = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    DrawPlayImage(new Rectangle(0, 0, width, height), g, backGroundShape, shapes, backgroundImage, drawBorder);
                }
                image.Save(filePath, imageFormat);
            }
        }

        #endregion

        #region Geometry

        public static void SwitchValues(ref float value1, ref float value2)
        {
            float temp = value1;
            value1 = value2;
            value2 = temp;
        }

        /// <summary>
        /// Úhel (0 až 360 stupňů) mezi osou x a vektorem z prvního bodu (násobek velikosti)
        /// do druhého bodu, jako DB2DBaseShape.ComputePointAngle.
        /// </summary>
        public static float ComputePointAngle(Size? size, float x1, float y1, float x, float y)
        {
            double dx = x - x1 * size.Value.Width;
            double dy = y - y1 * size.Value.Height;
            float angle = (float)(Math.Atan2(dy, dx) / Math.PI * 180);
            if (angle < 0)
                angle += 360;
            return angle % 360;
        }

        /// <summary>
        /// Poloha slave tvaru drženého úchopem: od polohy mastera ve vzdálenosti úchopu pod úhlem
        /// úchopu pootočeným o úhel pohybu.
        /// </summary>
        public static DB2DVector ComputeGripVector(DBAnimationSlaveGrip slaveGrip, DB2DVector masterVector, float motionAngle)
        {
            double angle = (slaveGrip.Angle + motionAngle) / 180 * Math.PI;
            return new DB2DVector((float)(masterVector.VectorX + slaveGrip.Distance * Math.Cos(angle)), (float)(masterVector.VectorY + slaveGrip.Distance * Math.Sin(angle)));
        }

        #endregion
    }
}
