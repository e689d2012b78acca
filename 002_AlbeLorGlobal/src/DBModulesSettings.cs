using AlbeLor.XmlLogic;
namespace AlbeLor.Global
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Represent AlbeLor modules general settings.
    /// </summary>
    public class DBModulesSettings
    {
        /// <summary>
        /// Play ground horizontal scale.
        /// </summary>
        public DBXmlSerializableItem<int> PlayGroundScaleX;

        /// <summary>
        /// Play ground vertical scale.
        /// </summary>
        public DBXmlSerializableItem<int> PlayGroundScaleY;

        /// <summary>
        /// Edit history deep.
        /// </summary>
        public DBXmlSerializableItem<int> EditHistoryDeep;

        /// <summary>
        /// Tatics audio video file channels.
        /// </summary>
        [XmlArrayItem("Channel")]
        public List<DBXmlSerializableItem<string>> ChannelList;

        /// <summary>
        /// Vector shapes zooms.
        /// </summary>
        [XmlArrayItem("Zoom")]
        public List<DBXmlSerializableItem<float>> VectorShapesZooms;

        /// <summary>
        /// Gets character array containing prohibited practise name chars.
        /// </summary>
        public char[] ProhibitedPractiseNameChars
        {
            get
            {
                // A new array is built on each call, so callers may change it without side
                // effects. It holds the Windows file-name characters plus ';'.
                return new Char[] 
                {
                    '\\',
                    '/',
                    ':',
                    '*',
                    '?',
                    '"',
                    '<',
                    '>',
                    '|',
                    ';'
                };
            }
        }

        /// <summary>
        /// Play files were da files are saved by defaultr.
        /// </summary>
        public DBXmlSerializableItem<string> PlaysID;

        /// <summary>
        /// Practises files were da files are saved by defaultr.
        /// </summary>
        public DBXmlSerializableItem<string> TextPractisesID;

        /// <summary>
        /// Magazine issues files were da files are saved by defaultr.
        /// </summary>
        public DBXmlSerializableItem<string> ExplorerID;

        /// <summary>
        /// Plans posibble.
        /// </summary>
        public DBXmlSerializableItem<string> PlanID;

        /// <summary>
        /// Free drawing module.
        /// </summary>
        public DBXmlSerializableItem<string> DrawingID;

        /// <summary>
        /// Plans file were da files are saved by defaultr.
        /// </summary>
        public DBXmlSerializableItem<string> CardsID;

        /// <summary>
        /// Plans depot file were da files are saved by defaultr.
        /// </summary>
        public DBXmlSerializableItem<string> PlanDepositoryID;

        /// <summary>
        /// Vided module.
        /// </summary>
        public DBXmlSerializableItem<string> VideoID;

        /// <summary>
        /// Diary module.
        /// </summary>
        public DBXmlSerializableItem<string> DiaryID;

        /// <summary>
        /// Tatics module.
        /// </summary>
        public DBXmlSerializableItem<string> TacticsID;

        /// <summary>
        /// Sample module.
        /// </summary>
        public DBXmlSerializableItem<string> _sample_ID;

        /// <summary>
        /// Max shape size.
        /// </summary>
        public DBXmlSerializableItem<double> MaxShapeSize;

        /// <summary>
        /// Min shape size.
        /// </summary>
        public DBXmlSerializableItem<double> MinShapeSize;

        /// <summary>
        /// List of all module's IDs.
        /// </summary>
        [XmlArrayItem("ID")]
        public List<DBXmlSerializableItem<string>> ModulesIDs;

        /// <summary>
        /// Name of directory used for creating practice from existed play.
        /// </summary>
        public DBXmlSerializableItem<string> ModuleTempDirectoryName;

        /// <summary>
        /// Name of directory used for saving files in file depository.
        /// </summary>
        public DBXmlSerializableItem<string> FileDepositoryDirectoryName;

        /// <summary>
        /// Files where team names are saved.
        /// </summary>
        public DBXmlSerializableItem<string> TeamsFileName;

        /// <summary>
        /// Files where dary is saved.
        /// </summary>
        public DBXmlSerializableItem<string> DiaryFileName;

        /// <summary>
        /// All filebrowser controls count.
        /// </summary>
        [XmlArrayItem("Count")]
        public List<DBXmlSerializableItem<int>> FileBrowserControlsCount;

        /// <summary>
        /// Rood directories for all modules except drawings.
        /// </summary>
        [XmlArrayItem("RootDirectory")]
        public List<DBXmlSerializableItem<string>> ModuleRootDirectories;

        /// <summary>
        /// Variable used for indicating that module is exported.
        /// </summary>
        public List<string> ExportModuleIDs
        {
            get
            {
                List<string> modules = new List<string>();
                // This throws if ModulesIDs was not loaded, because the field has no default.
                foreach (DBXmlSerializableItem<string> module in this.ModulesIDs)
                {
                    // The sample module, the drawing module and the explorer module are left out.
                    // Their IDs are read from the global settings instance.
                    if (module.Value != "_sample_" && module.Value != DBCurrent.Settings.Modules.DrawingID.Value && module.Value != DBCurrent.Settings.Modules.ExplorerID.Value)
                    {
                        modules.Add(module.Value);
                    }
                }
                return modules;
            }
        }

        /// <summary>
        /// Gets module root directory specified by moduleID parameter.
        /// </summary>
        /// <param name="moduleID"></param>
        /// <returns>Module directory.</returns>
        public string ModuleRootDirectory(string moduleID)
        {
            // ModulesIDs and ModuleRootDirectories are parallel lists, so the root directory at
            // the same index belongs to the matching ID. A shorter directory list throws
            // ArgumentOutOfRangeException.
            foreach (DBXmlSerializableItem<string> moduleElement in DBCurrent.Settings.Modules.ModulesIDs)
            {
                if (moduleID == moduleElement.Value)
                {
                    // IndexOf finds the first equal element, which is this same item, so with
                    // duplicate IDs the first match wins.
                    int index = DBCurrent.Settings.Modules.ModulesIDs.IndexOf(moduleElement);
                    return this.ModuleRootDirectories[index].Value;
                }
            }
            // An unknown module ID gives null.
            return null;
        }

        /// <summary>
        /// Unlike curvesSettings, this and the players and symbols collections have no initializer,
        /// so they stay null when the file omits them.
        /// </summary>
        private DBSportShapeSettingsCollection<DBPlayGroundSettings> playGroundsSettings;
        /// <summary>
        /// Return playgrounds settings.
        /// </summary>
        [XmlArray("PlayGrounds")]
        [XmlArrayItem("PlayGroundsItem")]
        public DBSportShapeSettingsCollection<DBPlayGroundSettings> PlayGroundsSettings
        {
            get
            {
                return this.playGroundsSettings;
            }
            set
            {
                this.playGroundsSettings = value;
            }
        }

        private DBSportShapeSettingsCollection<DBShapeSettings> playersSettings;
        /// <summary>
        /// Return players settings.
        /// </summary>
        [XmlArray("Players")]
        [XmlArrayItem("PlayersItem")]
        public DBSportShapeSettingsCollection<DBShapeSettings> PlayersSettings
        {
            get
            {
                return this.playersSettings;
            }
            set
            {
                this.playersSettings = value;
            }
        }


        private DBSportShapeSettingsCollection<DBShapeSettings> symbolsSettings;
        /// <summary>
        /// Return symbols settings.
        /// </summary>
        [XmlArray("Symbols")]
        [XmlArrayItem("SymbolsItem")]
        public DBSportShapeSettingsCollection<DBShapeSettings> SymbolsSettings
        {
            get
            {
                return this.symbolsSettings;
            }
            set
            {
                this.symbolsSettings = value;
            }
        }



        private DBSportShapeSettingsCollection<DBCurveSetting> curvesSettings = new DBSportShapeSettingsCollection<DBCurveSetting>();
        /// <summary>
        /// Return curves settings.
        /// </summary>
        [XmlArray("Curves")]
        [XmlArrayItem("CurvesItem")]
        public DBSportShapeSettingsCollection<DBCurveSetting> CurvesSettings
        {
            get
            {
                return this.curvesSettings;
            }
            set
            {
                this.curvesSettings = value;
            }
        }



    }
}
