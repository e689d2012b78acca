/*
 * A list of update files tagged with one release Version, which stays null when the parameterless
 * constructor is used. The extra Add overload reads a file from disk into a DBOnlineUpdatesFile
 * and appends it.
 */
using System;
using System.Collections.Generic;

namespace AlbeLor.UpdateServiceBase
{
    [Serializable]
    public class DBOnlineUpdatesFileCollection : List<DBOnlineUpdatesFile>
    {
        #region Attributes

        private Version version;

        public Version Version
        {
            get { return version; }
            set { version = value; }
        }

        #endregion

        #region Constructors

        public DBOnlineUpdatesFileCollection() { }

        public DBOnlineUpdatesFileCollection(Version version)
        {
            this.version = version;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Any I/O exception from reading the file propagates, and nothing is appended in that
        /// case.
        /// </summary>
        public void Add(string rootPath, string updateFilePath)
        {
            DBOnlineUpdatesFile addFile = new DBOnlineUpdatesFile(rootPath, updateFilePath);
            this.Add(addFile);
        }

        #endregion
    }
}
