/*
 * Models a tree of directory and file entries that can be cloned and stored as XML. A node with a
 * LevelKey acts as a directory; a node without one counts as a file level, and that includes a
 * node built by the parameterless constructor. Lookups walk the tree through the indexers and
 * FindLevel, and FindLevel also records in ParentLevels the key path from the searched node down
 * to the file it found. The SubLevels getter creates an empty collection on first read for any
 * node that lacks a FileKey or FileName, so many reads, serialization included, add collections.
 * ToStream/ToBytes and FromStream/FromBytes convert whole trees with XmlSerializer.
 */
using System;
using System.Collections.Generic;
using AlbeLor.XmlLogic;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Schema;

namespace AlbeLor.Global
{
    [Serializable]
    public class DBFileSystemLevel : ICloneable
    {
        #region Fields

        #region Public properties

        #region Serializable

        /// <summary>
        /// True whenever LevelKey is null or empty, regardless of FileKey.
        /// </summary>
        public bool IsFileLevel { get { return string.IsNullOrEmpty(levelKey); } }

        [XmlAttribute("LevelKey")]
        public string LevelKey { get { return levelKey; } set { levelKey = value; } } string levelKey;

        [XmlAttribute("FileKey")]
        public string FileKey { get { return fileKey; } set { fileKey = value; } } string fileKey;

        [XmlAttribute("FileName")]
        public string FileName { get { return fileName; } set { fileName = value; } } string fileName;

        /// <summary>
        /// Stores file metadata only on file levels; on a directory level the getter returns null
        /// and the setter clears the field.
        /// </summary>
        public DBFileSystemFileInfo FileInfo
        {
            get
            {
                if (IsFileLevel) return fileInfo;
                else return null;
            }
            set
            {
                if (IsFileLevel) fileInfo = value;
                else fileInfo = null;
            }
        } DBFileSystemFileInfo fileInfo;

        /// <summary>
        /// Marked XmlIgnore and NonSerialized, so it is kept neither in XML nor in binary
        /// serialization and is false again after loading.
        /// </summary>
        [XmlIgnore]
        public bool TempPortalChecked { get { return tempPortalChecked; } set { tempPortalChecked = value; } } [NonSerialized] bool tempPortalChecked = false;


        /// <summary>
        /// Filled by FindLevel with the directory keys from the searched node downward, ending with
        /// the file key; RemoveFileLevel in DBFileSystemManager relies on that order.
        /// </summary>
        [XmlIgnore]
        public List<string> ParentLevels { get { return parentLevels; } set { parentLevels = value; } }
        [NonSerialized] List<string> parentLevels = null;

        [XmlArrayItem("Level")]
        public DBFileSystemSubLevels SubLevels
        {
            get
            {
                // A node with both FileKey and FileName set has no children and gets null; any
                // other node gets a collection, created on first read.
                if (!string.IsNullOrEmpty(FileKey) && !string.IsNullOrEmpty(FileName)) return null;

                if (subLevels == null) subLevels = new DBFileSystemSubLevels();
                return subLevels;
            }
            set { subLevels = value; }
        } DBFileSystemSubLevels subLevels;
        #endregion

        #region Non-serializable

        [XmlIgnore]
        public string SelectedFileName { get { return selectedFileName; } set { selectedFileName = value; } }
        [NonSerialized] string selectedFileName = null;
        public DBFileSystemLevel SelectedLevel
        {
            get
            {
                // Looked up by SelectedFileName through the sub-levels' string indexer; gives null
                // for file levels or when nothing is selected.
                if (SubLevels != null && !string.IsNullOrEmpty(SelectedFileName) && !IsFileLevel) return SubLevels[SelectedFileName];
                return null;
            }
        }

        public DBFileSystemLevel this[int levelIndex]
        {
            get
            {
                return SubLevels[levelIndex];
            }
        }

        public DBFileSystemLevel this[string levelKey]
        {
            get
            {
                if (SubLevels != null) return SubLevels[levelKey];
                else return null;
            }
        }

