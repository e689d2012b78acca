using System.Drawing;
using System.Xml.Serialization;

namespace AlbeLor.Global
{
    /// <summary>
    /// Stored appearance of a base shape (pen and brush); colours are kept as ARGB numbers.
    /// </summary>
    public class DB2DAppearanceSettings
    {
        private int penColor = Color.Black.ToArgb();
        private int brushColor = Color.White.ToArgb();
        private float penWidth = 1;
        private int smoothDepth = 1;

        [XmlIgnore]
        public Color PenColor
        {
            get { return Color.FromArgb(penColor); }
            set { penColor = value.ToArgb(); }
        }

        [XmlAttribute("PenColor")]
        public int PenColorArgb
        {
            get { return penColor; }
            set { penColor = value; }
        }

        [XmlIgnore]
        public Color BrushColor
        {
            get { return Color.FromArgb(brushColor); }
            set { brushColor = value.ToArgb(); }
        }

        [XmlAttribute("BrushColor")]
        public int BrushColorArgb
        {
            get { return brushColor; }
            set { brushColor = value; }
        }

        [XmlAttribute]
        public float PenWidth
        {
            get { return penWidth; }
            set { penWidth = value; }
        }

        /// <summary>
        /// Number of smoothing layers; must not be 0 (the pens divide by it).
        /// </summary>
        [XmlAttribute]
        public int SmoothDepth
        {
            get { return smoothDepth; }
            set { smoothDepth = value; }
        }
    }

    /// <summary>
    /// User appearance overrides of the default shapes, keyed "ShapeKey;Alias"; a null value means
    /// no override.
    /// </summary>
    public class DBShapesAppearanceSettingsCollection : DBDictionary<DB2DAppearanceSettings>
    {
    }
}
