/*
 * Gathers the update files for one release version and saves or loads the whole set as one binary
 * file. The files are the top-level DLLs, Data\Settings.xml and everything in Data\Languages. Only
 * the Version constructor creates updateFiles, so the Add methods need that constructor first.
 * Load accepts only a fixed list of types through the nested binder. Save and Load wrap any
 * failure in DBOnlineUpdateException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace AlbeLor.UpdateServiceBase
{
    [Serializable]
    public class DBOnlineUpdatesManager
    {
        #region Attributes

        private DBOnlineUpdatesFileCollection updateFiles;

        public DBOnlineUpdatesFileCollection UpdateFiles
        {
            get { return updateFiles; }
            set { updateFiles = value; }
        }

        #endregion

        #region Constructors

        public DBOnlineUpdatesManager() { }

        public DBOnlineUpdatesManager(Version version)
        {
            updateFiles = new DBOnlineUpdatesFileCollection(version);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a new list on each call, in collection order. It returns an empty list rather
        /// than null when updateFiles was never set.
        /// </summary>
        public List<string> FilePaths
        {
            get
            {
                List<string> filePaths = new List<string>();

                if (updateFiles != null)
                {
                    foreach (DBOnlineUpdatesFile updateFile in updateFiles)
                    {
                        filePaths.Add(updateFile.FileRelativePath);
                    }
                }

                return filePaths;
            }
        }

        /// <summary>
        /// Strips the file name to a dotted version string, so "Update_1_2_3.upd" becomes "1.2.3",
        /// which is then parsed into a Version. The Version constructor throws if what remains is
        /// not a valid version.
        /// </summary>
        public static Version GetVersionFromUpdateFilePath(string updateFilePath)
        {
            return new Version(Path.GetFileName(updateFilePath).Replace("Update_", "").Replace(".upd", "").Replace("_", "."));
        }

        public void AddDefaultUpdateFiles(string releaseDirPath)
        {
            //Add .dlls
            foreach (string dirPath in Directory.GetFiles(releaseDirPath))
            {
                // Only the top-level directory is scanned. Lower-casing the extension lets ".DLL"
                // match as well.
                string extension = Path.GetExtension(Path.GetFileName(dirPath));
                if (extension.ToLower() == ".dll")
                {
                    AddUpdateFile(releaseDirPath, dirPath); 
                }
            }

            //Settings.xml
            string settingsPath = Path.Combine(releaseDirPath, Path.Combine("Data", "Settings.xml"));
            // Settings.xml is added without an existence check. If it is missing, the FileStream
            // in DBOnlineUpdatesFile throws and the adding stops here.
            AddUpdateFile(releaseDirPath, settingsPath);

            //Languages
            string[] langPaths = Directory.GetFiles(Path.Combine(releaseDirPath, Path.Combine("Data", "Languages")));
            // Takes every file in Data\Languages regardless of extension. Directory.GetFiles
            // throws if that folder does not exist.
            AddUpdateFiles(releaseDirPath, langPaths);
        }

        public void AddUpdateFiles(string releaseDirPath, string[] filePaths)
        {
            foreach (string filePath in filePaths)
            {
                AddUpdateFile(releaseDirPath, filePath);
            }
        }

        public void AddUpdateFile(string releaseDirPath, string filePath)
        {
            // Throws NullReferenceException if this manager was built with the parameterless
            // constructor, because updateFiles is then null.
            updateFiles.Add(releaseDirPath, filePath);
        }

        public void Save(string filePath)
        {
            FileStream fileStream = null;
            try
            {
                // FileMode.Create overwrites any existing file at this path.
                fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write);

                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // Writes the whole object graph, including every file's byte content, so the
                // output grows with the total size of all update files.
                binaryFormatter.Serialize(fileStream, this);
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception for diagnosis.
                throw new DBOnlineUpdateException("Nastala chyba pri ukladani update manageru!", e);
            }
            finally 
            {
                if (fileStream != null) fileStream.Close();
            }
        }

        public static DBOnlineUpdatesManager Load(string filePath)
        {
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // Without this binder, the formatter would instantiate whatever types the stream
                // names. With it, only the listed types can be created.
                binaryFormatter.Binder = new UpdatesManagerBinder();

                DBOnlineUpdatesManager updateFilesManager = (DBOnlineUpdatesManager)binaryFormatter.Deserialize(fileStream);
                return updateFilesManager;
            }
            catch (Exception e)
            {
                throw new DBOnlineUpdateException("Nastala chyba pri nacitani update manageru!", e);
            }
            finally
            {
                if (fileStream != null) fileStream.Close();
            }
        }

        #endregion

        private sealed class UpdatesManagerBinder : SerializationBinder
        {
            /// <summary>
            /// Includes List&lt;DBOnlineUpdatesFile&gt; and the element array because the
            /// collection derives from List, whose stored data includes that array.
            /// </summary>
            private static readonly Type[] allowedTypes = new Type[]
            {
                typeof(DBOnlineUpdatesManager),
                typeof(DBOnlineUpdatesFileCollection),
                typeof(DBOnlineUpdatesFile),
                typeof(DBOnlineUpdatesFile[]),
                typeof(List<DBOnlineUpdatesFile>),
                typeof(Version),
                typeof(byte[]),
                typeof(string)
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type allowedType in allowedTypes)
                {
                    // Matches on the full type name alone. assemblyName is ignored, so the same
                    // type name from a different assembly version still binds.
                    if (allowedType.FullName == typeName) return allowedType;
                }

                // Stops deserialization at the first type not on the list. Load then rethrows this
                // as DBOnlineUpdateException.
                throw new SerializationException("Type not allowed: " + typeName);
            }
        }
    }
}
