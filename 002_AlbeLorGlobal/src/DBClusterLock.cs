/*
 * Represents a cluster lock as a user name and a local identifier, and converts it to and from XML
 * bytes or streams with XmlSerializer. ToBytes builds on ToStream, and FromBytes builds on
 * FromStream, so each pair shares one serialization path. Error is left out of the XML, so a lock
 * read back has Error false.
 */
using System.Xml.Serialization;
using System;
using System.IO;

namespace AlbeLor.Global
{
    public class DBClusterLock
    {
        // Constructors

        public DBClusterLock() { }
        public DBClusterLock(bool error) 
        {
            Error = error;
        }
        public DBClusterLock(string userName, string localIdentifier)
        {
            this.userName = userName;
            this.localIdentifier = localIdentifier;
        }

        public DBClusterLock(string userName, string localIdentifier, bool error) : this(userName, localIdentifier) 
        {
            Error = error; 
        }

        // Properties

        private string userName;
        [XmlAttribute]
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        private string localIdentifier;
        [XmlAttribute]
        public string LocalIdentifier
        {
            get { return localIdentifier; }
            set { localIdentifier = value; }
        }

        [XmlIgnore]
        public bool Error { get; set; }

        // Methods

        public byte[] ToBytes()
        {
            // ToArray copies the whole buffer whatever the stream position is, so the result is
            // the complete XML document.
            return (ToStream() as MemoryStream).ToArray();
        }

        public Stream ToStream()
        {
            MemoryStream memoryStream = new MemoryStream();

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(DBClusterLock));
            xmlSerializer.Serialize(memoryStream, this);

            memoryStream.Flush();
            // Rewinds so the caller can read the XML from the start. The returned stream is left
            // open for the caller.
            memoryStream.Position = 0;
            return memoryStream;
        }

        public static DBClusterLock FromBytes(byte[] bytes)
        {
            try
            {

                return FromStream(new MemoryStream(bytes));
            }
            catch (Exception ex)
            {
                // A null array fails in the MemoryStream constructor and is wrapped once here. A
                // deserialization error is already wrapped by FromStream, so the serializer's
                // exception sits two InnerException levels down.
                throw new Exception("Došlo k chybě při deserializaci DBClusterLock!", ex);
            }
        }

        public static DBClusterLock FromStream(Stream stream)
        {
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(DBClusterLock));
                return (DBClusterLock)xmlSerializer.Deserialize(stream);
            }
            catch (Exception ex)
            {
                throw new Exception("Došlo k chybě při deserializaci DBClusterLock!", ex);
            }
        }
    }
}
