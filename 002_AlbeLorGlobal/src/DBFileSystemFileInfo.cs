/*
 * Holds the creation and modification metadata of one module file, serialized entirely as XML
 * attributes. The CreatedBy and ModifiedBy getters fill a blank or whitespace-only value with the
 * local user name and keep it, so reading or serializing them can change the stored value. The
 * copying constructor takes over the creation and modification fields, while UpdateFileInfo takes
 * over only the modifier name and ID.
 */
using System;
using AlbeLor.XmlLogic;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace AlbeLor.Global
{
    public class DBFileSystemFileInfo : IModuleFileInfo
    {
        [XmlAttribute]
        public string ModuleID { get { return moduleID; } set { moduleID = value; } } string moduleID;

        [XmlAttribute]
        public DateTime Created { get { return created; } set { created = value; } } DateTime created;
        [XmlAttribute]
        public DateTime Modified { get { return modified; } set { modified = value; } } DateTime modified;

        [XmlAttribute]
        public string CreatedBy
        {
            get
            {
                // The Trim check makes a value made only of spaces count as blank too.
                if (string.IsNullOrEmpty(createdBy) || string.IsNullOrEmpty(createdBy.Trim()))
                {
                    // Written back to the field, so later reads return this name even if the local
                    // setting changes.
                    createdBy = DBCurrent.LocalSettings.UserName.Value;
                }
                return createdBy;
            }
            set { createdBy = value; }
        }
        string createdBy;

        [XmlAttribute]
        public string CreatedByID { get { return createdByID; } set { createdByID = value; } } string createdByID;

        [XmlAttribute]
        public string ModifiedBy
        {
            get
            {
                if (string.IsNullOrEmpty(modifiedBy) || string.IsNullOrEmpty(modifiedBy.Trim()))
                {
                    modifiedBy = DBCurrent.LocalSettings.UserName.Value;
                }
                return modifiedBy;
            }
            set { modifiedBy = value; }
        }
        string modifiedBy;

        [XmlAttribute]
        public string ModifiedByID { get { return modifiedByID; } set { modifiedByID = value; } } string modifiedByID;

        [XmlAttribute]
        public string ClusterVersionID { get { return clusterVersionID; } set { clusterVersionID = value; } } string clusterVersionID;

        [XmlAttribute]
        public bool IsOnCluster { get { return isOnCluster; } set { isOnCluster = value; } } bool isOnCluster = false;

        #region Constructors
        /// <summary>
        /// Nepretezovat tento contruktor, nebo nebude serializace fungovat spravne!!!!
        /// </summary>
        public DBFileSystemFileInfo() { }
        /// <summary>
        /// ClusterVersionID and IsOnCluster are not copied, so they stay null and false.
        /// </summary>
        public DBFileSystemFileInfo(IModuleFileInfo fileInfo)
        {
            moduleID = fileInfo.ModuleID;
            created = fileInfo.Created;
            modified = fileInfo.Modified;
            createdBy = fileInfo.CreatedBy;
            createdByID = fileInfo.CreatedByID;
            modifiedBy = fileInfo.ModifiedBy;
            modifiedByID = fileInfo.ModifiedByID;
        }
        #endregion

        #region IModuleFileInfo Members

        /// <summary>
        /// Created, Modified and the creator fields keep their current values.
        /// </summary>
        public void UpdateFileInfo(IModuleFileInfo fileInfo)
        {
            modifiedBy = fileInfo.ModifiedBy;
            modifiedByID = fileInfo.ModifiedByID;
        }
        #endregion
    }
}
