/*
 * Text shape drawn at an angle in degrees by way of the Graphics transform; position and font
 * handling come from DB2DBaseText.
 */
using System;
using System.Xml.Serialization;
using System.Drawing;

namespace AlbeLor.GraphicsVectorLogic
{
    [Serializable]
    public class DB2DRotateText : DB2DBaseText
    {
        #region Fields

        float angle;
        #endregion

        #region Properties

        public override string ShapeKey
        {
            get { return "RotateText"; }
        }

        [XmlAttribute]
        public float Angle
        {
            get { return angle; }
            set { angle = value; }
        }
        #endregion

        #region Constructors

        public DB2DRotateText()
            : base()
        {
        }

        public DB2DRotateText(DB2DRotateText text)
            : base(text)
        {
            this.angle = text.angle;
        }

        public DB2DRotateText(DB2DVector centerVector, string text, float angle)
        {
            CenterVector = new DB2DVector(centerVector);
            Text = text;
            this.angle = angle;
        }

        /// <summary>
        /// Chains to the three-argument constructor, then sets the font size.
        /// </summary>
        public DB2DRotateText(DB2DVector centerVector, string text, float size, float angle) : this(centerVector, text, angle) 
        {
            AppearanceInfo.FontInfo.Size = size;
        }
        #endregion

        /// <summary>
        /// TextSize is refreshed from MeasureString before ComputeVectors runs. In absolute mode
        /// the origin moves to the text position and the text is drawn at (0, 0), so the rotation
        /// pivots on the text itself. In relative mode the rotation turns about the Graphics
        /// origin. ResetTransform leaves an identity transform, dropping any transform set before
        /// the call.
        /// </summary>
        public override void DrawShape(Size? size, Graphics drawingTool, float penZoomValue)
        {
            float X = 0, Y = 0;
            Font font = GetComputedFont(size);
            TextSize = drawingTool.MeasureString(Text, font);
            ComputeVectors(size, ref X, ref Y);

            if (VectorsType == DBVectorsType.Absolut)
            {
                drawingTool.TranslateTransform(X, Y);
                X = 0;
                Y = 0;
            }

            drawingTool.RotateTransform(Angle);

            drawingTool.DrawString(Text, font, CurrentBrush, X, Y);

            drawingTool.ResetTransform();
        }
    }
}
