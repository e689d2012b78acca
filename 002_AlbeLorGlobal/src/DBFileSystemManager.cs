/*
 * Owns the persisted tree of module levels and a list of deleted files; it is stored through
 * DBXmlSerializable in binary form and can also be converted to and from XML. CreateEmpty builds
 * the starting tree of module directories from the current settings. File lookups go through
 * FindLevel on the root level, which both finds a file and records its ParentLevels path.
 * RemoveFileLevel depends on that path, so FindLevel has to run first for the level being removed.
 */
using System;
using System.Collections.Generic;
using AlbeLor.XmlLogic;
using System.IO;
using System.Xml.Serialization;
using System.Web;
using System.Threading;

namespace AlbeLor.Global
{
    [Serializable]
    [XmlRoot("FileSystemManager")]
    public class DBFileSystemManager : DBXmlSerializable
    {
        #region Properties

        [XmlElement("ModuleLevels")]
        public DBFileSystemLevel ModuleLevels { get { return moduleLevels; } set { moduleLevels = value; } }
        DBFileSystemLevel moduleLevels;

        [XmlArrayItem("F")]
        public List<string> DeletedFiles { get { if (deletedFiles == null) deletedFiles = new List<string>(); return deletedFiles; } set { deletedFiles = value; } }
        List<string> deletedFiles;

        [XmlIgnore]
        public DBFileSystemLevel ActualModuleLevels { get { return ModuleLevels[DBCurrent.RunTime.ActivModuleID]; } }

        #endregion

        #region Constructors
        public DBFileSystemManager()
            : base(HttpContext.Current == null ? "Data\\FileManager" : HttpContext.Current.Server.MapPath("~/App_Data/FileManager"), DBXmlSerializableType.Binary) { }
        public DBFileSystemManager(string filePath)
            : base(filePath, DBXmlSerializableType.Binary) { }
        #endregion

        #region Class function

        /// <summary>
        /// Shared across all instances and threads.
        /// </summary>
        private static int sessionIndex = 0;
        public static string GetRealFileName()
        {
            // Interlocked gives each caller its own counter value even when calls run at the same
            // time. Example: with a tick count of 255 and a counter of 1, the name is "100".
            int index = Interlocked.Increment(ref sessionIndex);
            return (DateTime.Now.Ticks + index).ToString("X");
        }

        /// <summary>
        /// Metoda slouzi pro uplne zakladni vytvoreni instance
        /// </summary>
        public static DBFileSystemManager CreateEmpty(string filePath) 
        {
            try
            {
                DBFileSystemManager retVal = new DBFileSystemManager(filePath);

                // The root has no LevelKey, and each module ID becomes a directory level below it.
                retVal.ModuleLevels = new DBFileSystemLevel();
                retVal.ModuleLevels.SubLevels = new DBFileSystemSubLevels();
                retVal.ModuleLevels.AddSubLevel(new DBFileSystemLevel(DBCurrent.Settings.Modules.PlaysID.Value));
                retVal.ModuleLevels.AddSubLevel(new DBFileSystemLevel(DBCurrent.Settings.Modules.TextPractisesID.Value));
                retVal.ModuleLevels.AddSubLevel(new DBFileSystemLevel(DBCurrent.Settings.Modules.PlanID.Value));
                retVal.ModuleLevels.AddSubLevel(new DBFileSystemLevel(DBCurrent.Settings.Modules.PlanDepositoryID.Value));
                retVal.ModuleLevels.AddSubLevel(new DBFileSystemLevel(DBCurrent.Settings.Modules.VideoID.Value));
                retVal.ModuleLevels.AddSubLevel(new DBFileSystemLevel(DBCurrent.Settings.Modules.CardsID.Value));

                // One level per DBVideoType name is placed under the video module level.
                string[] names = Enum.GetNames(typeof(DBVideoType));
                foreach (string s in names)
                {
                    DBFileSystemLevel videoType = new DBFileSystemLevel(s);
                    retVal.ModuleLevels[DBCurrent.Settings.Modules.VideoID.Value].AddSubLevel(videoType);
                }

                retVal.ModuleLevels.AddSubLevel(new DBFileSystemLevel(DBCurrent.Settings.Modules.TacticsID.Value));

                return retVal;
            }
            catch
            {
                // Any failure is replaced by this exception, which carries the settings' text but
                // not the original exception.
                throw new Exception(string.Format("CreateEmpty hapal: '{0}'", DBCurrent.Settings));
            }
        }
        #endregion

        #region Methods

        public Stream ToStream()
        {
            MemoryStream stream = new MemoryStream();
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(DBFileSystemManager));
            xmlSerializer.Serialize(stream, this);
            stream.Flush();
            stream.Position = 0;

            return stream;
        }
        public byte[] ToBytes()
        {
            MemoryStream stream = new MemoryStream();
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(DBFileSystemManager));
            xmlSerializer.Serialize(stream, this);

            // ToArray returns the whole buffer regardless of position, so no rewind is needed
            // here.
            return stream.ToArray();
        }
        public static DBFileSystemManager FromStream(Stream stream)
        {
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(DBFileSystemManager));
                return (DBFileSystemManager)xmlSerializer.Deserialize(stream);
            }
            catch (Exception e) { throw new Exception("Došlo k chybě při deserializaci DBFileSystemManager", e); }
        }
        public static DBFileSystemManager FromBytes(byte[] data)
        {
            // Unlike FromStream, this does not wrap deserialization errors.
            MemoryStream stream = new MemoryStream(data);
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(DBFileSystemManager));
            return (DBFileSystemManager)xmlSerializer.Deserialize(stream);
        }

        public DBFileSystemLevel FindLevel(string fileName)
        {
            fileName = Path.GetFileName(fileName);
            // The search may set a missing FileKey and fills ParentLevels on the level it finds.
            return this.ModuleLevels.FindLevel(fileName);
        }
        public bool UpdateLevel(string fileName, IModuleFileInfo fileInfo)
        {
            // Returns false when no file level has that name; otherwise the metadata is replaced
            // and the ClusterVersionID is kept.
            DBFileSystemLevel level = this.FindLevel(fileName);
            if (level != null)
            {
                level.UpdateFileInfo(fileInfo);
                return true;
            }
            return false;
        }
        public bool EnsureLevel(string fileName, IModuleFileInfo fileInfo)
        {
            // Adds metadata only where none exists yet; returns false when the file is not found.
            DBFileSystemLevel level = this.FindLevel(fileName);
            if (level != null)
            {
                level.EnsureFileInfo(fileInfo);
                return true;
            }
            return false;
        }

        public void ReplaceProhibitedChars(char[] chars)
        {
            this.ModuleLevels.ReplaceProhibitedChars(chars);
        }

        public void RemoveFileLevel(DBFileSystemLevel level)
        {
            // Expects ParentLevels as FindLevel fills them: directory keys followed by the file
            // key. The first key is looked up on the root, the middle keys descend, and the last
            // key names the file. Example: ["Video", "Type1", "K"] goes to Video, then to Type1,
            // and removes file "K" there.
            int i = 1;
            DBFileSystemLevel fileLevel = ModuleLevels[level.ParentLevels[0]];
            for (;i < level.ParentLevels.Count - 1; i++)
            {
                fileLevel = fileLevel[level.ParentLevels[i]];
            }
            fileLevel.RemoveFileLevel(level.FileKey);
        }

        #endregion
    }
}
