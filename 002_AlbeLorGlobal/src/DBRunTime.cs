/*
 * Keeps the in-memory state of a running session: application mode, active module, save and open
 * flags, and one DBModuleRunTimeSettings per configured module. The DBRunTime constructor builds
 * the per-module dictionary from DBCurrent.Settings and DBCurrent.FileSystemManager, so both must
 * be ready before it runs. The shape-settings properties read DBCurrent.LocalSettings for the
 * selected sport on every access. The date helpers format with the Czech culture.
 */
using System.Collections.Generic;
using System.IO;
using System;
using AlbeLor.XmlLogic;
using System.Globalization;

namespace AlbeLor.Global
{
    public class DBModuleRunTimeSettings
    {
        /// <summary>
        /// Null until assigned. InitModules gives it one zero entry per file-browser control.
        /// </summary>
        private List<int> selectedFileIndex;
        public List<int> SelectedFilesIndex
        {
            get { return selectedFileIndex; }
            set { selectedFileIndex = value; }
        }

        private IModuleManagement moduleLogic;
        public IModuleManagement ModuleLogic
        {
            get { return moduleLogic; }
            set { moduleLogic = value; }
        }

        private DBModuleWorkingMode workingMode = DBModuleWorkingMode.View;
        public DBModuleWorkingMode WorkingMode
        {
            get { return workingMode; }
            set { workingMode = value; }
        }

        /// <summary>
        /// Starts empty. CurrentFileSystemLevel passes this list to the FileSystemLevel indexer as
        /// the path.
        /// </summary>
        private List<string> selectedFileLevels = new List<string>();
        public List<string> SelectedFileLevels
        {
            get { return selectedFileLevels; }
            set { selectedFileLevels = value; }
        }

        private bool isAfterFirstChange;
        public bool IsAfterFirstChange
        {
            get { return isAfterFirstChange; }
            set { isAfterFirstChange = value; }
        }

        private int controlsCount = 0;
        public int ControlsCount
        {
            get { return controlsCount; }
            set { controlsCount = value; }
        }

        private string rootDirectory;
        public string RootDirectory
        {
            // The stored value is relative to DBXmlSerializable.DataRootDirectory; for example, a
            // root of C:\Data and a value of Plays give C:\Data\Plays. Path.Combine returns a
            // rooted stored value unchanged and throws on a null one.
            get { return Path.Combine(DBXmlSerializable.DataRootDirectory, rootDirectory); }
            set { rootDirectory = value; }
        }

        private string depositoryDirectory;
        public string DepositoryDirectory
        {
            get { return Path.Combine(DBXmlSerializable.DataRootDirectory, depositoryDirectory); }
            set { depositoryDirectory = value; }
        }

        private DBFileSystemLevel fileSystemLevel;
        public DBFileSystemLevel FileSystemLevel
        {
            get { return fileSystemLevel; }
            set { fileSystemLevel = value; }
        }

        public DBFileSystemLevel CurrentFileSystemLevel
        {
            // Resolves the selected level by handing SelectedFileLevels to the FileSystemLevel
            // indexer, so FileSystemLevel must be set first.
            get { return FileSystemLevel[SelectedFileLevels]; }
        }
    }

    public class DBRunTime
    {
        private DBApplicationMode applicationMode;
        public DBApplicationMode ApplicationMode
        {
            get { return applicationMode; }
            set { applicationMode = value; }
        }

        private string userKey;
        public string UserKey
        {
            get { return userKey; }
            set { userKey = value; }
        }

        private string exchangeFileName;
        public string ExchangeFileName
        {
            get { return exchangeFileName; }
            set { exchangeFileName = value; }
        }

        private string activModuleID;
        public string ActivModuleID
        {
            get { return activModuleID; }
            set { activModuleID = value; }
        }

        private bool isSaving;
        public bool IsSaving
        {
            get { return isSaving; }
            set { isSaving = value; }
        }

        private bool isOpening;
        public bool IsOpening
        {
            get { return isOpening; }
            set { isOpening = value; }
        }

        private DBAddress paimentAddress;
        public DBAddress PaymentAddress
        {
            get { return paimentAddress; }
            set { paimentAddress = value; }
        }

        public List<string> PortalEnabledModuleIDs
        {
            get
            {
                // A new list is built on each read, so adding to the result changes nothing here.
                return new List<string>(new string[] { "Plays", "PlanDepository" });
            }
        }

        private Dictionary<string, DBModuleRunTimeSettings> modules = null;
        /// <summary>
        /// Key is the moduleID
        /// </summary>
        public Dictionary<string, DBModuleRunTimeSettings> Modules
        {
            get { return modules; }
            set { modules = value; }
        }

