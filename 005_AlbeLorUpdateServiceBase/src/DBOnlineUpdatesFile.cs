/*
 * Holds one update file as a path relative to a release root, plus the file's full byte content
 * read from disk by the second constructor. The parameterless constructor lets a serializer create
 * an empty instance and fill in the properties.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace AlbeLor.UpdateServiceBase
{
    [Serializable]
    public class DBOnlineUpdatesFile
    {
        private string fileRelativePath;
        private byte[] fileContent;

        [XmlAttribute]
        public string FileRelativePath
        {
            get { return fileRelativePath; }
            set { fileRelativePath = value; }
        }

        public byte[] FileContent
        {
            get { return fileContent; }
            set { fileContent = value; }
        }

        public DBOnlineUpdatesFile() { }

        public DBOnlineUpdatesFile(string rootPath, string updateFilePath)
        {
            // Adds a trailing backslash so that the replace below also strips the separator. For
            // example, root "C:\Rel" and file "C:\Rel\Data\Settings.xml" give "Data\Settings.xml".
            if (!rootPath.EndsWith("\\")) rootPath = rootPath + "\\";

            FileStream updateFileReader = null;
            try
            {
                updateFileReader = new FileStream(updateFilePath, FileMode.Open, FileAccess.Read);
                byte[] contentBytes = new byte[updateFileReader.Length];
                updateFileReader.Read(contentBytes, 0, contentBytes.Length);

                fileRelativePath = updateFilePath.Replace(rootPath, "");
                fileContent = contentBytes;
            }
            finally
            {
                // Runs whether opening or reading succeeded or threw, so the file handle is
                // released before any exception leaves the constructor.
                if (updateFileReader != null) updateFileReader.Close();
            }
        }
    }
}
