/*
 * Carries one module file into an export, together with the ID of the module that owns it and, for
 * files taken from a folder tree, the chain of level keys above the file. It is shaped for
 * XmlSerializer: the module ID is written as an attribute and each directory key as an element
 * named Item.
 */
using System;
using System.Collections.Generic;
using AlbeLor.XmlLogic;
using System.Xml;
using System.Xml.Serialization;

namespace AlbeLor.Modules
{
    public class DBExportItem
    {
        #region Data
        String moduleID;
        List<String> directories;
        DBModuleFile fileData;
        #endregion

        #region Properties
        [XmlAttribute]
        public String ModuleID
        {
            get
            {
                return moduleID;
            }
            set
            {
                moduleID = value;
            }
        }

        [XmlArrayItem("Item")]
        public List<String> Directories
        {
            get
            {
                return directories;
            }
            set
            {
                directories = value;
            }
        }

        public DBModuleFile FileData
        {
            get
            {
                return fileData;
            }
            set
            {
                fileData = value;
            }
        }
        #endregion

        #region Constructors
        public DBExportItem() { }
        public DBExportItem(String moduleID, DBModuleFile fileData)
        {
            this.moduleID = moduleID;
            this.fileData = fileData;
        }
        /// <summary>
        /// Stores the list reference as given; AddExportItem passes a fresh copy because its caller
        /// keeps changing its own list.
        /// </summary>
        public DBExportItem(String moduleID, List<String> directories, DBModuleFile fileData) :
            this(moduleID, fileData)
        {
            this.directories = directories;
        }
        #endregion
    }
}