        public DBModuleRunTimeSettings ActivModule
        {
            // Throws KeyNotFoundException when ActivModuleID names no configured module, and
            // ArgumentNullException when it is null.
            get { return modules[activModuleID]; }
        }

        private DBRunTimeSportsInfo sportsInfo;
        public DBRunTimeSportsInfo SportsInfo
        {
            get { return sportsInfo; }
            set { sportsInfo = value; }
        }

        public bool DrawPlaygroundGrid { get; set; }

        public DBRunTime()
        {
            InitModules();
            sportsInfo = new DBRunTimeSportsInfo();
        }

        /// <summary>
        /// Treats ModulesIDs, FileBrowserControlsCount and ModuleRootDirectories as parallel lists:
        /// the position of a module ID picks its control count and root directory. A repeated
        /// module ID makes Dictionary.Add throw ArgumentException. A shorter parallel list makes
        /// the index lookup throw.
        /// </summary>
        private void InitModules()
        {
            modules = new Dictionary<string, DBModuleRunTimeSettings>();
            foreach (DBXmlSerializableItem<string> moduleID in DBCurrent.Settings.Modules.ModulesIDs)
            {
                int i = DBCurrent.Settings.Modules.ModulesIDs.IndexOf(moduleID);
                DBModuleRunTimeSettings runTimeModulesSettings = new DBModuleRunTimeSettings();
                runTimeModulesSettings.IsAfterFirstChange = false;
                runTimeModulesSettings.ControlsCount = DBCurrent.Settings.Modules.FileBrowserControlsCount[i].Value;
                runTimeModulesSettings.RootDirectory = DBCurrent.Settings.Modules.ModuleRootDirectories[i].Value;
                // RootDirectory is read back through its getter, so the value already includes
                // DataRootDirectory before the depository folder name is appended.
                runTimeModulesSettings.DepositoryDirectory =
                    Path.Combine(runTimeModulesSettings.RootDirectory, DBCurrent.Settings.Modules.FileDepositoryDirectoryName.Value);
                runTimeModulesSettings.FileSystemLevel = DBCurrent.FileSystemManager.ModuleLevels.SubLevels[moduleID.Value];
                runTimeModulesSettings.SelectedFilesIndex = new List<int>();
                for (int j = 0; j < runTimeModulesSettings.ControlsCount; j++)
                {
                    runTimeModulesSettings.SelectedFilesIndex.Add(0);
                }
                modules.Add(moduleID.Value, runTimeModulesSettings);
            }
        }

        public string GetDateTimeString(DateTime dateTime, string format)
        {
            // Uses cs-CZ whatever the thread culture is, so day names, month names and separators
            // come out in Czech.
            return dateTime.ToString(format, new CultureInfo("cs-CZ"));
        }

        public string GetDateTimeNowString(string format)
        {
            return DateTime.Now.ToString(format, new CultureInfo("cs-CZ"));
        }

        public DBShapeSettingsCollection<DBShapeSettings> PlayersShapesSettings
        {
            // If the selected sport has no entry, the sport indexer returns null and this line
            // throws NullReferenceException. AllSettings returns a new list, so adding to it does
            // not change the stored settings.
            get { return DBCurrent.LocalSettings.PlayersSettings[DBCurrent.LocalSettings.SelectedSport.Value].AllSettings; }
        }

        public DBShapeSettingsCollection<DBShapeSettings> SymbolsShapesSettings
        {
            get { return DBCurrent.LocalSettings.SymbolsSettings[DBCurrent.LocalSettings.SelectedSport.Value].AllSettings; }
        }

        public DBShapeSettingsCollection<DBShapeSettings> ShapesSettings
        {
            get
            {
                // Symbols are added before players, so a key lookup on the combined list finds the
                // symbol first when both share a ShapeKey. The items are the stored objects, not
                // copies.
                DBShapeSettingsCollection<DBShapeSettings> shapesSettings = new DBShapeSettingsCollection<DBShapeSettings>();

                shapesSettings.AddRange(SymbolsShapesSettings);
                shapesSettings.AddRange(PlayersShapesSettings);

                return shapesSettings;
            }
        }

        public DBShapeSettingsCollection<DBPlayGroundSettings> PlayGroundsShapesSettings
        {
            get
            {
                // Unlike the other shape properties, this returns the stored Settings list itself,
                // so changes to it persist. OtherSettings are not included.
                return DBCurrent.LocalSettings.PlayGroundsSettings[DBCurrent.LocalSettings.SelectedSport.Value].Settings;
            }
        }

        public DBShapeSettingsCollection<DBCurveSetting> CurvesShapesSettings
        {
            get
            {
                return DBCurrent.LocalSettings.CurvesSettings[DBCurrent.LocalSettings.SelectedSport.Value].AllSettings;
            }
        }
    }
}
