/*
 * Base for every module's data part, carrying a name, a category list and a change flag.
 * DBModuleBase reads the flag to decide whether saving is needed, and clears it after opening or
 * saving.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using AlbeLor.XmlLogic;
using AlbeLor.BinaryLogic;

namespace AlbeLor.Modules
{
    [Serializable]
    public abstract class DBModuleFileDataBase : DBXmlAndBinarySerializable, IDataChangedManager, IDataChangedFlag
    {
        [XmlAttribute]
        public virtual string Name
        {
            get { return name; }
            set
            {
                // Assigning the same name again leaves the flag unchanged, so only a real edit
                // marks the data for saving.
                if (name != value)
                {
                    dataChanged = true;
                    name = value;
                }
            }
        }
        protected bool dataChanged = false;
        private string name;

        private List<string> originalCategories;
        [XmlArrayItem("Item")]
        public List<string> OriginalCategories
        {
            get
            {
                // Created on first read so callers never get null, even when deserialization left
                // the list unset.
                if (originalCategories == null)
                    originalCategories = new List<string>();
                return originalCategories;
            }
            set { originalCategories = value; }
        }

        public DBModuleFileDataBase() : base(DBXmlSerializableType.Data) { }
        public DBModuleFileDataBase(string fileName) : base(fileName, DBXmlSerializableType.Data) { }
        
        public virtual bool DataChanged { get { return dataChanged; } }

        public virtual void ResetDataChanged()
        {
            dataChanged = false;
        }

        public virtual void ForceDataChanged()
        {
            dataChanged = true;
        }
    }
}
