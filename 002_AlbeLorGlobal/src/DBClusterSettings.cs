/*
 * Holds cluster options as XML attributes and elements: identifiers, password, switches and
 * per-module enable flags. ToStream and FromStream convert them to and from a stream with
 * XmlSerializer. XmlSerializer uses the parameterless constructor when reading.
 */
using AlbeLor.XmlLogic;
using System.Collections.Generic;
using System.IO;
using System;
using System.Xml.Serialization;

namespace AlbeLor.Global
{
    public class DBClusterSettings
    {
        #region *** Constructors ***

        public DBClusterSettings() { }
        /// <summary>
        /// Sets only the global identifier and the password. LocalIdentifier, the switches and
        /// ModulesEnabled keep their defaults of null or false.
        /// </summary>
        public DBClusterSettings(string globalIdentifier, string password)
        {
            this.globalIdentifier = globalIdentifier;
            this.password = password;
        }

        #endregion

        #region *** Properties ***

        private string globalIdentifier;
        [XmlAttribute]
        public string GlobalIdentifier
        {
            get { return globalIdentifier; }
            set { globalIdentifier = value; }
        }

        private string localIdentifier;
        [XmlAttribute]
        public string LocalIdentifier
        {
            get { return localIdentifier; }
            set { localIdentifier = value; }
        }

        private string password;
        [XmlAttribute]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        private bool isTurnedOn;
        [XmlAttribute]
        public bool IsTurnedOn
        {
            get
            {
                return false;
            }
            set { isTurnedOn = value; }
        }

        private bool autoCheck;
        [XmlAttribute]
        public bool AutoCheck
        {
            get { return autoCheck; }
            set { autoCheck = value; }
        }

        /// <summary>
        /// This is a public field, so XmlSerializer includes it, writing each entry as an element
        /// named Enabled. It stays null until it is assigned or read from XML.
        /// </summary>
        [XmlArrayItem("Enabled")]
        public List<DBXmlSerializableItem<bool>> ModulesEnabled;

        #endregion

        #region *** Methods ***

        public Stream ToStream()
        {
            MemoryStream memoryStream = new MemoryStream();

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(DBClusterSettings));
            xmlSerializer.Serialize(memoryStream, this);

            memoryStream.Flush();
            // Rewinds the stream so the caller reads the XML from its start.
            memoryStream.Position = 0;
            return memoryStream;
        }

        public static DBClusterSettings FromStream(Stream stream)
        {
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(DBClusterSettings));
                return (DBClusterSettings)xmlSerializer.Deserialize(stream);
            }
            catch (Exception ex)
            {
                // Any serializer failure, such as malformed XML or a different root element, is
                // rethrown with the original exception as InnerException.
                throw new Exception("Došlo k chybě při deserializaci DBClusterSettings!", ex);
            }
        }

        #endregion
    }
}
