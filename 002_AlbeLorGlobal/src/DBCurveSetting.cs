using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlbeLor.Global
{
    /// <summary>
    /// Settings for one curve (line type or curve shape), matched by ShapeKey.
    /// </summary>
    public class DBCurveSetting : IShapeSettings, ICloneable
    {
        private bool visible = true;

        [XmlAttribute]
        public string ShapeKey { get; set; }

        [XmlAttribute]
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        [XmlAttribute]
        public int Index { get; set; }

        /// <summary>
        /// Name shown for the curve; a translation code unless IsUserDefined.
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public bool IsUserDefined { get; set; }

        /// <summary>
        /// True when the curve is drawn as a shape (ShapeKey) rather than as a line type.
        /// </summary>
        [XmlAttribute]
        public bool IsShape { get; set; }

        [XmlAttribute]
        public DBLineType Linetype { get; set; }

        /// <summary>
        /// Translation code of a line type, the same "Curve" + name code as the picker tooltips.
        /// </summary>
        public string GetTranslateCode(DBLineType lineType)
        {
            return "Curve" + lineType;
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// Old layout of the curve settings (the "CurvesSettings" element), read only to migrate it.
    /// </summary>
    public class DBCurveSettingCollection : List<DBCurveSetting>
    {
        public DBCurveSettingCollection() { }

        /// <summary>
        /// Copies the given settings; null gives an empty collection.
        /// </summary>
        public DBCurveSettingCollection(IEnumerable<DBCurveSetting> settings)
        {
            if (settings != null) AddRange(settings);
        }
    }
}
