using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using AlbeLor.Global;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Vzhled základního tvaru: pero, štětec, styl čáry, průhlednost a písmo.
    /// Barvy se čtou s uplatněnou průhledností (Opacity 255 = beze změny).
    /// </summary>
    [Serializable]
    public class DB2DAppearanceInfo : DB2DAppearanceSettings, ICloneable
    {
        private DashStyle penDashStyle = DashStyle.Solid;
        private byte opacity = 255;
        private DBFontInfo fontInfo;

        public DB2DAppearanceInfo()
        {
        }

        /// <summary>
        /// Vzhled podle uloženého nastavení uživatele.
        /// </summary>
        public DB2DAppearanceInfo(DB2DAppearanceSettings settings)
        {
            base.PenColor = settings.PenColor;
            base.BrushColor = settings.BrushColor;
            PenWidth = settings.PenWidth;
            SmoothDepth = settings.SmoothDepth;
        }

        [XmlIgnore]
        public new Color PenColor
        {
            get { return ApplyOpacity(base.PenColor); }
            set { base.PenColor = value; }
        }

        [XmlIgnore]
        public new Color BrushColor
        {
            get { return ApplyOpacity(base.BrushColor); }
            set { base.BrushColor = value; }
        }

        [XmlAttribute]
        public DashStyle PenDashStyle
        {
            get { return penDashStyle; }
            set { penDashStyle = value; }
        }

        /// <summary>
        /// Neprůhlednost 0 až 255, násobí alfa kanál barvy pera i štětce.
        /// </summary>
        [XmlAttribute]
        public byte Opacity
        {
            get { return opacity; }
            set { opacity = value; }
        }

        public DBFontInfo FontInfo
        {
            get
            {
                if (fontInfo == null)
                    fontInfo = new DBFontInfo();
                return fontInfo;
            }
            set { fontInfo = value; }
        }

        /// <summary>
        /// Uložitelné nastavení (pero a štětec) pro uživatelská nastavení výchozích tvarů.
        /// </summary>
        [XmlIgnore]
        public DB2DAppearanceSettings Settings
        {
            get
            {
                DB2DAppearanceSettings settings = new DB2DAppearanceSettings();
                settings.PenColor = base.PenColor;
                settings.BrushColor = base.BrushColor;
                settings.PenWidth = PenWidth;
                settings.SmoothDepth = SmoothDepth;
                return settings;
            }
        }

        private Color ApplyOpacity(Color color)
        {
            if (opacity == 255)
                return color;
            return Color.FromArgb(color.A * opacity / 255, color);
        }

        public object Clone()
        {
            DB2DAppearanceInfo clone = (DB2DAppearanceInfo)MemberwiseClone();
            if (fontInfo != null)
                clone.fontInfo = (DBFontInfo)fontInfo.Clone();
            return clone;
        }
    }

    /// <summary>
    /// Písmo textového tvaru; ukládá se jméno, velikost a řez.
    /// </summary>
    [Serializable]
    public class DBFontInfo : ICloneable
    {
        private string name = "Arial";
        private float size = 10;
        private FontStyle style = FontStyle.Regular;
        [NonSerialized]
        private Font font;

        [XmlAttribute]
        public string Name
        {
            get { return name; }
            set { name = value; font = null; }
        }

        [XmlAttribute]
        public float Size
        {
            get { return size; }
            set { size = value; font = null; }
        }

        [XmlAttribute]
        public FontStyle Style
        {
            get { return style; }
            set { style = value; font = null; }
        }

        [XmlIgnore]
        public Font Font
        {
            get
            {
                if (font == null)
                    font = new Font(name, size, style);
                return font;
            }
        }

        public object Clone()
        {
            DBFontInfo clone = (DBFontInfo)MemberwiseClone();
            clone.font = null;
            return clone;
        }
    }
}
