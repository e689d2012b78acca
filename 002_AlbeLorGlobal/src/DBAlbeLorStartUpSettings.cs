/*
 * Keeps the settings' version for XML serialization: code uses it as a Version, and the XML root
 * stores it as a string attribute.
 */
using System;
using System.Xml.Serialization;

namespace AlbeLor.Global
{
    [XmlRoot("AlbeLorLocalSettings")]
    public class DBAlbeLorStartUpSettings
    {
        [XmlIgnore]
        public Version CurrentVersion
        {
            get { return this.currentVersion; }
            set { this.currentVersion = value; }
        }

        /// <summary>
        /// A document without the attribute never calls the setter, so the version stays 1.0.0.
        /// </summary>
        private Version currentVersion = new Version("1.0.0");

        [XmlAttribute("CurrentVersion")]
        public string CurrentVersionString
        {
            get { return this.CurrentVersion.ToString(); }
            // Text that Version cannot parse throws here and stops the load.
            set { this.CurrentVersion = new Version(value); }
        }
    }
}
