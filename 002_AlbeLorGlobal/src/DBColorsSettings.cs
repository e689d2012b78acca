using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace AlbeLor.Global
{
    /// <summary>
    /// A colour with a name; the name is a translation code.
    /// </summary>
    public class DBColor
    {
        public DBColor() { }

        public DBColor(int argb, string name)
        {
            Argb = argb;
            Name = name;
        }

        [XmlAttribute]
        public int Argb { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlIgnore]
        public Color Color
        {
            get { return Color.FromArgb(Argb); }
            set { Argb = value.ToArgb(); }
        }
    }

    /// <summary>
    /// List of colours offered in the pickers, looked up by 0-based index.
    /// </summary>
    public class DBColorsSettings
    {
        private static readonly Color[] defaultColors =
        {
            Color.Black, Color.Red, Color.Blue, Color.Green, Color.Yellow, Color.Orange, Color.White, Color.Gray
        };

        private List<DBColor> colorList = new List<DBColor>();

        public DBColorsSettings()
        {
            foreach (Color color in defaultColors)
                colorList.Add(new DBColor(color.ToArgb(), color.Name));
        }

        public List<DBColor> ColorList
        {
            get { return colorList; }
            set { colorList = value; }
        }

        public DBColor this[int index]
        {
            get { return colorList[index]; }
        }
    }

    /// <summary>
    /// Colours of the lines (eight picker buttons).
    /// </summary>
    public class DBLineColorsSettings : DBColorsSettings { }

    /// <summary>
    /// Colours of the default shapes.
    /// </summary>
    public class DBDefaultShapesColorsSettings : DBColorsSettings { }
}