        /// <summary>
        /// Descends one level key per list entry and looks up the last entry through the DBFileKey
        /// indexer. Example: ["Video", "Type1", "K"] reads SubLevels["Video"], then its
        /// SubLevels["Type1"], then that node's entry for DBFileKey "K"; an empty list gives null.
        /// </summary>
        public DBFileSystemLevel this[List<string> levelKeys]
        {
            get
            {
                if (levelKeys.Count == 1)
                {
                    return SubLevels[new DBFileKey(levelKeys[0])];
                }
                else if (levelKeys.Count > 0)
                {
                    // Works on a copy, so the caller's list keeps all its keys.
                    List<string> keys = new List<string>(levelKeys);
                    keys.RemoveAt(0);
                    return SubLevels[levelKeys[0]][keys];
                }
                else return null;
            }
        }

        /// <summary>
        /// Follows the same walk as the list indexer, but looks up the last key through the string
        /// indexer instead; expects a non-empty list.
        /// </summary>
        public DBFileSystemLevel GetLevel(List<string> levelKeys)
        {
            if (levelKeys.Count == 1)
            {
                return SubLevels[levelKeys[0]];
            }
            else
            {
                List<string> keys = new List<string>(levelKeys);
                keys.RemoveAt(0);
                return SubLevels[levelKeys[0]].GetLevel(keys);
            }
        }

        public DBFileSystemLevel this[DBFileKey fileKey]
        {
            get
            {
                if (SubLevels != null) return SubLevels[fileKey];
                else return null;
            }
        }

        public string this[string fileKey, DBFileSystemValue fileValue]
        {
            get
            {
                if (SubLevels != null) return SubLevels[fileKey, fileValue];
                else return null;
            }
            set
            {
                SubLevels[fileKey, fileValue] = value;
            }
        }

        public string this[int fileIndex, DBFileSystemValue fileValue]
        {
            get
            {
                return SubLevels[fileIndex, fileValue];
            }
        }

        #endregion
        #endregion

        #endregion
        #region Constructors
        public DBFileSystemLevel() { }
        public DBFileSystemLevel(string levelKey)
        {
            this.levelKey = levelKey;
        }
        /// <summary>
        /// A null or empty fileName is replaced by a generated name from
        /// DBFileSystemManager.GetRealFileName.
        /// </summary>
        public DBFileSystemLevel(string fileKey, string fileName)
        {
            this.fileKey = fileKey;
            if (string.IsNullOrEmpty(fileName)) this.fileName = DBFileSystemManager.GetRealFileName();
            else this.fileName = fileName;
        }
        #endregion
        #region Methods

