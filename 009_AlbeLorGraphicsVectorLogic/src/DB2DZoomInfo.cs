using System;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Zvětšení tvaru: vlastní (ZoomX/ZoomY), výchozí tvaru, aktuální hřiště a na tlačítku.
    /// </summary>
    [Serializable]
    public class DB2DZoomInfo
    {
        private double zoomX = 1;
        private double zoomY = 1;
        private float defaultZoom = 1;
        private double actualZoom = 1;
        private float buttonZoom = 1;

        public DB2DZoomInfo()
        {
        }

        public DB2DZoomInfo(double zoomX, double zoomY)
        {
            this.zoomX = zoomX;
            this.zoomY = zoomY;
        }

        [XmlAttribute]
        public double ZoomX
        {
            get { return zoomX; }
            set { zoomX = value; }
        }

        [XmlAttribute]
        public double ZoomY
        {
            get { return zoomY; }
            set { zoomY = value; }
        }

        /// <summary>
        /// Výchozí zvětšení tvaru (z katalogu výchozích tvarů).
        /// </summary>
        [XmlAttribute]
        public float DefaultZoom
        {
            get { return defaultZoom; }
            set { defaultZoom = value; }
        }

        /// <summary>
        /// Zvětšení všech tvarů hry (velikost tvarů modulu).
        /// </summary>
        [XmlAttribute]
        public double ActualZoom
        {
            get { return actualZoom; }
            set { actualZoom = value; }
        }

        /// <summary>
        /// Zvětšení při kreslení na tlačítko (dělitel měřítka).
        /// </summary>
        [XmlAttribute]
        public float ButtonZoom
        {
            get { return buttonZoom; }
            set { buttonZoom = value; }
        }

        /// <summary>
        /// Pravda, když se žádné zvětšení neliší od výchozí hodnoty 1.
        /// </summary>
        public bool IsEmpty()
        {
            return zoomX == 1 && zoomY == 1 && defaultZoom == 1 && actualZoom == 1 && buttonZoom == 1;
        }
    }
}
