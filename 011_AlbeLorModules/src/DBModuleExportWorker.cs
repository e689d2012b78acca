/*
 * Collects module files for export and describes the exported package. DBExportItemCollection
 * gathers items in three ways: one module at a time, a plan together with every file its items
 * link to, or a whole tree of file-system levels with the level keys above each file. Files
 * belonging to a plan carry the plan's export link, and on import GetItemsWithExportLink matches
 * them back to the plan's items in order and gives each a new real file name.
 * DBModuleFileDataExport keeps the collection as module data, and DBModulesExport is the module
 * that creates it and serializes itself with XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlbeLor.Global;
using System.Xml.Serialization;
using System.IO;
using AlbeLor.XmlLogic;
using AlbeLor.BinaryLogic;

namespace AlbeLor.Modules
{
    public class DBExportItemCollection : List<DBExportItem>
    {
        public DBExportItemCollection() {}

        /// <summary>
        /// Unlike the three-argument overload, this stores module.ModuleFile itself rather than a
        /// clone, and sets its export link to the file name without its folders, so a file under a
        /// folder gives just its last part, such as a.xml.
        /// </summary>
        public void AddExportItem(string moduleID, List<string> directories, DBModuleBase module)
        {
            module.BeforeExport();
            
            DBExportItem item = new DBExportItem(moduleID, 
                new List<string>(directories), 
                module.ModuleFile);
            item.FileData.ExportLink = Path.GetFileName(item.FileData.FileName);
            Add(item);
        }

        public void AddExportItem(string moduleID, DBModuleBase module)
        {
            // A plan is exported first under the currently active module ID, not under the string
            // Plan, and receives a new super link; each linked file that opens is then exported
            // carrying that link, so the import can tie it back to the plan.
            if (moduleID == "Plan")
            {
                DBModulePlan plan = module as DBModulePlan;
                plan.ModuleFile.ExportSuperLink = DBFileSystemManager.GetRealFileName();
                AddExportItem(DBCurrent.RunTime.ActivModuleID, plan, true);
                // The last item is the plan export just added; clearing a file name below edits
                // that item's data.
                DBModuleFileDataPlan exportedPlan = this[Count - 1].FileData.FileData as DBModuleFileDataPlan;
                foreach(DBPlanItem planItem in plan.ModuleData.Items)
                {
                    DBModuleBase mod = DBModuleWorker.GetModuleLogic(planItem.FileLink.ModuleID) as DBModuleBase;
                    if (mod.TryOpenFile(planItem.FileLink.RealFileName))
                    {
                        DBFileSystemLevel fsLevel = DBCurrent.RunTime.Modules[planItem.FileLink.ModuleID].FileSystemLevel.FindLevel(planItem.FileLink.RealFileName);
                        if (fsLevel != null)
                        {
                            // The file's categories become the parent levels of its level minus
                            // the last entry, so [X, Y, Z] becomes [X, Y].
                            mod.ModuleFile.FileData.OriginalCategories.Clear();
                            mod.ModuleFile.FileData.OriginalCategories.AddRange(fsLevel.ParentLevels);
                            if (mod.ModuleFile.FileData.OriginalCategories.Count > 0)
                            {
                                mod.ModuleFile.FileData.OriginalCategories.RemoveAt(mod.ModuleFile.FileData.OriginalCategories.Count - 1);
                            }
                        }
                        // The link is set only while the export copy is taken and is then removed,
                        // so the open module file is left without it.
                        mod.ModuleFile.ExportLink = plan.ModuleFile.ExportSuperLink;
                        AddExportItem(mod.ModuleID, mod, true);
                        mod.ModuleFile.ExportLink = null;
                    }
                    else
                    {
                        // The file is not exported, so the exported plan's item keeps no file name;
                        // the import passes over it when it matches files to items.
                        exportedPlan.Items[plan.ModuleData.Items.IndexOf(planItem)].FileLink.RealFileName = null;
                    }
                }
            }
            else
            {
                AddExportItem(moduleID, module, true);
            }
        }

        /// <summary>
        /// The Boolean argument is not read; BeforeExport runs before the module file is cloned,
        /// and a plays file gets its video link cleared in the clone before it is added.
        /// </summary>
        public void AddExportItem(string moduleID, DBModuleBase module, Boolean something)
        {
            module.BeforeExport();
            DBModuleFile moduleFile = (DBModuleFile)module.ModuleFile.Clone();
            if (moduleFile.FileData is DBModuleFileDataPlays)
            {
                (moduleFile.FileData as DBModuleFileDataPlays).VideoLink = null;
            }
            DBExportItem item = new DBExportItem(moduleID, moduleFile);
            Add(item);
        }

        /// <summary>
        /// Matches on both file name and module ID, so the same file under another module does not
        /// count.
        /// </summary>
        public Boolean ContainsExportItem(string moduleID, DBModuleFile fileData)
        {
            foreach (DBExportItem item in this)
            {
                if (fileData.FileName == item.FileData.FileName && moduleID == item.ModuleID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns matching items in collection order; the list is empty when none match.
        /// </summary>
        public List<DBExportItem> GetItemsWithExportLink(string exportLink)
        {
            List<DBExportItem> items = new List<DBExportItem>();
            foreach (DBExportItem item in this)
            {
                if (exportLink == item.FileData.ExportLink)
                {
                    items.Add(item);
                }
            }
            return items;
        }

        /// <summary>
        /// The index counts every item with the link, whatever its module, so it has to follow the
        /// plan's item order; plan items without a file name were not exported and are passed over.
        /// For example, items A(Plays) and B(Text) with the link and moduleID Text give index 1 for
        /// B. Each match gets a new real file name, which is written into the plan item and also
        /// used as the dictionary key.
        /// </summary>
        public Dictionary<string, DBExportItem> GetItemsWithExportLink(DBModulePlan plan, string exportLink, string moduleID)
        {
            DBModuleFileDataPlan moduleData = plan.ModuleFile.FileData as DBModuleFileDataPlan;
            Dictionary<string, DBExportItem> items = new Dictionary<string, DBExportItem>();
            int index = 0;
            foreach (DBExportItem item in this)
            {
                if (exportLink == item.FileData.ExportLink)
                {
                    // Needs at least as many plan items with a file name as matching export items;
                    // indexing past the end throws.
                    while (moduleData.Items[index].FileLink.RealFileName == null)
                        index++;
                    if (item.ModuleID == moduleID)
                    {
                        String realFileName = DBFileSystemManager.GetRealFileName();
                        moduleData.Items[index].FileLink.RealFileName = realFileName;
                        items.Add(realFileName, item);
                    }
                    index++;
                }
            }
            return items;
        }

        /// <summary>
        /// Starts with an empty data directory, so file names are opened as stored in the levels.
        /// </summary>
        public void AddLevel(string moduleID, DBFileSystemLevel level)
        {
            AddLevel(moduleID, level, "");
        }

        /// <summary>
        /// Directories start as the level's own key. Files directly under the level are opened in
        /// the module and exported with that path; each sub-level pushes its key and recurses, and
        /// the private overload pops it again. For root R holding level S with file f, f is
        /// exported with [R, S] and the list returns to [R].
        /// </summary>
        public void AddLevel(string moduleID, DBFileSystemLevel level, string dataDirectory)
        {
            List<string> directories = new List<string>();
            directories.Add(level.LevelKey);
            foreach (DBFileSystemLevel subLevel in level.SubLevels)
            {
                if (subLevel.IsFileLevel)
                {
                    DBModuleBase module = DBCurrent.RunTime.Modules[moduleID].ModuleLogic as DBModuleBase;
                    module.OpenFile(Path.Combine(dataDirectory, subLevel.FileName));
                    AddExportItem(moduleID, directories, module);
                }
                else
                {
                    directories.Add(subLevel.LevelKey);
                    AddLevel(moduleID, subLevel, dataDirectory, directories);
                }
            }
        }

        private void AddLevel(string moduleID, DBFileSystemLevel level, string dataDirectory, List<string> directories)
        {
            // Only here is a missing sub-level list allowed; the public overload iterates it
            // directly.
            if (level.SubLevels != null)
            {
                foreach (DBFileSystemLevel subLevel in level.SubLevels)
                {
                    if (subLevel.IsFileLevel)
                    {
                        DBModuleBase module = DBCurrent.RunTime.Modules[moduleID].ModuleLogic as DBModuleBase;
                        module.OpenFile(Path.Combine(dataDirectory, subLevel.FileName));
                        AddExportItem(moduleID, directories, module);
                    }
                    else
                    {
                        directories.Add(subLevel.LevelKey);
                        AddLevel(moduleID, subLevel, dataDirectory, directories);
                    }
                }
            }
            // Removes the key the caller pushed for this level, so sibling levels start from the
            // same path; each recursive call must follow exactly one push.
            directories.RemoveAt(directories.Count - 1);
        }
    }

    public class DBModuleFileDataExport : DBModuleFileDataBase
    {
        DBExportItemCollection exportItems; 

        #region DBDataChangedFlag
        public override bool DataChanged
        {
            get
            {
                return base.DataChanged;
            }
        }
        #endregion

        /// <summary>
        /// Created empty on first read, so callers always get a collection.
        /// </summary>
        [XmlArrayItem("Item")]
        public DBExportItemCollection ExportItems
        {
            get
            {
                if (exportItems == null)
                {
                    exportItems = new DBExportItemCollection();
                }
                return exportItems;
            }
            set
            {
                exportItems = value;
            }
        }

        public DBModuleFileDataExport() { }
    }

    public class DBModulesExport : DBModuleBase
    {
        #region DBDataChangedFlag
        /// <summary>
        /// Reports a change on every read.
        /// </summary>
        public override bool DataChanged
        {
            get
            {
                return true;
            }
        }
        #endregion

        [XmlIgnore]
        public DBModuleFileDataExport ModuleData
        {
            get
            {
                // Returns null before a module file exists; otherwise the file data must be
                // DBModuleFileDataExport or the cast throws.
                if (moduleFile == null)
                {
                    return null;
                }
                return (DBModuleFileDataExport)moduleFile.FileData;
            }
            set
            {
                moduleFile.FileData = value;
            }
        }

        public DBModulesExport() { }

        public DBModulesExport(String fileName)
            : base(fileName)
        {
        }

        public override void CreateData(string name, params object[] args)
        {
            base.CreateData(name);
            moduleFile.FileData = new DBModuleFileDataExport();
            // The header ID is the fixed string Export rather than a value from settings.
            moduleFile.FileHeader.ModuleID = "Export";
        }

        public virtual byte[] ToBytes()
        {
            MemoryStream stream = new MemoryStream();
            // ModuleData itself is excluded from this XML by its XmlIgnore attribute.
            XmlSerializer xs = new XmlSerializer(typeof(DBModulesExport));
            xs.Serialize(stream, this);
            return stream.ToArray();
        }

        public static DBModulesExport FromBytes(byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);
            XmlSerializer xs = new XmlSerializer(typeof(DBModulesExport));
            return (DBModulesExport)xs.Deserialize(stream);
        }

        protected override void AfterDataLoaded(string filePath)
        {
            base.AfterDataLoaded(filePath);
        }

        public override void AfterImport()
        {
            base.AfterImport();
        }
    }
}
