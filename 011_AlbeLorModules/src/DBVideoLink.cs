/*
 * Holds a video file name and an optional label as a record that XmlSerializer can write and read,
 * storing both values as XML attributes.
 */
namespace AlbeLor.Modules
{
    using System.Xml.Serialization;

    public class DBVideoLink
    {
        private string fileName;
        private string videoLabel;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor, and both fields stay null until set.
        /// </summary>
        public DBVideoLink()
        {
        }

        /// <summary>Konstruktor</summary>
        public DBVideoLink(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>Konstruktor</summary>
        public DBVideoLink(string fileName, string videoName)
        {
            this.fileName = fileName;
            // The videoName argument is stored as VideoLabel.
            this.videoLabel = videoName;
        }

        /// <summary>
        /// Written as an attribute named FileName, and left out when null.
        /// </summary>
        [XmlAttribute()]
        public string FileName
        {
            get
            {
                return this.fileName;
            }

            set
            {
                this.fileName = value;
            }
        }

        [XmlAttribute()]
        public string VideoLabel
        {
            get
            {
                return this.videoLabel;
            }

            set
            {
                this.videoLabel = value;
            }
        }

    }
}
