/*
 * Holds a user id and a user key as a serializable record: UserID is written as an XML attribute,
 * while UserKey has no mapping attribute and so is written as an element. The parameterless
 * constructor uses the base default. The other constructor passes a file name and
 * DBXmlSerializableType.Null to the base class.
 */
using System;
using AlbeLor.XmlLogic;
using System.Xml.Serialization;

namespace AlbeLor.Global
{
    /// <summary>
    /// Represent AlbeLor certificate file.
    /// </summary>
    [Serializable]
    public class DBCertificateFile : DBXmlSerializable
    {
        private string userID;
        private string userKey;

        /// <summary>
        /// User id
        /// </summary>
        [XmlAttribute]
        public string UserID
        {
            get
            {
                return this.userID;
            }
            set
            {
                this.userID = value;
            }
        }

        /// <summary>
        /// Unike user keyt
        /// </summary>
        public string UserKey
        {
            get
            {
                return this.userKey;
            }
            set
            {
                this.userKey = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DBCertificateFile()
            : base()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DBCertificateFile(string fileName)
            :
            base(fileName, DBXmlSerializableType.Null)
        { }
    }



}
