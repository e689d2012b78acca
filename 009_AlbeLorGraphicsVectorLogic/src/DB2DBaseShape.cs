using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Базовый класс для 2D позиций (всех)
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(DB2DArc)), XmlInclude(typeof(DB2DCircle)), XmlInclude(typeof(DB2DLine)), XmlInclude(typeof(DB2DPoint))]
    [XmlInclude(typeof(DB2DPolygon)), XmlInclude(typeof(DB2DRectangle)), XmlInclude(typeof(DB2DEllipse)), XmlInclude(typeof(DB2DBaseText))]
    [XmlInclude(typeof(DB2DRotateText)), XmlInclude(typeof(DB2DFergusonCurve)), XmlInclude(typeof(DB2DBezierCurve)), XmlInclude(typeof(DB2DStrightCurve))]
    public abstract class DB2DBaseShape : ISelectableShape, IDraw, IAppearanceInfo, ICloneableShape, IAlias
    {
        /// <summary>
        /// алиас
        /// </summary>
        string alias = null;
        /// <summary>
        /// тип положения для этой фигуры
        /// </summary>
        [NonSerialized]
        DBVectorsType vectorsType;
        /// <summary>
        /// уровень отрисовки
        /// </summary>
        int layerLevel;
        /// <summary>
        /// за фигурой идет передний план (изменяется последним)
        /// </summary>
        bool isForeShape = false;
        /// <summary>
        /// внешний вид
        /// </summary>
        DB2DAppearanceInfo appearanceInfo;
        /// <summary>
        /// признак того, что она выбрана
        /// </summary>
        [NonSerialized]
        bool selected;
        /// <summary>
        /// точки концов
        /// </summary>
        [NonSerialized]
        protected List<DB2DVector> modifyPoints;
        /// <summary>
        /// размер значения константы перерасчета ширины линии
        /// вместо 50 т.е. линия показывает ширину 1f
        /// при рисовании 1000 т.е. линия показывает ширину 0.05f
        /// </summary>
        protected readonly float sizeModifierConstant = 1000;
        /// <summary>
        /// следует отрисовать вне зависимости
        /// от свойства Hide
        /// </summary>
        bool forceDraw = false;
        /// <summary>
        /// признак того, что выполняется печать
        /// </summary>
        bool isPrinting;
        /// <summary>
        /// признак того, что данные фигуры требуют пересчета при отрисовке
        /// </summary>
        [NonSerialized]
        protected bool invalidated = true;

        /// <summary>
        /// ключ фигуры
        /// </summary>
        public abstract string ShapeKey
        {
            get;
        }

        /// <summary>
        /// проверяет, попадает ли точка с указанными координатами в данную фигуру
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="x">координата x</param>
        /// <param name="y">координата y</param>
        /// <returns>true - попадает</returns>
        public abstract bool Contains(Size? size, float x, float y);

        /// <summary>
        /// вычисляет точки для фигуры
        /// </summary>
        /// <param name="size">размер</param>
        public abstract void UpdateModifyPoints(Size? size);

        /// <summary>
        /// перемещает выделенную модифицирующую точку
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="pointIndex">индекс точки</param>
        /// <param name="dX">смещение по x</param>
        /// <param name="dY">смещение по y</param>
        /// <param name="mousePosition">позиция мыши</param>
        /// <param name="useDelta">использовать дельту или установить на конкретную позицию</param>
        public abstract void MoveSelectedModifyPoint(Size? size, int pointIndex, float dX, float dY, PointF mousePosition, bool useDelta);

        /// <summary>
        /// рисует фигуру
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        /// <param name="penZoomValue">значение "уменьшения" размера линии</param>
        public abstract void DrawShape(Size? size, Graphics drawingTool, float penZoomValue);

        /// <summary>
        /// конструктор
        /// </summary>
        public DB2DBaseShape()
        {
        }

        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="baseShape">фигура образец</param>
        public DB2DBaseShape(DB2DBaseShape baseShape) : this()
        {
            // The alias, level and fore flag are copied; the appearance is cloned so the copy can
            // be restyled independently. Selection and modify points are not copied.
            alias = baseShape.alias;
            vectorsType = baseShape.vectorsType;
            LayerLevel = baseShape.LayerLevel;
            appearanceInfo = (DB2DAppearanceInfo)baseShape.AppearanceInfo.Clone();
            isForeShape = baseShape.isForeShape;
        }

        /// <summary>
        /// адрес на сервере (используется для связывания геометрических фигур и ссылки на базу данных)
        /// </summary>
        [XmlAttribute]
        public string Alias
        {
            get
            {
                return alias;
            }
            set
            {
                alias = value;
            }
        }

        /// <summary>
        /// инициализация: устанавливает тип положения фигуры
        /// </summary>
        /// <param name="vectorsType">тип положения</param>
        public virtual void Init(DBVectorsType vectorsType)
        {
            VectorsType = vectorsType;
        }

        /// <summary>
        /// пометка фигуры как не подлежащей отрисовке в нынешнем
        /// состоянии, что приводит к пересчету данных при последующей отрисовке
        /// </summary>
        public virtual void Invalidate()
        {
            invalidated = true;
        }

        /// <summary>
        /// тип положения для этой фигуры
        /// </summary>
        [XmlIgnore]
        public virtual DBVectorsType VectorsType
        {
            get
            {
                return vectorsType;
            }
            set
            {
                vectorsType = value;
            }
        }

        /// <summary>
        /// уровень отрисовки
        /// </summary>
        [XmlAttribute]
        public int LayerLevel
        {
            get
            {
                return layerLevel;
            }
            set
            {
                layerLevel = value;
            }
        }

        /// <summary>
        /// за фигурой идет передний план (изменяется последним)
        /// </summary>
        [XmlAttribute]
        public bool IsForeShape
        {
            get
            {
                return isForeShape;
            }
            set
            {
                isForeShape = value;
            }
        }

        [XmlIgnore]
        public Pen CurrentPen
        {
            get
            {
                return GetPen(AppearanceInfo);
            }
        }

        [XmlIgnore]
        public Brush CurrentBrush
        {
            get
            {
                return GetBrush(AppearanceInfo);
            }
        }

        /// <summary>
        /// выдает Pen по указанному внешнему виду
        /// </summary>
        /// <param name="appearanceInfo">внешний вид</param>
        /// <returns>объект</returns>
        public Pen GetPen(DB2DAppearanceInfo appearanceInfo)
        {
            // WireDraw overrides the appearance width with a fixed 0.1 hairline, so wire mode
            // ignores PenWidth entirely; the dash style is still applied afterwards.
            Pen pen = new Pen(appearanceInfo.PenColor, DBGraphicsVectorWorker.WireDraw ? (float)0.1 : appearanceInfo.PenWidth);
            AddDash(pen);
            return pen;
        }

        public Pen GetSmoothPen(Color color, float penWidth, int alphaIndex, int smoothDepth)
        {
            // In wire mode every smoothing layer uses the same near-opaque 0.1 hairline, so the
            // layers do not fade.
            if (DBGraphicsVectorWorker.WireDraw)
                return new Pen(Color.FromArgb(225, color), (float)0.1);
            // Layer alphaIndex of smoothDepth fades linearly from full alpha to near zero, e.g.
            // color.A 255, smoothDepth 4, alphaIndex 1 gives (3/4)*255 = 191. smoothDepth must not
            // be zero or this divides by zero.
            int newAlpha = (int)(((smoothDepth - alphaIndex) / (double)smoothDepth) * color.A);
            // Width grows with the layer index instead, e.g. penWidth 2, smoothDepth 4, alphaIndex
            // 1 gives 2/4*2 = 1.0, and the last layer reaches the full penWidth.
            float newWidth = (float)(((alphaIndex + 1) / (double)smoothDepth) * penWidth);

            // A pen thinner than one unit is drawn lighter rather than thinner: each channel is
            // moved toward white by the headroom of the brightest channel scaled by (1 -
            // penWidth).
            if (penWidth < 1)
            {
                int R = color.R;
                int G = color.G;
                int B = color.B;

                int temp = Math.Max(Math.Max(R, G), B);

                // Example: colour (100,50,0) with penWidth 0.5 gives temp 100 and x =
                // round(155*0.5) = 78, so the colour becomes (178,128,78). Adding the headroom of
                // the maximum channel keeps every channel at or below 255.
                int x = (int)Math.Round((double)((255 - temp) * (1 - penWidth)), 0);
                R += x; G += x; B += x;

                Pen pen = new Pen(Color.FromArgb(newAlpha, R, G, B), newWidth);
                AddDash(pen);
                return pen;
            }
            else
            {
                Pen pen = new Pen(Color.FromArgb(newAlpha, color), newWidth);
                AddDash(pen);
                return pen;
            }
        }

        private void AddDash(Pen pen)
        {
            // The dash style is always taken from this shape's own appearanceInfo field, not from
            // the appearance passed to GetPen. This field is read directly and is not created on
            // demand, unlike AppearanceInfo.
            pen.DashStyle = appearanceInfo.PenDashStyle;
            switch (pen.DashStyle)
            {
                // Only Dash gets a custom 6-on, 4-off pattern; the other styles keep the GDI+
                // defaults.
                case DashStyle.Dash:
                    pen.DashPattern = new float[] { 6, 4 };
                    break;
            }
        }

        public Pen GetSmoothPen(Size? size, Color color, float penWidth, int alphaIndex, int smoothDepth)
        {
            int newAlpha = (int)(((smoothDepth - alphaIndex) / (double)smoothDepth) * color.A);
            // This overload also scales the width to the surface. For example, width 2,
            // smoothDepth 4, layer 3 on a 500 wide surface gives 2*500/1000 = 1. size must have a
            // value. This overload applies no dash style and has no wire-mode branch.
            float newWidth = (float)(((alphaIndex + 1) / (double)smoothDepth) * penWidth) * size.Value.Width / sizeModifierConstant;
            return new Pen(Color.FromArgb(newAlpha, color), newWidth);
        }

        public Pen GetCurrentSmoothPen(Size? size, int alphaIndex, float penZoomValue)
        {
            // size is accepted but not forwarded, so this uses the unscaled overload; penZoomValue
            // only multiplies the appearance width.
            return GetSmoothPen(AppearanceInfo.PenColor, AppearanceInfo.PenWidth * penZoomValue, alphaIndex, AppearanceInfo.SmoothDepth);
        }

        /// <summary>
        /// выдает Brush по указанному внешнему виду
        /// </summary>
        /// <param name="appearanceInfo">внешний вид</param>
        /// <returns>объект</returns>
        public Brush GetBrush(DB2DAppearanceInfo appearanceInfo)
        {
            return new SolidBrush(appearanceInfo.BrushColor);
        }

        /// <summary>
        /// проверяет, ссординаты точки попадают в определенный RectangleF
        /// </summary>
        /// <param name="point">точка</param>
        /// <param name="x">координата x</param>
        /// <param name="y">координата y</param>
        /// <returns>true - попадает об указать</returns>
        private bool ContainsPoint(DB2DVector point, float x, float y)
        {
            if (DBGraphicsVectorWorker.WireDraw)
            {
                // Math.Sqrt(10*10) is just 10, so in wire mode the 8x8 hit box shrinks to 0.8x0.8
                // units around the point.
                float dx = (float)Math.Sqrt(10 * 10);
                RectangleF pointRectangle = new RectangleF(point.VectorX - 4 / dx, point.VectorY - 4 / dx, 8 / dx, 8 / dx);
                return pointRectangle.Contains(x, y);
            }
            else
            {
                // Outside wire mode the point is hit within 4 units on each side of its centre.
                RectangleF pointRectangle = new RectangleF(point.VectorX - 4, point.VectorY - 4, 8, 8);
                return pointRectangle.Contains(x, y);
            }
        }

        /// <summary>
        /// строковое представление для ключа фигуры
        /// </summary>
        /// <returns>строковое представление для ключа фигуры</returns>
        public override string ToString()
        {
            return ShapeKey;
        }

        /// <summary>
        /// абсолютный радиус между точками
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="x1">координата x первой точки</param>
        /// <param name="y1">координата y первой точки</param>
        /// <param name="x">координата x второй точки</param>
        /// <param name="y">координата y второй точки</param>
        /// <returns>радиус</returns>
        protected virtual float ComputePointRadius(Size? size, float x1, float y1, float x, float y)
        {
            // x1 and y1 are fractions of the surface size, while x and y are in surface units. The
            // result is divided by the width to return a width-relative radius. For example, on a
            // 200x100 surface, x1=0.5, y1=0.5 and (150,50) give dxp 50, dyp 0 and r 0.25.
            float dxp = Math.Abs(x - x1 * size.Value.Width);
            float dyp = Math.Abs(y - y1 * size.Value.Height);
            float r = (float)Math.Sqrt(dxp * dxp + dyp * dyp) / size.Value.Width;
            return r;
        }

        /// <summary>
        /// выдает угол между горизонтальной осью 0x и вектором между первой и второй точками
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="x1">координата x первой точки</param>
        /// <param name="y1">координата y первой точки</param>
        /// <param name="x">координата x второй точки</param>
        /// <param name="y">координата y второй точки</param>
        /// <returns>угол между горизонтальной осью 0х и вектором между первой и второй точками в градусах</returns>
        protected virtual float ComputePointAngle(Size? size, float x1, float y1, float x, float y)
        {
            float r = ComputePointRadius(size, x1, y1, x, y);
            float dx = x - x1 * size.Value.Width;
            float dy = y - y1 * size.Value.Height;
            // sin of the angle. Values within 0.0001 of 1 or -1 are snapped to 90 and 270 so that
            // Asin never receives a value pushed just past its domain by float rounding. If the
            // two points coincide, r is zero and this is NaN.
            float sew = dy / (r * size.Value.Width);
            float angle;
            if (sew > 0.9999f && sew < 1.0001f)
            {
                angle = 90;
            }
            else if (sew < -0.9999f && sew > -1.0001f)
            {
                angle = 270;
            }
            else
            {
                angle = (float)(Math.Asin(dy / (r * size.Value.Width)) / Math.PI * 180);
            }
            // Asin only returns -90 to 90 degrees, so the quadrant is corrected from the signs of
            // dx and dy. Negative angles with dx at zero or above are moved up by 360; angles with
            // negative dx are mirrored about 180.
            if (dy < 0)
            {
                if (dx < 0)
                {
                    angle = 180 - angle;
                }
                else
                {
                    angle += 360;
                }
            }
            else
            {
                if (dx < 0)
                {
                    angle = 180 - angle;
                }
            }
            // The modulo folds a result of 360 back to 0, so the range is 0 to just under 360.
            return angle % 360;
        }

        /// <summary>
        /// свойства "внешнего" вида
        /// </summary>
        public DB2DAppearanceInfo AppearanceInfo
        {
            get
            {
                // The appearance is created lazily, so AppearanceInfo never returns null,
                // including after XML loading that left it unset.
                if (appearanceInfo == null)
                    appearanceInfo = new DB2DAppearanceInfo();

                return appearanceInfo;
            }
            set
            {
                appearanceInfo = value;
            }
        }

        /// <summary>
        /// признак того, что она выбрана
        /// </summary>
        [XmlIgnore]
        public bool Selected
        {
            get
            {
                return selected;
            }
            set
            {
                selected = value;

                // Deselecting the shape also clears all of its point selections. Selecting it
                // leaves the point selections untouched.
                if (!selected)
                    SelectModifyPoints(false);
            }
        }

        /// <summary>
        /// выделяет нужную точку
        /// </summary>
        /// <param name="modifyPointIndex">индекс точки</param>
        /// <param name="value">выделить или снять выделение</param>
        public void SelectModifyPoint(int modifyPointIndex, bool value)
        {
            if (modifyPoints != null && modifyPointIndex >= 0 && modifyPointIndex < modifyPoints.Count)
                modifyPoints[modifyPointIndex].Selected = value;
        }

        /// <summary>
        /// выделяет все точки 
        /// </summary>
        /// <param name="value">выделить или снять выделение</param>
        public void SelectModifyPoints(bool value)
        {
            if (modifyPoints != null)
            {
                foreach (DB2DVector modifyPoint in modifyPoints)
                {
                    modifyPoint.Selected = value;
                }
            }
        }
        /// <summary>
        /// возвращает список точек, управляющих фигурой
        /// </summary>
        /// <param name="size">размер окна</param>
        /// <returns>список</returns>
        public virtual List<DB2DVector> GetModifyPoints(Size? size)
        {
            // Points are recalculated on every call, so the returned list reflects the current
            // size and position. It may still be null if an override leaves it unset.
            UpdateModifyPoints(size);
            return modifyPoints;
        }

        /// <summary>
        /// устанавливает выделенные точки
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="points">точки которые выделены</param>
        public void SelectModifyPoints(Size size, List<DB2DVector> points)
        {
            UpdateModifyPoints(size);
            // Selection flags are copied by position only when the counts match. Otherwise the
            // call silently does nothing.
            if (modifyPoints.Count == points.Count)
            {
                for (int i = 0; i < modifyPoints.Count; i++)
                {
                    modifyPoints[i].Selected = points[i].Selected;
                }
            }
        }

        /// <summary>
        /// серест точек используемых для создания с помощью осей
        /// </summary>
        /// <param name="size">размер</param>
        /// <returns>список</returns>
        public virtual List<DB2DVector> GetAxisModifyPoints(Size? size)
        {
            return GetModifyPoints(size);
        }

        /// <summary>
        /// сброс управляющих точек, затем вычисление их по требованию
        /// </summary>
        public void ResetModifyPoints()
        {
            if (modifyPoints != null)
            {
                modifyPoints.Clear();
                modifyPoints = null;
            }
        }

        /// <summary>
        /// выдает список выделенных точек
        /// </summary>
        /// <param name="size">размер</param>
        /// <returns>список</returns>
        public List<DB2DVector> GetSelectedModifyPoints(Size? size)
        {
            List<DB2DVector> res = new List<DB2DVector>();
            foreach (DB2DVector modifyPoint in GetModifyPoints(size))
            {
                if (modifyPoint.Selected)
                    res.Add(modifyPoint);
            }
            return res;
        }

        /// <summary>
        /// следует отрисовать вне зависимости
        /// от свойства Hide
        /// </summary>
        [XmlIgnore]
        public bool ForceDraw
        {
            get
            {
                return forceDraw;
            }
            set
            {
                forceDraw = value;
            }
        }

        /// <summary>
        /// вектор центра фигуры
        /// </summary>
        public virtual DB2DVector CenterVector
        {
            get
            {
                // The base shape treats the last modify point as the centre. It is null until the
                // points have been computed.
                if (modifyPoints != null && modifyPoints.Count > 0)
                    return modifyPoints[modifyPoints.Count - 1];

                return null;
            }
            // The setter does nothing here; only subclasses that store their own centre can change
            // it.
            set
            {

            }
        }

        /// <summary>
        /// рисует выделение для фигуры
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        public void DrawSelection(Size? size, Graphics drawingTool)
        {
            DrawSelection(size, drawingTool, GetModifyPoints(size));
        }

        /// <summary>
        /// рисует выделение для фигуры с указанием модификационных точек
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        /// <param name="modifyPoints">точки, на основании которых рисуется выделение</param>
        public void DrawSelection(Size? size, Graphics drawingTool, List<DB2DVector> modifyPoints)
        {
            foreach (DB2DVector modifyPoint in modifyPoints)
            {
                if (modifyPoint.Visible)
                {
                    // последняя точка (центральная) - под специальный показ
                    if (this.modifyPoints.IndexOf(modifyPoint) == this.modifyPoints.Count - 1)
                    {
                        if (!modifyPoint.Selected)
                            DrawCenterModifyPoint(modifyPoint, drawingTool);
                        else
                            DrawCenterSelectedModifyPoint(modifyPoint, drawingTool);
                    }
                    else
                    {
                        if (!modifyPoint.Selected)
                            DrawModifyPoint(modifyPoint, drawingTool);
                        else
                            DrawSelectedModifyPoint(modifyPoint, drawingTool);
                    }
                }
            }
        }

        /// <summary>
        /// отрисовка обычной точки, управляющей фигурой
        /// </summary>
        /// <param name="point">точка</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        public void DrawModifyPoint(DB2DVector point, Graphics drawingTool)
        {
            float modifier = DBGraphicsVectorWorker.WireDraw ? (float)0.1 : 1;
            if (!DBGraphicsVectorWorker.WireDraw)
            {
                int cx = (int)Math.Round(point.VectorX);
                int cy = (int)Math.Round(point.VectorY);
                // The border is 7x7 starting 4 units left and up, and the white fill is inset by
                // one unit. Wire mode draws the same layout at one tenth of the scale.
                Rectangle pointRec = new Rectangle(cx - 4, cy - 4, 7, 7);
                drawingTool.DrawRectangle(new Pen(Color.DarkGreen, modifier), pointRec);
                Rectangle pointRec2 = new Rectangle(cx - 3, cy - 3, 6, 6);
                drawingTool.FillRectangle(Brushes.White, pointRec2);
            }
            else
            {
                float dx = (float)Math.Sqrt(10 * 10);
                float pointx = point.VectorX;
                float pointy = point.VectorY;
                RectangleF pointRec = new RectangleF(pointx - 4 / dx, pointy - 4 / dx, 7 / dx, 7 / dx);
                drawingTool.DrawRectangle(new Pen(Color.DarkGreen, modifier), pointRec.Left, pointRec.Top, pointRec.Width, pointRec.Height);

                RectangleF pointRec2 = new RectangleF(pointx - 3 / dx, pointy - 3 / dx, 6 / dx, 6 / dx);
                drawingTool.FillRectangle(Brushes.White, pointRec2.Left, pointRec2.Top, pointRec2.Width, pointRec2.Height);
            }
        }

        /// <summary>
        /// отрисовка последней точки, управляющей фигурой
        /// </summary>
        /// <param name="point">точка</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        public void DrawCenterModifyPoint(DB2DVector point, Graphics drawingTool)
        {
            float modifier = DBGraphicsVectorWorker.WireDraw ? (float)0.1 : 1;
            if (!DBGraphicsVectorWorker.WireDraw)
            {
                int cx = (int)Math.Round(point.VectorX);
                int cy = (int)Math.Round(point.VectorY);
                Rectangle pointRec = new Rectangle(cx - 4, cy - 4, 7, 7);
                drawingTool.DrawRectangle(new Pen(Color.DarkRed, modifier), pointRec);
                pointRec = new Rectangle(cx - 3, cy - 3, 6, 6);
                drawingTool.FillRectangle(Brushes.White, pointRec);
            }
            else
            {
                float dx = (float)Math.Sqrt(10 * 10);
                float pointx = point.VectorX;
                float pointy = point.VectorY;
                RectangleF pointRec = new RectangleF(pointx - 4 / dx, pointy - 4 / dx, 7 / dx, 7 / dx);
                drawingTool.DrawRectangle(new Pen(Color.DarkRed, modifier), pointRec.Left, pointRec.Top, pointRec.Width, pointRec.Height);

                RectangleF pointRec2 = new RectangleF(pointx - 3 / dx, pointy - 3 / dx, 6 / dx, 6 / dx);
                drawingTool.FillRectangle(Brushes.White, pointRec2.Left, pointRec2.Top, pointRec2.Width, pointRec2.Height);
            }
        }

        /// <summary>
        /// отрисовка выделенной точки, управляющей фигурой
        /// </summary>
        /// <param name="point">точка</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        public void DrawSelectedModifyPoint(DB2DVector point, Graphics drawingTool)
        {
            float modifier = DBGraphicsVectorWorker.WireDraw ? (float)0.1 : 1;
            if (!DBGraphicsVectorWorker.WireDraw)
            {
                int cx = (int)Math.Round(point.VectorX);
                int cy = (int)Math.Round(point.VectorY);
                Rectangle pointRec = new Rectangle(cx - 4, cy - 4, 7, 7);
                drawingTool.DrawRectangle(new Pen(Color.DarkGreen, modifier), pointRec);
                pointRec = new Rectangle(cx - 3, cy - 3, 5, 5);
                // Selected points are drawn as nested squares with a colour gradient to mark
                // selection. The centre point uses its own red-toned set below.
                drawingTool.DrawRectangle(new Pen(Color.FromArgb(255, 255, 0), modifier), pointRec);
                pointRec = new Rectangle(cx - 2, cy - 2, 3, 3);
                drawingTool.DrawRectangle(new Pen(Color.FromArgb(155, 255, 0), modifier), pointRec);
                pointRec = new Rectangle(cx - 1, cy - 1, 1, 1);
                drawingTool.DrawRectangle(new Pen(Color.FromArgb(55, 255, 0), modifier), pointRec);
            }
            else
            {
                float dx = (float)Math.Sqrt(10 * 10);
                float pointx = point.VectorX;
                float pointy = point.VectorY;
                RectangleF pointRec = new RectangleF(pointx - 4 / dx, pointy - 4 / dx, 7 / dx, 7 / dx);
                drawingTool.DrawRectangle(new Pen(Color.DarkGreen, modifier), pointRec.Left, pointRec.Top, pointRec.Width, pointRec.Height);
                pointRec = new RectangleF(pointx - 3 / dx, pointy - 3 / dx, 5 / dx, 5 / dx);
                drawingTool.DrawRectangle(new Pen(Color.FromArgb(255, 255, 0), modifier), pointRec.Left, pointRec.Top, pointRec.Width, pointRec.Height);
                pointRec = new RectangleF(pointx - 2 / dx, pointy - 2 / dx, 3 / dx, 3 / dx);
                drawingTool.DrawRectangle(new Pen(Color.FromArgb(155, 255, 0), modifier), pointRec.Left, pointRec.Top, pointRec.Width, pointRec.Height);
                pointRec = new RectangleF(pointx - 1 / dx, pointy - 1 / dx, 1 / dx, 1 / dx);
                drawingTool.DrawRectangle(new Pen(Color.FromArgb(55, 255, 0), modifier), pointRec.Left, pointRec.Top, pointRec.Width, pointRec.Height);
            }
        }

        /// <summary>
        /// отрисовка выделенной последней точки, управляющей фигурой
        /// </summary>
        /// <param name="point">точка</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        public void DrawCenterSelectedModifyPoint(DB2DVector point, Graphics drawingTool)
        {
            float modifier = DBGraphicsVectorWorker.WireDraw ? (float)0.1 : 1;
            if (!DBGraphicsVectorWorker.WireDraw)
            {
                int cx = (int)Math.Round(point.VectorX);
                int cy = (int)Math.Round(point.VectorY);
                Rectangle pointRec = new Rectangle(cx - 4, cy - 4, 7, 7);
                drawingTool.DrawRectangle(new Pen(Color.DarkRed, modifier), pointRec);
                pointRec = new Rectangle(cx - 3, cy - 3, 5, 5);
                drawingTool.DrawRectangle(new Pen(Color.FromArgb(255, 255, 0), modifier), pointRec);
                pointRec = new Rectangle(cx - 2, cy - 2, 3, 3);
                drawingTool.DrawRectangle(new Pen(Color.FromArgb(255, 155, 0), modifier), pointRec);
                pointRec = new Rectangle(cx - 1, cy - 1, 1, 1);
                drawingTool.DrawRectangle(new Pen(Color.FromArgb(255, 55, 0), modifier), pointRec);
            }
            else
            {
                float dx = (float)Math.Sqrt(10 * 10);
                float pointx = point.VectorX;
                float pointy = point.VectorY;
                RectangleF pointRec = new RectangleF(pointx - 4 / dx, pointy - 4 / dx, 7 / dx, 7 / dx);
                drawingTool.DrawRectangle(new Pen(Color.DarkRed, modifier), pointRec.Left, pointRec.Top, pointRec.Width, pointRec.Height);
                pointRec = new RectangleF(pointx - 3 / dx, pointy - 3 / dx, 5 / dx, 5 / dx);
                drawingTool.DrawRectangle(new Pen(Color.FromArgb(255, 255, 0), modifier), pointRec.Left, pointRec.Top, pointRec.Width, pointRec.Height);
                pointRec = new RectangleF(pointx - 2 / dx, pointy - 2 / dx, 3 / dx, 3 / dx);
                drawingTool.DrawRectangle(new Pen(Color.FromArgb(255, 155, 0), modifier), pointRec.Left, pointRec.Top, pointRec.Width, pointRec.Height);
                pointRec = new RectangleF(pointx - 1 / dx, pointy - 1 / dx, 1 / dx, 1 / dx);
                drawingTool.DrawRectangle(new Pen(Color.FromArgb(255, 55, 0), modifier), pointRec.Left, pointRec.Top, pointRec.Width, pointRec.Height);
            }
        }

        /// <summary>
        /// выделяет модифицирующую ориентацию точку
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="x"> координата x</param>
        /// <param name="y">координата y</param>
        /// <param name="ctrlPrressed">нажата клавиша Ctrl</param>
        /// <returns>true - удалось выделить</returns>
        public bool TrySelectModifyPoint(Size? size, float x, float y, bool ctrlPrressed)
        {
            bool res = false;

            if (VectorsType == DBVectorsType.Relativ)
            {
                // Relative shapes store points in a frame centred on the surface, 50 units per
                // surface width, so the mouse position is converted first. Both axes are divided
                // by width / 50 to keep the scale uniform. For example, width 500 and x 300 give
                // (300-250)/10 = 5.
                x = (x - size.Value.Width / 2f) / (size.Value.Width / 50f);
                y = (y - size.Value.Height / 2f) / (size.Value.Width / 50f);
            }

            foreach (DB2DVector modifyPoint in GetModifyPoints(size))
            {
                // Every hit point is processed, not just the first one. Without Ctrl, each hit
                // clears the others, so the last overlapping hit stays selected.
                if (ContainsPoint(modifyPoint, x, y))
                {
                    res = true;
                    if (ctrlPrressed)
                    {
                        modifyPoint.Selected = !modifyPoint.Selected;
                    }
                    else
                    {
                        SelectModifyPoints(false);
                        modifyPoint.Selected = true;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// перемещает выделенные модифицирующие точки
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="dX">координата x, на которую следует переместить в соответствии с заданной дельтой</param>
        /// <param name="dY">координата y, на которую следует переместить в соответствии с заданной дельтой</param>
        /// <param name="mousePosition">позиция мыши</param>
        /// <param name="useDelta">использовать дельту или установить на конкретную позицию</param>
        public virtual void MoveSelectedModifyPoints(Size? size, float dX, float dY, PointF mousePosition, bool useDelta)
        {
            // This iterates over the stored list without refreshing it, so modifyPoints must
            // already be computed. It must not be replaced during the loop, or the enumeration
            // fails.
            foreach (DB2DVector modifyPoint in modifyPoints)
            {
                if (modifyPoint.Selected)
                    MoveSelectedModifyPoint(size, modifyPoints.IndexOf(modifyPoint), dX, dY, mousePosition, useDelta);
            }
            UpdateModifyPoints(size);
        }

        /// <summary>
        /// рисует фигуру, при необходимости предварительно просчитывая ее точки
        /// (входит в DrawShape)
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        public virtual void DrawShape(Size? size, Graphics drawingTool)
        {
            DrawShape(size, drawingTool, 1);
        }

        /// <summary>
        /// рисует фигуру с учетом смуглости, при необходимости предварительно просчитывая ее точки
        /// (входит в DrawShape)
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        public void Draw(Size? size, Graphics drawingTool)
        {
            Draw(size, drawingTool, 1);
        }

        /// <summary>
        /// признак того, что выполняется печать
        /// </summary>
        [XmlIgnore]
        public bool IsPrinting
        {
            get
            {
                return isPrinting;
            }
            set
            {
                isPrinting = value;
            }
        }

        /// <summary>
        /// рисует фигуру с учетом смуглости, при необходимости предварительно просчитывая ее точки
        /// (входит в DrawShape)
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        /// <param name="penZoomValue">значение "уменьшения" размера линии</param>
        public void Draw(Size? size, Graphics drawingTool, float penZoomValue)
        {
            var oldRenderingHint = drawingTool.TextRenderingHint;
            var oldSmoothingMode = drawingTool.SmoothingMode;
            // Antialiasing is skipped only for thin rectangles. It is applied to any rectangle
            // whose pen is wider than 1.
            if (AppearanceInfo.PenWidth > 1 || ShapeKey != "Rectangle")
                drawingTool.SmoothingMode = SmoothingMode.AntiAlias;

            DrawShape(size, drawingTool, penZoomValue);

            // The previous hints are restored before the selection markers are drawn, so the
            // markers are drawn with the caller's original settings.
            drawingTool.TextRenderingHint = oldRenderingHint;
            drawingTool.SmoothingMode = oldSmoothingMode;

            if (Selected)
                DrawSelection(size, drawingTool);
            
            // The shape is cleared only after a full draw, so an exception in DrawShape leaves it
            // marked for recalculation.
            invalidated = false;
        }

        public virtual object Clone()
        {
            // The base shape returns null; only subclasses produce real copies.
            return null;
        }

        public virtual object CloneVertical()
        {
            return null;
        }

        public virtual object CloneHorizontal()
        {
            return null;
        }
    }
}
