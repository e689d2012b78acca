using System;
using System.Xml.Serialization;

namespace AlbeLor.Global
{
    /// <summary>
    /// Settings for one playground of a sport, matched by ShapeKey (the new layout; the old
    /// bool-list layout is DBPlayGroundsSettings).
    /// </summary>
    public class DBPlayGroundSettings : IShapeSettings, ICloneable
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
        /// The playground shown after the program starts.
        /// </summary>
        [XmlAttribute]
        public bool DefaultAfterStartUp { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
