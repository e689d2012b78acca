/*
 * Loads the application's shared state into static fields and keeps it there; the static
 * constructor fills them before any member is first used. It reads the general settings and the
 * optional start-up file, and reads local settings only outside a web request. It then backs up
 * and loads the file-system manager, or creates and saves an empty one, builds the run-time state
 * and translator, and finally migrates the local settings. The constructor discards exceptions, so
 * IsReady shows whether all parts were built. SaveLocalSettings and SaveFileSystemManager write
 * the two changing parts back through DBXmlWorker.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using AlbeLor.XmlLogic;
using System.Web;

namespace AlbeLor.Global
{
  public class DBCurrent
  {
    private static DBSettings settings;
    public static DBSettings Settings
    {
      get { return settings; }
    }

    private static DBAlbeLorStartUpSettings startUpSettings;
    public static DBAlbeLorStartUpSettings StartUpSettings
    {
      get { return DBCurrent.startUpSettings; }
    }

    private static DBLocalSettings localSettings;
    public static DBLocalSettings LocalSettings
    {
      get { return localSettings; }
    }

    private static DBRunTime runTime;
    public static DBRunTime RunTime
    {
      get { return runTime; }
      set { runTime = value; }
    }

    private static DBTranslator translator;
    public static DBTranslator Translator
    {
      get { return translator; }
    }

    private static DBFileSystemManager fileSystemManager;
    public static DBFileSystemManager FileSystemManager
    {
      get { return DBCurrent.fileSystemManager; }
      set { DBCurrent.fileSystemManager = value; }
    }

    /// <summary>
    /// Set by UpdateVersion when the stored local version differs from the start-up file's version.
    /// It is forced back to false when the local settings file was only just created, so a first
    /// run is not reported as an update.
    /// </summary>
    private static bool wasAlbeLorUpdated;
    public static bool WasAlbeLorUpdated
    {
      get { return wasAlbeLorUpdated; }
      set { wasAlbeLorUpdated = value; }
    }

    static DBCurrent()
    {
      // Any exception stops the constructor at that point and is dropped. Fields assigned before
      // the failure keep their values and the rest stay null, which IsReady reports.
      try
      {
        settings = (DBSettings)DBXmlWorker.DeserializeFromXml(new DBSettings(), true);
        LoadStartUpSettings();
        bool newSettingsCreated = false;

        //Get local settings
        // Prüfen , ob wir uns im Web befinden, um zu Entscheiden ob wir serverseitige Settings laden oder nicht.
        localSettings = new DBLocalSettings();
        // HttpContext.Current is null outside an ASP.NET request, so only a non-web process reads
        // or creates the local settings file. Inside a request, localSettings stays a freshly
        // built default object.
        if (HttpContext.Current == null)
        {
          if (File.Exists(localSettings.FilePath))
            localSettings = (DBLocalSettings)DBXmlWorker.DeserializeFromXml(localSettings, true);
          else
          {
            // A missing file is written out from the defaults and flagged, so the version check
            // below does not count a fresh install as an update.
            DBXmlWorker.SerializeToXml(localSettings, true);
            newSettingsCreated = true;
          }
          // Builds a DBCurveSettingCollection from the legacy curve list; UpdateLocalSettings
          // later migrates that list and sets it to null.
          localSettings.CurvesSettings_Old = new DBCurveSettingCollection(localSettings.CurvesSettings_Old);
        }


        // Runs after the local settings exist so their stored version can be compared. Without a
        // start-up file, no update is ever detected.
        if (startUpSettings != null) UpdateVersion(startUpSettings.CurrentVersion);
        if (newSettingsCreated) wasAlbeLorUpdated = false;

        fileSystemManager = new DBFileSystemManager();
        if (File.Exists(fileSystemManager.FilePath))
        {
          // The current file is copied into the Backup folder before it is read, so a copy exists
          // before any later save overwrites it.
          BackUpFileManager(fileSystemManager.FilePath);

          fileSystemManager = (DBFileSystemManager)DBXmlWorker.DeserializeFromXml(new DBFileSystemManager(), false);
          // Makes sure the module levels contain a level for the cards module ID; a file saved
          // without one gets a new level added.
          if (FileSystemManager.ModuleLevels[Settings.Modules.CardsID.Value] == null)
            FileSystemManager.ModuleLevels.AddSubLevel(new DBFileSystemLevel(Settings.Modules.CardsID.Value));

          // Passes the characters that the general settings list as prohibited in practise names
          // to the loaded manager for replacement.
          fileSystemManager.ReplaceProhibitedChars(Settings.Modules.ProhibitedPractiseNameChars);
        }
        else
        {
          // When there is no file yet, an empty manager is built with the default file name and
          // saved at once, so the next start takes the load branch above.
          fileSystemManager = DBFileSystemManager.CreateEmpty(fileSystemManager.FileName);
          DBXmlWorker.SerializeToXml(fileSystemManager, false);
        }

        runTime = new DBRunTime();
        translator = (DBTranslator)DBXmlWorker.DeserializeFromXml(new DBTranslator(), false);

        // The active module starts as the local settings' starting module: the value from the file
        // outside a web request, or the default inside one.
        runTime.ActivModuleID = localSettings.StartingModuleID.Value;

        // Migration runs last because it reads both the general settings and the local settings,
        // which must already be loaded.
        UpdateLocalSettings(localSettings);
      }
      catch (Exception)
      {
      }
    }

    #region backup filemanager
    /// <summary>
    /// Copies the file into a Backup folder beside it and numbers the copy from the count of files
    /// already there. For example, with three files present the first name tried is
    /// FileManager_0003.~xml, and the number rises past any name that exists, so no earlier backup
    /// is overwritten.
    /// </summary>
    private static void BackUpFileManager(string filePath)
    {
      string backUpPath = Path.Combine(Path.GetDirectoryName(filePath), "Backup");
      Directory.CreateDirectory(backUpPath);
      int count = Directory.GetFiles(backUpPath).Length;

      string backUpFile = Path.Combine(backUpPath, string.Format("FileManager_{0}.~xml", count.ToString("0000")));
      while (File.Exists(backUpFile))
      {
        count++;
        backUpFile = Path.Combine(backUpPath, string.Format("FileManager_{0}.~xml", count.ToString("0000")));
      }
      File.Copy(filePath, backUpFile);
    }
    #endregion

    #region UpdateLocalSettings
    /// <summary>
    /// trifft sämtliche Update-Entscheidungen z.B. von Kategorien, von unterstützen Editoren, von Migration alter Insatellation
    /// </summary>
    private static void UpdateLocalSettings(DBLocalSettings localSettings)
    {
      // Wegen Änderung der Bezeichnung von "US" nach "EN": ÜBERGANGSPHASE
      if (localSettings.SelectedLanguageID.Value == "US")
        localSettings.SelectedLanguageID.Value = "EN";

      // ÜBERGANGSPHASE für Unterstützung der neuen Settings
      DBSportShapeSettingsCollection<DBPlayGroundSettings>.Update(
        localSettings.PlayGroundsSettings, settings.Modules.PlayGroundsSettings, true);
      // Merges each local per-sport collection with the module defaults. The playground call
      // passes true, while players, symbols and curves pass false.
      DBSportShapeSettingsCollection<DBShapeSettings>.Update(
        localSettings.PlayersSettings, settings.Modules.PlayersSettings, false);
      DBSportShapeSettingsCollection<DBShapeSettings>.Update(
        localSettings.SymbolsSettings, settings.Modules.SymbolsSettings, false);
      DBSportShapeSettingsCollection<DBCurveSetting>.Update(
        localSettings.CurvesSettings, settings.Modules.CurvesSettings, false);

      // Migration Alter Settings zu Neuen Settings
      if (localSettings.PlayGroundsSettings_Old != null)
      {
        // Copies each old base playground's visibility onto the matching playground of the
        // selected sport only, and skips keys the new settings lack. The old list is then set to
        // null so the migration does not repeat once the settings are saved.
        foreach (DBXmlSerializableItem<bool> item in localSettings.PlayGroundsSettings_Old.BasePlayGrounds)
        {
          // LocalSettings here is the static field, which is the same object the constructor
          // passes in.
          DBPlayGroundSettings newSettings = localSettings.PlayGroundsSettings[LocalSettings.SelectedSport.Value].AllSettings[item.Key];
          if (newSettings != null)
            newSettings.Visible = item.Value;
        }
        localSettings.PlayGroundsSettings_Old = null;
      }
      if (localSettings.ShapesSettings_Old != null)
      {
        // One old shape list feeds both the players and the symbols collections, so its visibility
        // goes to whichever collection holds that key.
        foreach (DBShapeSettings item in localSettings.ShapesSettings_Old)
        {
          DBShapeSettings newSettings = localSettings.PlayersSettings[LocalSettings.SelectedSport.Value].AllSettings[item.ShapeKey];
          if (newSettings != null)
            newSettings.Visible = item.Visible;

          newSettings = localSettings.SymbolsSettings[LocalSettings.SelectedSport.Value].AllSettings[item.ShapeKey];
          if (newSettings != null)
            newSettings.Visible = item.Visible;
        }
        localSettings.ShapesSettings_Old = null;
      }
      if (localSettings.CurvesSettings_Old != null)
      {
        // Legacy curve visibility is carried over in the same way, and again only for the selected
        // sport.
        foreach (DBCurveSetting item in localSettings.CurvesSettings_Old)
        {
          DBCurveSetting newSettings = localSettings.CurvesSettings[LocalSettings.SelectedSport.Value].AllSettings[item.ShapeKey];
          if (newSettings != null)
            newSettings.Visible = item.Visible;
        }
        localSettings.CurvesSettings_Old = null;
      }

      // prüfen ob mindestens ein Objekt als Funktion "Nach StartUp wiederherstellen" hat. falls kein Standardspielfeld anzeigen
      foreach (DBSportShapeSettings<DBPlayGroundSettings> sport in localSettings.PlayGroundsSettings)
      {
        // If no playground of a sport is marked to restore after start-up, FreePlayGround is
        // marked instead. This needs every sport to have a FreePlayGround entry.
        bool anyObjectDefaulted = false;
        foreach (DBPlayGroundSettings item in sport.AllSettings)
          if (item.DefaultAfterStartUp) { anyObjectDefaulted = true; break; }

        if (!anyObjectDefaulted) sport.AllSettings["FreePlayGround"].DefaultAfterStartUp = true;
      }

      // falls cluserSettings sind null setze default-Werte der Cluster
      if (localSettings.UserGroupsSettings.ClusterSettings == null)
      {
        // Missing cluster settings are created with the user's ID as the local identifier.
        localSettings.UserGroupsSettings.ClusterSettings = new DBClusterSettings()
        {
          LocalIdentifier = LocalSettings.UserID.Value,
        };
      }

      // Falls Module null sind oder leer setzte ModuleSelectieon
      if (localSettings.UserGroupsSettings.ClusterSettings.ModulesEnabled == null || localSettings.UserGroupsSettings.ClusterSettings.ModulesEnabled.Count == 0)
      {
        // An absent or empty module list is reset to eight defaults: six enabled, with Diary and
        // Video disabled.
        localSettings.UserGroupsSettings.ClusterSettings.ModulesEnabled = new List<DBXmlSerializableItem<bool>>();
        localSettings.UserGroupsSettings.ClusterSettings.ModulesEnabled.Add(new DBXmlSerializableItem<bool>("Plays",true));
        localSettings.UserGroupsSettings.ClusterSettings.ModulesEnabled.Add(new DBXmlSerializableItem<bool>("TextPractises", true));
        localSettings.UserGroupsSettings.ClusterSettings.ModulesEnabled.Add(new DBXmlSerializableItem<bool>("Plan", true));
        localSettings.UserGroupsSettings.ClusterSettings.ModulesEnabled.Add(new DBXmlSerializableItem<bool>("PlanDepository", true));
        localSettings.UserGroupsSettings.ClusterSettings.ModulesEnabled.Add(new DBXmlSerializableItem<bool>("Diary", false));
        localSettings.UserGroupsSettings.ClusterSettings.ModulesEnabled.Add(new DBXmlSerializableItem<bool>("Cards", true));
        localSettings.UserGroupsSettings.ClusterSettings.ModulesEnabled.Add(new DBXmlSerializableItem<bool>("Video", false));
        localSettings.UserGroupsSettings.ClusterSettings.ModulesEnabled.Add(new DBXmlSerializableItem<bool>("Tactics", true));
      }
    }

    /// <summary>
    /// Keine Vollständig Migration da nur die Lokalen Einstellungen migriert werden. 
    /// Ursprung ist daher ein alte Version im *.Settings Datei da die AlbeLorLocalSettings.xml nicht gelesen wird
    /// </summary>
    private static void UpdateVersion(Version version)
    {
      // Copies the start-up file's version into the local settings and sets the update flag only
      // when the two differ. When localSettings is null, nothing changes.
      if (localSettings != null && !localSettings.Version.Equals(version))
      {
        localSettings.Version = version;
        wasAlbeLorUpdated = true;
      }
    }
    #endregion

    public static string StartUpSettingsFilePath
    {
      // Worked out on each call from DBXmlSerializable.DataRootDirectory, so the path follows that
      // directory.
      get { return Path.Combine(DBXmlSerializable.DataRootDirectory, @"Data\AlbeLorLocalSettings.xml"); }
    }

    #region StartUpSettings
    private static void LoadStartUpSettings()
    {
      // A missing file leaves startUpSettings null, and the constructor then skips the version
      // check.
      if (File.Exists(StartUpSettingsFilePath))
      {
        XmlSerializer serializer = new XmlSerializer(typeof(DBAlbeLorStartUpSettings));

        FileStream stream = null;
        // The finally block closes the file even when deserializing throws; the exception still
        // reaches the static constructor, which stops there.
        try
        {
          stream = new FileStream(StartUpSettingsFilePath, FileMode.Open, FileAccess.Read);
          startUpSettings = (DBAlbeLorStartUpSettings)serializer.Deserialize(stream);
        }
        finally
        {
          if (stream != null) stream.Close();
        }

      }
    }
    #endregion

    #region ResetTranslator
    /// <summary>
    /// Stores the language ID before reloading the translator from XML. The change is written to
    /// disk only by SaveLocalSettings.
    /// </summary>
    public static void ResetTranslator(string languageID)
    {
      DBCurrent.LocalSettings.SelectedLanguageID.Value = languageID;
      translator = (DBTranslator)DBXmlWorker.DeserializeFromXml(new DBTranslator(), false);
    }
    #endregion

    #region IsReady
    public static bool IsReady
    {
      get
      {
        // Checks only the five parts the constructor must build; startUpSettings is optional and
        // is not checked.
        return settings != null && localSettings != null && runTime != null && translator != null && fileSystemManager != null;
      }
    }
    #endregion

    /// <summary>
    /// Private, so the class can only be used through its static members.
    /// </summary>
    private DBCurrent()
    {

    }

    #region SaveLocalSettings
    public static void SaveLocalSettings()
    {
      DBXmlWorker.SerializeToXml(LocalSettings, true);
    }
    #endregion

    #region SaveFileSystemManager
    public static void SaveFileSystemManager()
    {
      DBXmlWorker.SerializeToXml(FileSystemManager, false);
    }
    #endregion

    /// <summary>
    /// Local settings are written first; if that call throws, the file-system manager is not saved.
    /// </summary>
    public static void SaveAll()
    {
      SaveLocalSettings();
      SaveFileSystemManager();
    }
  }
}
