using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// базовый текст
    /// </summary>
    [Serializable]
    public class DB2DBaseText : DB2DBaseShape
    {
        /// <summary>
        /// центральная точка для текста
        /// </summary>
        private DB2DVector centerVector;

        /// <summary>
        /// собственно текст
        /// </summary>
        string text;

        /// <summary>
        /// размер текста
        /// </summary>
        [NonSerialized]
        SizeF textSize;

        /// <summary>
        /// признак автоматического подбора размера шрифта
        /// </summary>
        private bool computeFontSize;

        public override string ShapeKey 
        {
            get
            {
                return "BaseText";
            }
        }

        /// <summary>
        /// вектор центра фигуры
        /// </summary>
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

        /// <summary>
        /// собственно текст
        /// </summary>
        [XmlAttribute]
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        /// <summary>
        /// размер текста
        /// </summary>
        [XmlIgnore]
        public SizeF TextSize
        {
            get { return textSize; }
            set { textSize = value; }
        }

        /// <summary>
        /// собственно размер текста
        /// </summary>
        [XmlAttribute]
        public bool ComputeFontSize
        {
            get
            {
                return computeFontSize;
            }
            set
            {
                computeFontSize = value;
            }
        }

        /// <summary>
        /// выдает размер шрифта с учетом размера экрана или холста, если требуется
        /// </summary>
        /// <param name="size">размер</param>
        /// <returns>шрифт</returns>
        public Font GetComputedFont(Size? size)
        {
            if (ComputeFontSize && size.HasValue)
            {
                // The font is scaled twice by its own size and once by width / 500. For example, a
                // size 10 font on a 500 wide surface gives coef 1 and stays at 10. A size 20 font
                // on the same surface gives coef 2 and becomes 40.
                double coef = AppearanceInfo.FontInfo.Font.Size / 10f * size.Value.Width / 500f;
                return new Font(AppearanceInfo.FontInfo.Font.FontFamily, (float)Math.Round(AppearanceInfo.FontInfo.Font.Size * coef, 2), AppearanceInfo.FontInfo.Font.Style);
            }
            // Without a size, or when auto-sizing is off, the stored font is returned as it is.
            return AppearanceInfo.FontInfo.Font;
        }

        /// <summary>
        /// конструктор
        /// </summary>
        public DB2DBaseText()
        {
        }

        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="text">текст</param>
        public DB2DBaseText(DB2DBaseText text) : base(text)
        {
            // The centre is deep-copied so that moving the copy does not move the original. The
            // copy constructor expects a source with a non-null centre.
            centerVector = new DB2DVector(text.CenterVector);
            this.text = text.Text;
            computeFontSize = text.ComputeFontSize;
        }

        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="centerVector">центр текста</param>
        /// <param name="text">информация</param>
        public DB2DBaseText(DB2DVector centerVector, string text)
        {
            this.centerVector = new DB2DVector(centerVector);
            this.text = text;
        }

        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="centerVector">центральная точка</param>
        /// <param name="info">информация</param>
        /// <param name="size">размер шрифта</param>
        public DB2DBaseText(DB2DVector centerVector, string text, float size) : this(centerVector, text)
        {
            AppearanceInfo.FontInfo.Size = size;
        }

        public override string ToString()
        {
            return string.Format("{0}: \"{1}\"", base.ToString(), Text);
        }

        /// <summary>
        /// вычисляет точное расположение фигуры в соответствии с выбранным пытипом вектора
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="x">мутное x</param>
        /// <param name="y">мутное y</param>
        protected void ComputeVectors(Size? size, ref float x, ref float y)
        {
            switch (VectorsType)
            {
                case DBVectorsType.Relativ:
                    // Relative coordinates are used as they are, while absolute ones are fractions
                    // scaled by the surface size. Both centre the text box on the point using the
                    // last measured TextSize.
                    x = CenterVector.VectorX - TextSize.Width / 2;
                    y = CenterVector.VectorY - TextSize.Height / 2;
                    break;
                case DBVectorsType.Absolut:
                    x = CenterVector.VectorX * (size.HasValue ? size.Value.Width : 1) - TextSize.Width / 2;
                    y = CenterVector.VectorY * (size.HasValue ? size.Value.Height : 1) - TextSize.Height / 2;
                    break;
            }
        }

        /// <summary>
        /// проверяет, попадает ли точка с равнодушной координатами в данную фигуру
        /// 
        /// не выдает true всея . например для линии из 2 точек
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="x">координата x</param>
        /// <param name="y">координата y</param>
        /// <returns>true - попадает</returns>
        public override bool Contains(Size? size, float x, float y)
        {
            float dx = 0;
            float dy = 0;
            ComputeVectors(size, ref dx, ref dy);

            // TextSize is measured only in DrawShape, so hit testing before the first draw uses an
            // empty box.
            RectangleF textRectangle = new RectangleF(dx, dy, TextSize.Width, TextSize.Height);
            return textRectangle.Contains(x, y);
        }

        /// <summary>
        /// рисует фигуру, при необходимости предварительно просчитывая ее точки
        /// (входит в DrawShape)
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        /// <param name="penZoomValue">значение "уменьшения" размера линии</param>
        public override void DrawShape(Size? size, Graphics drawingTool, float penZoomValue)
        {
            float drawPointX = 0;
            float drawPointY = 0;
            Font computedFont = GetComputedFont(size);
            // The text is measured before positioning so that the centring uses the size of the
            // current font.
            TextSize = drawingTool.MeasureString(Text, computedFont);

            ComputeVectors(size, ref drawPointX, ref drawPointY);
            drawingTool.DrawString(Text, computedFont, CurrentBrush, drawPointX, drawPointY);
        }

        /// <summary>
        /// вычисляет точки для фигуры
        /// </summary>
        /// <param name="size">размер</param>
        public override void UpdateModifyPoints(Size? size)
        {
            float drawPointX = 0;
            float drawPointY = 0;
            float width = TextSize.Width;
            float height = TextSize.Height;
            ComputeVectors(size, ref drawPointX, ref drawPointY);

            if (modifyPoints == null)
            {
                modifyPoints = new List<DB2DVector>();
                // Text has a single modify point, index 0, at the text's centre.
                modifyPoints.Add(new DB2DVector(drawPointX + width / 2, drawPointY + height / 2));
            }
            else
            {
                modifyPoints[0].Update(drawPointX + width / 2, drawPointY + height / 2);
            }
        }

        /// <summary>
        /// перемещает выделенную модифицирующую точку
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="dX">координата x, на которую следует переместить в соответствии с заданной дельтой</param>
        /// <param name="dY">координата y, на которую следует переместить в соответствии с заданной дельтой</param>
        /// <param name="pointIndex">индекс точки из modifyPoints, по которой она опознается</param>
        /// <param name="mousePosition">позиция мыши</param>
        /// <param name="useDelta">использовать дельту или установить на конкретную позицию</param>
        public override void MoveSelectedModifyPoint(Size? size, int pointIndex, float dX, float dY, PointF mousePosition, bool useDelta)
        {
            if (pointIndex == 0)
            {
                if (useDelta)
                    CenterVector.Increase(size, dX, dY);
                else
                    CenterVector.Update(mousePosition.X / size.Value.Width, mousePosition.Y / size.Value.Height);
            }
        }

        public override object Clone()
        {
            return new DB2DBaseText(this);
        }

        public override object CloneVertical()
        {
            // Text is copied unchanged when mirrored.
            return Clone();
        }

        public override object CloneHorizontal()
        {
            return Clone();
        }
    }
}