        public void AddSubLevel(DBFileSystemLevel level)
        {
            if (subLevels == null) subLevels = new DBFileSystemSubLevels();
            // A level that ContainsLevel already reports as present is not added a second time.
            if (!SubLevels.ContainsLevel(level)) SubLevels.Add(level);
        }
        /// <summary>
        /// Zjistuje, zda ve specifickych leveloch obsahuje sublevely se zadanym klicem
        /// </summary>
        public bool ContainsLevelKey(string key)
        {
            // Reads the field instead of SubLevels, so asking does not create an empty collection.
            return this.subLevels != null && this.subLevels.ContainsLevelKey(key);            
        }
        /// <summary>
        /// Odstranuje soubor prirazeny ke specifickym leveloum
        /// (nefunguje tedy pro levely s adresarem)
        /// </summary>
        public void RemoveFileLevel(string fileKey)
        {
            // Only direct children are searched; nested files are left alone.
            DBFileSystemLevel fileLevel = (SubLevels == null) ? null : SubLevels.GetFileLevel(fileKey);
            if (fileLevel != null) SubLevels.Remove(fileLevel);
        }
        /// <summary>
        /// Odstranuje level prirazeny ke specifickym leveloum
        /// </summary>
        public void RemoveDirectoryLevel(string levelKey)
        {
            DBFileSystemLevel directoryLevel = SubLevels[levelKey];
            if (directoryLevel != null) SubLevels.Remove(directoryLevel);
        }
        /// <summary>
        /// Vraci seznam prirazenych adresarovych levelů 
        /// (vraci tedy listy s urovni)
        /// </summary>
        public List<string> GetLevelsList()
        {
            // Lists only direct children that have a LevelKey; file entries and deeper levels are
            // skipped, and no collection is created.
            List<string> retVal = new List<string>();
            if (subLevels != null)
                foreach (DBFileSystemLevel level in subLevels)
                    if (!string.IsNullOrEmpty(level.LevelKey)) retVal.Add(level.LevelKey);

            return retVal;
        }
        /// <summary>
        /// Vraci seznam prirazenych polozek (vraci tedy listy s MC a soubory)
        /// </summary>
        public List<string> GetItemList()
        {
            if (SubLevels != null)
            {
                List<string> retVal = new List<string>();
                // File levels contribute their FileKey and directory levels their LevelKey;
                // entries whose key is empty are left out.
                foreach (DBFileSystemLevel level in SubLevels)
                    if (level.IsFileLevel)
                    {
                        if (!string.IsNullOrEmpty(level.FileKey))
                            retVal.Add(level.FileKey);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(level.LevelKey))
                            retVal.Add(level.LevelKey);
                    }
                return retVal;
            }
            else
                return new List<string>();
        }
        /// <summary>
        /// Vraci seznam prirazenych souboru 
        /// </summary>
        public List<string> GetFileList()
        {
            return GetFileList(false);
        }
        /// <summary>
        /// Vraci seznam prirazenych souboru 
        /// </summary>
        public List<string> GetFileList(bool recursive)
        {
            List<string> retVal = new List<string>();
            GetFileList(retVal, this, recursive, DBFileSystemValue.FileKey);
            return retVal;
        }
        /// <summary>
        /// Vraci seznam prirazenych souboru s názvy
        /// (zplošt uje stromovou strukturu)
        /// </summary>
        public List<string> GetFileNames()
        {
            return GetFileNames(false);
        }
        /// <summary>
        /// Vraci seznam prirazenych souboru s názvy
        /// (zplošt uje stromovou strukturu)
        /// </summary>
        public List<string> GetFileNames(bool recursive)
        {
            List<string> retVal = new List<string>();
            GetFileList(retVal, this, recursive, DBFileSystemValue.FileName);
            return retVal;
        }
        private void GetFileList(List<string> fileList, DBFileSystemLevel level, bool recursive, DBFileSystemValue levelValue)
        {
            // Walks in pre-order, adding each child that has a FileKey before its own descendants
            // when recursive is set. levelValue chooses whether FileKey or FileName is collected;
            // children without a FileKey add nothing but are still descended into.
            if (level.SubLevels != null)
                foreach (DBFileSystemLevel l in level.SubLevels)
                {
                    if (!string.IsNullOrEmpty(l.FileKey))
                    {
                        fileList.Add(levelValue == DBFileSystemValue.FileKey ? l.FileKey : l.FileName);
                    }
                    if (recursive)
                    {
                        this.GetFileList(fileList, l, recursive, levelValue);
                    }
                }
        }
        /// <summary>
        /// Seznam nalezenych souboru (kompletni)
        /// </summary>
        public List<DBFileSystemLevel> GetAllFileLevelList()
        {
            List<DBFileSystemLevel> retVal = new List<DBFileSystemLevel>();
            GetAllFileLevelList(this, retVal);
            return retVal;
        }
        /// <summary>
        /// Najde vsechny prirazene soubory
        /// </summary>
        public void GetAllFileLevelList(DBFileSystemLevel level, List<DBFileSystemLevel> levelList)
        {
            // Always recursive: a child with a FileKey is collected, and any other child is
            // searched in turn. The tree walked is the level argument, not this.
            if (level.SubLevels != null)
                foreach (DBFileSystemLevel l in level.SubLevels)
                {
                    if (!string.IsNullOrEmpty(l.FileKey))
                    {
                        levelList.Add(l);
                    }
                    else
                    {
                        this.GetAllFileLevelList(l, levelList);
                    }
                }
        }
        public override string ToString()
        {
            if (!IsFileLevel) return LevelKey;
            else
                return FileKey;
        }
        public object Clone()
        {
            DBFileSystemLevel level = new DBFileSystemLevel();
            level.LevelKey = this.LevelKey;
            level.FileKey = this.FileKey;
            level.FileName = this.FileName;
            // Copies the keys and, for nodes with a LevelKey, deep-copies every child. FileInfo,
            // ParentLevels and the selection and portal flags are not copied. Reading SubLevels
            // here can also create an empty collection on the original.
            if (!this.IsFileLevel && this.SubLevels != null)
            {
                level.SubLevels = new DBFileSystemSubLevels();
                foreach (DBFileSystemLevel subLevel in this.SubLevels)
                {
                    level.SubLevels.Add((DBFileSystemLevel)subLevel.Clone());
                }
            }
            return level;
        }
        /// <summary>
        /// Vyhledá file level na základe jména souboru (bez adresáru)
        /// </summary>
        public DBFileSystemLevel FindLevel(string fileName)
        {
            // Example: "C:\data\f.xml" is searched as "f.xml".
            fileName = Path.GetFileName(fileName);
            // This can match only at the node where the search started, because the loop below
            // catches deeper matches before it recurses.
            if (this.FileName == fileName)
            {
                if (!string.IsNullOrEmpty(this.FileKey))
                {
                    parentLevels = new List<string>();
                    parentLevels.Insert(0, this.FileKey);
                }
                return this;
            }

            DBFileSystemLevel level = null;
            if (this.SubLevels != null)
            {
                foreach (DBFileSystemLevel subLevel in SubLevels)
                {
                    if (subLevel.FileName == fileName)
                    {
                        // A matching entry without a key gets the current tick count as its
                        // FileKey, so the search can change the tree.
                        if (string.IsNullOrEmpty(subLevel.FileKey)) subLevel.FileKey = DateTime.Now.Ticks.ToString();
                        if (!string.IsNullOrEmpty(subLevel.FileKey))
                        {
                            subLevel.parentLevels = new List<string>();
                            subLevel.parentLevels.Insert(0, subLevel.FileKey);
                        }
                        return subLevel;
                    }
                    // Example: for root, Video, Type1 and a file keyed "K", the innermost call
                    // sets ["K"] and each return puts its directory key in front, giving ["Video",
                    // "Type1", "K"]; the starting node's own key is never included.
                    level = subLevel.FindLevel(fileName);
                    if (level != null)
                    {
                        if (!string.IsNullOrEmpty(subLevel.LevelKey))
                        {
                            level.parentLevels.Insert(0, subLevel.LevelKey);
                        }
                        return level;
                    }
                }
            }
            return level;
        }
        public void UpdateFileInfo(IModuleFileInfo fileInfo)
        {
            // The old ClusterVersionID survives the replacement, and only a level without FileInfo
            // gets a fresh tick-based one. The new copy does not carry IsOnCluster, so that flag
            // returns to false. This writes the field directly, so it bypasses the file-level
            // check in the FileInfo setter.
            string clusterVersionID = DateTime.Now.Ticks.ToString();
            if (this.fileInfo != null)
                clusterVersionID = this.fileInfo.ClusterVersionID;

            this.fileInfo = new DBFileSystemFileInfo(fileInfo);
            this.fileInfo.ClusterVersionID = clusterVersionID;
        }

