/*
 * Holds the playground size in its own units, 50 by 25 by default, plus the pixel size of the
 * canvas. It converts coordinates between pixels, relative fractions and playground units. Only
 * Width and Height are persisted.
 */
using System;
using System.Xml.Serialization;
using System.Drawing;

namespace AlbeLor.GraphicsVectorLogic
{
    [Serializable]
    public class DBPlayGroundSizeInfo
    {
        #region Fields 
        
        private int width = 50;
        private int height = 25;

        /// <summary>
        /// Left out of both binary and XML serialization, so it has to be set again after loading.
        /// </summary>
        [NonSerialized]
        private Size canvasSize;
        #endregion

        #region Properties
        [XmlAttribute]
        public int Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        } // end get & set

        [XmlAttribute]
        public int Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;
            }
        } // end get & set

        [XmlIgnore]
        public Size Size
        {
            get
            {
                return new Size(width, height);
            }
            set
            {
                width = value.Width;
                height = value.Height;
            }
        } // end get & set

        [XmlIgnore]
        public Size CanvasSize
        {
            get { return canvasSize; }
            set { canvasSize = value; }
        }

        /// <summary>
        /// True when the canvas is square, including the default 0x0; the relative conversions then
        /// return their input unchanged.
        /// </summary>
        public bool IsShapeDesign
        {
            get { return CanvasSize.Width == CanvasSize.Height && CanvasSize == CanvasSize; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Converts pixels to playground units: canvas width 500, Width 50 and x = 100 give 10.
        /// </summary>
        public float ComputeWidthFromPixel(float x)
        {
            return x / CanvasSize.Width * Width;
        }

        /// <summary>
        /// Converts a relative fraction to playground units, e.g. 0.2 × 50 = 10.
        /// </summary>
        public float ComputeWidthFromRelativ(float x)
        {
            if (IsShapeDesign)
                return x;

            return x * Width;
        }

        public float ComputeHeightFromPixel(float y)
        {
            return y / CanvasSize.Height * Height;
        }

        public float ComputeHeightFromRelativ(float y)
        {
            if (IsShapeDesign)
                return y;

            return y * Height;
        }

        /// <summary>
        /// Converts playground units back to a fraction of the playground, e.g. 10 / 50 = 0.2.
        /// </summary>
        public float ComputeCanvasWidthFromRelativ(float x)
        {
            if (IsShapeDesign)
                return x;

            return x / Width;
        }

        public float ComputeCanvasHeightFromRelativ(float y)
        {
            if (IsShapeDesign)
                return y;
            
            return y / height;
        }
        #endregion
    } // end class DBPlayGroundSizeInfo

}