        public void EnsureFileInfo(IModuleFileInfo fileInfo)
        {
            // Leaves existing metadata untouched; a new copy starts with a null ClusterVersionID.
            if (this.fileInfo == null)
                this.fileInfo = new DBFileSystemFileInfo(fileInfo);
        }

        /// <summary>
        /// Vraci uroven vanoreni levelu
        /// </summary>
        public int GetLevelDeep(DBFileSystemLevel level)
        {
            // Counts this node's children as depth 0. Example: a direct child gives 0, a
            // grandchild gives 1, and a node outside the tree gives -1.
            return GetLevelDeep(level, SubLevels, -1);
        }
        private int GetLevelDeep(DBFileSystemLevel level, DBFileSystemSubLevels subLevels, int currentLevelDeep)
        {
            if (subLevels != null)
            {
                currentLevelDeep++;
                // Nodes are compared by reference, and all direct children of a node are compared
                // before any of them is searched deeper.
                foreach (DBFileSystemLevel l in subLevels)
                {
                    if (level == l) return currentLevelDeep;
                }
                foreach (DBFileSystemLevel l in subLevels)
                {
                    int retLevevlDeep = GetLevelDeep(level, l.SubLevels, currentLevelDeep);
                    if (retLevevlDeep != -1) return retLevevlDeep;
                }
            }
            return -1;
        }

        public void ReplaceProhibitedChars(char[] chars)
        {
            // The prohibited characters from settings, not the chars argument, decide what is
            // replaced in this node's FileKey and LevelKey, and each hit becomes '_'. The chars
            // argument is only handed on to the sub-levels, and FileName is not touched.
            if (!string.IsNullOrEmpty(FileKey) &&
                DBGlobalWorker.ContainsChars(DBCurrent.Settings.Modules.ProhibitedPractiseNameChars, FileKey.ToCharArray()))
                FileKey = DBGlobalWorker.ReplaceChars(FileKey.ToCharArray(), DBCurrent.Settings.Modules.ProhibitedPractiseNameChars, '_');

            if (!string.IsNullOrEmpty(LevelKey) &&
                DBGlobalWorker.ContainsChars(DBCurrent.Settings.Modules.ProhibitedPractiseNameChars, LevelKey.ToCharArray()))
                LevelKey = DBGlobalWorker.ReplaceChars(LevelKey.ToCharArray(), DBCurrent.Settings.Modules.ProhibitedPractiseNameChars, '_');

            if (SubLevels != null)
                SubLevels.ReplaceProhibitedChars(chars);
        }
        #endregion

        public int TotalCount
        {
            get
            {
                // Counts file entries in the subtree; a directory holding two files and an empty
                // subdirectory gives 2.
                if (this.IsFileLevel) return 1;

                if (subLevels != null)
                {
                    int count = 0;
                    foreach (DBFileSystemLevel l in subLevels)
                    {
                        count += l.TotalCount;
                    }
                    return count;
                }
                else
                    return 0;
            }
        }
        public byte[] ToBytes()
        {
            return (ToStream() as MemoryStream).ToArray();
        }
        public Stream ToStream()
        {
            MemoryStream stream = new MemoryStream();
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(DBFileSystemLevel));
            xmlSerializer.Serialize(stream, this);
            stream.Flush();
            // Rewinds the stream to position 0 so it can be read straight away; ToBytes copies its
            // whole content with ToArray.
            stream.Position = 0;

            return stream;
        }
        public static DBFileSystemLevel FromBytes(byte[] bytes)
        {
            try
            {
                // FromStream already wraps its errors, so a failure here arrives wrapped twice
                // with the same message.
                return DBFileSystemLevel.FromStream(new MemoryStream(bytes));
            }
            catch (Exception e) { throw new Exception("Došlo k chybě při deserializaci DBFileSystemLevel!", e); }
        }
        public static DBFileSystemLevel FromStream(Stream stream)
        {
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(DBFileSystemLevel));
                return (DBFileSystemLevel)xmlSerializer.Deserialize(stream);
            }
            catch (Exception e) { throw new Exception("Došlo k chybě při deserializaci DBFileSystemLevel!", e); }
        }
    }
}
