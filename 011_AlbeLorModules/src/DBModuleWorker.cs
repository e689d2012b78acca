/*
 * Loads vector drawings, plays, text practises, plans and player cards from module files, and
 * converts data folders of the older program into the current module file system. Each loader
 * creates a module object, turns off binary and depository support, opens the file and returns its
 * data or shape. Shape loaders return null when loading fails, while the plays, text-practise and
 * plan loaders let open errors reach the caller. The import walks the old folders, saves each
 * converted module under a new file-system level, and raises Message for every file. It finishes
 * by saving the shared file-system manager through DBCurrent.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.LogLogic;
using AlbeLor.XmlLogic;

namespace AlbeLor.Modules
{
    /// <summary>
    /// Stateless helpers; the only shared state here is the static Message event, plus the
    /// DBCurrent settings and file-system manager it reads and changes.
    /// </summary>
    public static class DBModuleWorker
    {
        #region Methods - GraphicsVector

        /// <summary>
        /// Builds one tab per name with translated titles; every tab whose name equals selectedName
        /// is selected, so duplicate names give several selected tabs and an unmatched name gives
        /// none.
        /// </summary>
        public static List<DBDrawingTableTab> GetTabList(string selectedName, List<string> names)
        {
            List<DBDrawingTableTab> tabs = new List<DBDrawingTableTab>();
            foreach (string name in names)
            {
                DBDrawingTableTab tab = new DBDrawingTableTab(name);
                tab.TranslateTitle = true;
                tab.Selected = (name == selectedName);
                tabs.Add(tab);
            }
            return tabs;
        }

        /// <summary>
        /// Delegates to the graphics vector worker unchanged.
        /// </summary>
        public static Rectangle GetZoomedRectangle(Rectangle rectangle, Size pictureSize)
        {
            return DBGraphicsVectorWorker.GetZoomedRectangle(rectangle, pictureSize);
        }
        /// <summary>
        /// tabs.Count before each Add equals the position of the current name, so with names [a, b,
        /// c] and selectedIndex 1 only "b" is selected; a negative or too large index selects
        /// nothing.
        /// </summary>
        public static List<DBDrawingTableTab> GetTabList(int selectedIndex, List<string> names)
        {
            List<DBDrawingTableTab> tabs = new List<DBDrawingTableTab>();
            foreach (string name in names)
            {
                DBDrawingTableTab tab = new DBDrawingTableTab(name);
                tab.TranslateTitle = true;
                tab.Selected = (tabs.Count == selectedIndex);
                tabs.Add(tab);
            }
            return tabs;
        }

        /// <summary>
        /// Resolves the folder for the shape type and loads shapeKey from it as a drawing file.
        /// </summary>
        public static DB2DVectorCompositeShape GetShape(DBCompositeShapeType shapeType, string shapeKey)
        {
            return GetShape(DBGraphicsVectorWorker.GetCompositeShapeDirectory(shapeType), shapeKey);
        }
        public static DB2DVectorCompositeShape GetShape(string shapeDirectory, string shapeKey)
        {
            return GetShape(Path.Combine(shapeDirectory, shapeKey));
        }

        /// <summary>
        /// Returns one entry per input path in the same order; a path that fails to load adds null,
        /// so the count always equals shapePaths.Count.
        /// </summary>
        public static List<DB2DVectorCompositeShapeBase> GetShapes(List<string> shapePaths)
        {
            List<DB2DVectorCompositeShapeBase> shapes = new List<DB2DVectorCompositeShapeBase>();
            foreach (string shapePath in shapePaths)
            {
                shapes.Add(GetPlayerShape(shapePath));
            }
            return shapes;
        }
        /// <summary>
        /// Reads the drawing's background shape; an empty path, an exception from OpenFile or a
        /// file without data all give null instead of an error.
        /// </summary>
        public static DB2DVectorCompositeShape GetShape(string shapePath)
        {
            if (!string.IsNullOrEmpty(shapePath))
            {
                DBModuleDrawing drawing = new DBModuleDrawing();
                drawing.SupportBinary = false;
                drawing.UseDepository = false;
                try
                {
                    drawing.OpenFile(shapePath);
                }
                catch (Exception)
                {
                    return null;
                }
                // A file can open without error and still have no data, so HasData is checked
                // before ModuleData is read.
                if (drawing.HasData)
                {
                    return drawing.ModuleData.BackGroundShape;
                }
            }
            return null;
        }

        /// <summary>
        /// Players and objects use the same drawing loader; only the path given by the caller
        /// differs.
        /// </summary>
        public static DB2DVectorCompositeShapeBase GetPlayerShape(string playerShapePath)
        {
            return GetShape(playerShapePath);
        }

        public static List<DB2DVectorCompositeShapeBase> GetPlayerShapes(List<string> playerShapePaths)
        {
            return GetShapes(playerShapePaths);
        }

        public static DB2DVectorCompositeShapeBase GetObjectShape(string playerShapePath)
        {
            return GetShape(playerShapePath);
        }

        public static List<DB2DVectorCompositeShapeBase> GetObjectShapes(List<string> objectShapePaths)
        {
            return GetShapes(objectShapePaths);
        }

        /// <summary>
        /// Merges the player shapes, object shapes and stored default shapes into one map;
        /// Dictionary.Add throws ArgumentException if one key occurs in two of these sources.
        /// </summary>
        public static Dictionary<string, DB2DVectorCompositeShapeBase> GetCompositeShapes()
        {
            Dictionary<string, DB2DVectorCompositeShapeBase> shapes = new Dictionary<string, DB2DVectorCompositeShapeBase>();
            foreach (KeyValuePair<string, DB2DVectorCompositeShapeBase> pair in GetCompositeShapes(DBVectorShapeGroup.General))
            {
                shapes.Add(pair.Key, pair.Value);
            }
            foreach (KeyValuePair<string, DB2DVectorCompositeShapeBase> pair in GetCompositeShapes(DBVectorShapeGroup.Objects))
            {
                shapes.Add(pair.Key, pair.Value);
            }
            foreach (KeyValuePair<string, DB2DVectorCompositeShapeBase> pair in DBVectorShapesStorage.VectorShapes.GetVectorShapes(DBVectorShapeGroup.DefaultShape))
            {
                shapes.Add(pair.Key, pair.Value);
            }
            return shapes;
        }
        /// <summary>
        /// General reads the Players shape folder and Objects reads the Objects folder, both keyed
        /// by ShapeID; Star returns the stored default shapes, and any other group gives an empty
        /// map.
        /// </summary>
        public static Dictionary<string, DB2DVectorCompositeShapeBase> GetCompositeShapes(DBVectorShapeGroup shapesGroup)
        {
            switch (shapesGroup)
            {
                case DBVectorShapeGroup.General:
                case DBVectorShapeGroup.Objects:
                    Dictionary<string, DB2DVectorCompositeShapeBase> vectorDrawings = new Dictionary<string, DB2DVectorCompositeShapeBase>();
                    foreach (string fileName in DBGraphicsVectorWorker.GetCompositeShapeNames(shapesGroup == DBVectorShapeGroup.General ? DBCompositeShapeType.Players : DBCompositeShapeType.Objects))
                    {
                        // GetShape returns null for files that cannot be read, and those files are
                        // skipped rather than stopping the scan.
                        DB2DVectorCompositeShape shape = GetShape(fileName);
                        if (shape != null)
                        {
                            // Two files with the same ShapeID make Add throw and end the scan.
                            vectorDrawings.Add(shape.ShapeID, shape);
                        }
                    }
                    return vectorDrawings;
                case DBVectorShapeGroup.Star:
                    return DBVectorShapesStorage.VectorShapes.GetVectorShapes(DBVectorShapeGroup.DefaultShape);
                default:
                    return new Dictionary<string, DB2DVectorCompositeShapeBase>();
            }
        }

        /// <summary>
        /// A key here is a file name inside the Players shape folder.
        /// </summary>
        public static DB2DVectorCompositeShape GetCompositeShape(string shapeKey)
        {
            return GetShape(DBCompositeShapeType.Players, shapeKey);
        }

        public static DB2DVectorCompositeShape GetPlayGroundShape(string shapeKey)
        {
            return GetShape(DBCompositeShapeType.PlayGrounds, shapeKey);
        }

        #endregion

        #region Methods - Plays

        /// <summary>
        /// Unlike the shape loaders, exceptions from OpenFile propagate to the caller.
        /// </summary>
        public static DBModuleFileDataPlays LoadPlays(string fileName)
        {
            DBModulePlays module = new DBModulePlays();
            module.SupportBinary = false;
            module.UseDepository = false;
            module.OpenFile(fileName);
            return module.ModuleData;
        }

        #endregion

        #region Methods - TextPractises

        public static DBModuleFileDataTextPractises LoadTextPractises(string fileName)
        {
            DBModuleTextPractises module = new DBModuleTextPractises();
            module.SupportBinary = false;
            module.UseDepository = false;
            module.OpenFile(fileName);
            return module.ModuleData;
        }

        #endregion

        #region Methods - Plan

        public static DBModuleFileDataPlan LoadPlan(string fileName)
        {
            DBModulePlan module = new DBModulePlan();
            module.SupportBinary = false;
            module.UseDepository = false;
            module.OpenFile(fileName);
            return module.ModuleData;
        }

        #endregion

        #region Methods - Module

        /// <summary>
        /// GetModuleLogic picks the module class from moduleID and throws DBModuleException if it
        /// cannot be created; the file data is read through ModuleFile rather than a typed
        /// ModuleData.
        /// </summary>
        public static DBModuleFileDataBase LoadModule(string moduleID, string fileName)
        {
            var module = GetModuleLogic(moduleID) as DBModuleBase;
            DBModulePlanDepository dbmodulePlan = new DBModulePlanDepository();
            module.SupportBinary = false;
            module.UseDepository = false;
            module.OpenFile(fileName);
            return module.ModuleFile.FileData;
        }

        #endregion

        /// <summary>
        /// Joins the folder and file name and loads them as in the single-path overload.
        /// </summary>
        public static DBModuleFileDataPlays LoadPlays(string fileName, string directoryName)
        {
            return LoadPlays(System.IO.Path.Combine(directoryName, fileName));
        }
        /// <summary>
        /// Reads only the pixel size; a missing file or any read or decode error gives Size.Empty,
        /// which callers can test with IsEmpty.
        /// </summary>
        public static Size GetImageSize(string imagePath)
        {
            Size imageSize = Size.Empty;
            try
            {
                if (File.Exists(imagePath))
                {
                    using (FileStream fileStream = new FileStream(imagePath, FileMode.Open, FileAccess.Read))
                    {
                        Image img = System.Drawing.Image.FromStream(fileStream);
                        imageSize = img.Size;
                    }
                }
            }
            catch { }
            return imageSize;
        }

        public static DBModuleFileDataTextPractises LoadTextPractises(string fileName, string directoryName)
        {
            return LoadTextPractises(System.IO.Path.Combine(directoryName, fileName));
        }

        public static DBModuleFileDataPlan LoadPlan(string fileName, string directoryName)
        {
            return LoadPlan(System.IO.Path.Combine(directoryName, fileName));
        }

        public static DBModuleFileDataBase LoadModule(string moduleID, string fileName, string directoryName)
        {
            return LoadModule(moduleID, System.IO.Path.Combine(directoryName, fileName));
        }

        #region Methods - Graphics Vector Players and Objects

        /// <summary>
        /// The player folder is the configured GraphicsVectorPlayers path under the program root; a
        /// file that cannot be opened gives null.
        /// </summary>
        public static DB2DVectorCompositeShape LoadPlayer(string playerName)
        {
            DBModuleFileDataDrawing moduleFileData = LoadDrawing(System.IO.Path.Combine(DBXmlSerializable.ProgramRootDirectory, DBCurrent.Settings.PathsAndAddresses.GraphicsVectorPlayers.Value), playerName);
            if (moduleFileData != null)
            {
                return moduleFileData.BackGroundShape;
            }
            return null;
        }

        /// <summary>
        /// Same as LoadPlayer but with the configured GraphicsVectorObjects folder.
        /// </summary>
        public static DB2DVectorCompositeShape LoadObject(string netName)
        {
            DBModuleFileDataDrawing moduleFileData = LoadDrawing(System.IO.Path.Combine(DBXmlSerializable.ProgramRootDirectory, DBCurrent.Settings.PathsAndAddresses.GraphicsVectorObjects.Value), netName);
            if (moduleFileData != null)
            {
                return moduleFileData.BackGroundShape;
            }
            return null;
        }

        #endregion

        #region Methods - Drawing

        /// <summary>
        /// Joins the folder for the shape type with the file name and returns null when it cannot
        /// be opened.
        /// </summary>
        public static DBModuleFileDataDrawing LoadDrawing(DBCompositeShapeType shapeType, string fileName)
        {
            return LoadDrawing(System.IO.Path.Combine(DBGraphicsVectorWorker.GetCompositeShapeDirectory(shapeType), fileName));
        }
        /// <summary>
        /// Empty paths and files that fail to open both give null, with no exception from the open.
        /// </summary>
        public static DBModuleFileDataDrawing LoadDrawing(string filePath)
        {
            if (!string.IsNullOrEmpty(filePath))
            {
                DBModuleDrawing drawing = LoadDrawingFile(filePath);
                if (drawing != null)
                {
                    return drawing.ModuleData;
                }
                return null;
            }
            return null;
        }
        /// <summary>
        /// Returns the whole module object rather than only its data; TryOpenFile reports failure
        /// by its result, so no exception handling is needed here.
        /// </summary>
        public static DBModuleDrawing LoadDrawingFile(string filePath)
        {
            if (!string.IsNullOrEmpty(filePath))
            {
                DBModuleDrawing drawing = new DBModuleDrawing();
                drawing.SupportBinary = false;
                drawing.UseDepository = false;
                if (drawing.TryOpenFile(filePath))
                {
                    return drawing;
                }
                return null;
            }
            return null;
        }
        /// <summary>
        /// Like LoadDrawing(filePath), but only the file name is checked for emptiness before it is
        /// joined with the folder.
        /// </summary>
        public static DBModuleFileDataDrawing LoadDrawing(string directoryName, string fileName)
        {
            if (!string.IsNullOrEmpty(fileName))
            {
                DBModuleDrawing drawing = new DBModuleDrawing();
                drawing.SupportBinary = false;
                drawing.UseDepository = false;
                string filePath = System.IO.Path.Combine(directoryName, fileName);
                if (drawing.TryOpenFile(filePath))
                {
                    return drawing.ModuleData;
                }
                return null;
            }
            return null;
        }

        #endregion

        #region Methods - PlayGrounds

        /// <summary>
        /// Each file in the play ground folder is loaded by its name without extension joined to
        /// the folder, and failed loads are added as null, so the list has one entry per file.
        /// </summary>
        public static List<DBModuleDrawing> GetPlayGroundFiles()
        {
            List<DBModuleDrawing> drawings = new List<DBModuleDrawing>();
            string directoryName = DBGraphicsVectorWorker.GetCompositeShapeDirectory(DBCompositeShapeType.PlayGrounds);
            foreach (string filePath in Directory.GetFiles(directoryName))
            {
                DBModuleDrawing drawing = LoadDrawingFile(System.IO.Path.Combine(directoryName, System.IO.Path.GetFileNameWithoutExtension(filePath)));
                drawings.Add(drawing);
            }
            return drawings;
        }

        /// <summary>
        /// One entry per key in the given order, with null for keys whose drawing could not be
        /// loaded.
        /// </summary>
        public static List<DBModuleFileDataDrawing> GetPlayGroundFiles(IEnumerable<string> playKroundKeys)
        {
            List<DBModuleFileDataDrawing> drawings = new List<DBModuleFileDataDrawing>();
            foreach (string key in playKroundKeys)
            {
                DBModuleFileDataDrawing drawing = LoadDrawing(DBCompositeShapeType.PlayGrounds, key);
                drawings.Add(drawing);
            }
            return drawings;
        }

        #endregion

        #region Methods - List items

        /// <summary>
        /// Swaps two items by removing the later index first so the earlier index stays valid: with
        /// [A, B, C, D], indices 1 and 3 take D and B, removal leaves [A, C], inserting D at 1
        /// gives [A, D, C], and inserting B at 3 gives [A, D, C, B].
        /// </summary>
        public static void SwitchListItems(List<DBPlanItem> items, int firstIndex, int secondIndex)
        {
            int bigIndex = Math.Max(firstIndex, secondIndex);
            int smallIndex = Math.Min(firstIndex, secondIndex);
            DBPlanItem firstItem = items[bigIndex];
            DBPlanItem secondItem = items[smallIndex];
            items.RemoveAt(bigIndex);
            items.RemoveAt(smallIndex);
            items.Insert(smallIndex, firstItem);
            items.Insert(bigIndex, secondItem);
        }

        /// <summary>
        /// newIndex refers to the list after removal: with [A, B, C, D], moving 0 to 2 removes A to
        /// give [B, C, D] and then inserts it to give [B, C, A, D].
        /// </summary>
        public static void MoveListItems<T>(List<T> items, int oldIndex, int newIndex)
        {
            T item = items[oldIndex];
            items.RemoveAt(oldIndex);
            items.Insert(newIndex, item);
        }

        /// <summary>
        /// Same move as the generic overload, for text blocks.
        /// </summary>
        public static void MoveListItems(List<DBPlanTextBlock> items, int oldIndex, int newIndex)
        {
            DBPlanTextBlock item = items[oldIndex];
            items.RemoveAt(oldIndex);
            items.Insert(newIndex, item);
        }

        #endregion

        #region Event - Message

        /// <summary>
        /// Raised once per file during an old-data import to report progress; the sender is always
        /// null.
        /// </summary>
        static public event EventHandler<DBMessageEventArgs> Message;
        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        static public void OnMessage(string message)
        {
            if (Message != null)
            {
                Message(null, new DBMessageEventArgs(message));
            }
        }

        #endregion

        #region Methods - Old version importing

        /// <summary>
        /// Returns a translated error text when none of the six expected subfolders exist, and null
        /// otherwise, so null means the import ran.
        /// </summary>
        public static string ImportOldAlbeLorData(string albeLorDataPath)
        {
            if (!Directory.Exists(Path.Combine(albeLorDataPath, "Graphic practise")) &&
                !Directory.Exists(Path.Combine(albeLorDataPath, "Text practise")) &&
                !Directory.Exists(Path.Combine(albeLorDataPath, "Training plan\\TrainingPlanCategory")) &&
                !Directory.Exists(Path.Combine(albeLorDataPath, "Training plan\\Archive")) &&
                !Directory.Exists(Path.Combine(albeLorDataPath, "Players Card")) &&
                !Directory.Exists(Path.Combine(albeLorDataPath, "Diary")))
            {
                return DBCurrent.Translator.Errors.OldDriilBookWrongDirectoryError.Text;
            }
            // Each part runs in its own try block, so a failure in one module is logged and the
            // remaining parts still run.
            try
            {
                string moduleID = DBCurrent.Settings.Modules.PlaysID.Value;
                // Converted plays are placed under the file-system level registered for the plays
                // module ID.
                DBFileSystemLevel playsFileLevel = DBCurrent.FileSystemManager.ModuleLevels.SubLevels[moduleID];
                AddPlaysDataToFileSystem(albeLorDataPath, playsFileLevel);
            }
            catch (Exception ex) 
            {
                DBLogWorker.LogError("Chyba pri konverzi her!", ex);
            }
            try
            {
                string moduleID = DBCurrent.Settings.Modules.TextPractisesID.Value;
                DBFileSystemLevel textPractisesFileLevel = DBCurrent.FileSystemManager.ModuleLevels.SubLevels[moduleID];
                AddTextPractisesDataToFileSystem(albeLorDataPath, textPractisesFileLevel);
            }
            catch (Exception ex) 
            { 
                DBLogWorker.LogError("Chyba pri konverzi textovych cviceni!", ex); 
            }
            try
            {
                string moduleID = DBCurrent.Settings.Modules.PlanID.Value;
                DBFileSystemLevel plansFileLevel = DBCurrent.FileSystemManager.ModuleLevels.SubLevels[moduleID];
                AddPlansDataToFileSystem(albeLorDataPath, plansFileLevel);
            }
            catch (Exception ex) 
            {
                DBLogWorker.LogError("Chyba pri konverzi planu!", ex); 
            }
            try
            {
                string moduleID = DBCurrent.Settings.Modules.PlanDepositoryID.Value;
                DBFileSystemLevel plansFileLevel = DBCurrent.FileSystemManager.ModuleLevels.SubLevels[moduleID];
                AddPlansDepositoryDataToFileSystem(albeLorDataPath, plansFileLevel);
            }
            catch (Exception ex)
            {
                DBLogWorker.LogError("Chyba pri konverzi archivu!", ex); 
            }
            try
            {
                DBOldFileLoader.LoadCards(System.IO.Path.Combine(albeLorDataPath, "Players Card"));
            }
            catch (Exception ex)
            {
                DBLogWorker.LogError("Chyba pri konverzi karet!", ex); 
            }
            try
            {
                DBOldFileLoader.LoadDiary(System.IO.Path.Combine(albeLorDataPath, "Diary"));
            }
            catch (Exception ex)
            {
                DBLogWorker.LogError("Chyba pri konverzi deniku!", ex); 
            }
            // Saved once after all parts so that the levels added above persist, including when
            // some parts failed.
            DBCurrent.SaveFileSystemManager();
            return null;
        }

        /// <summary>
        /// The translation key is the module ID followed by "ModuleTitle", for example
        /// "PlaysModuleTitle" for "Plays".
        /// </summary>
        public static string TranslateModuleTitle(string moduleID)
        {
            return DBCurrent.Translator.SimpleWords[moduleID + "ModuleTitle"];
        }

        /// <summary>
        /// Expects a category/age folder layout with .gmp files in the age folders; a missing
        /// source folder ends the step silently.
        /// </summary>
        private static void AddPlaysDataToFileSystem(string albeLorDataPath, DBFileSystemLevel playsFileLevel)
        {
            string oldDataDirectory = Path.Combine(albeLorDataPath, "Graphic practise");
            if (!Directory.Exists(oldDataDirectory))
            {
                return;
            }
            foreach (string categoryDir in Directory.GetDirectories(oldDataDirectory))
            {
                DBFileSystemLevel categoryLevel = AddFileLevel(playsFileLevel, Path.GetFileName(categoryDir));
                // GetDirectories already returns paths that start with oldDataDirectory; when such
                // a path is rooted, Path.Combine returns it unchanged.
                string categoryDirectory = Path.Combine(oldDataDirectory, categoryDir);
                foreach (string ageDir in Directory.GetDirectories(categoryDirectory))
                {
                    DBFileSystemLevel ageLevel = AddFileLevel(categoryLevel, Path.GetFileName(ageDir));
                    string ageDirectory = Path.Combine(categoryDirectory, ageDir);
                    foreach (string playFileName in Directory.GetFiles(ageDirectory, "*.gmp"))
                    {
                        string filePath = Path.Combine(ageDirectory, playFileName);
                        DBModulePlays module = DBOldFileLoader.LoadGraphicsPractise(filePath);
                        // A progress message is sent for every file, reporting success or error
                        // depending on whether the old loader returned a module.
                        OnMessage(CreateOldImportMessage(DBCurrent.Settings.Modules.PlaysID.Value, albeLorDataPath, playFileName, module != null));
                        if (module != null)
                        {
                            module.SupportBinary = false;
                            // Removing an existing level of the same name first makes a repeated
                            // import replace the earlier converted file rather than add a second
                            // one.
                            ageLevel.RemoveFileLevel(Path.GetFileNameWithoutExtension(playFileName));
                            DBFileSystemLevel playLevel = new DBFileSystemLevel(Path.GetFileNameWithoutExtension(playFileName), null);
                            // The new level supplies the target file name, so the module is saved
                            // before the level is attached to its age folder.
                            module.SaveFile(playLevel.FileName);
                            ageLevel.AddSubLevel(playLevel);
                            // Keeps the path relative to the old plays folder, for example
                            // "Attack\U12\play.gmp", which is lower-cased as the key that maps it
                            // to the new file.
                            string plainPath = filePath.Replace(oldDataDirectory + "\\", "");

                            DBOldFileLoader.PlaysConversionFileTable.Add(plainPath.ToLower(), playLevel.FileName);
                            // A preview PNG is written for every converted play, replacing any
                            // existing image.
                            SaveUnderlayingImage(module, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With root "C:\Data" and file "C:\Data\Graphic practise\Attack\U12\play.gmp", removing
        /// the root and extension and the first character gives "Graphic practise\Attack\U12\play",
        /// and dropping the first segment gives "Attack\U12\play"; without a backslash IndexOf
        /// gives -1 and the whole path remains.
        /// </summary>
        private static string CreateOldImportMessage(string ModuleID, string rootDirectory, string fileName, bool succesdful)
        {
            string path = fileName.Replace(rootDirectory, "").Replace(Path.GetExtension(fileName), "").Substring(1);
            return string.Format("{2} '{0}': {1} ... {3}", TranslateModuleTitle(ModuleID), path.Substring(path.IndexOf("\\") + 1), DBCurrent.Translator.SimpleWords["ConvertingModul"], DBCurrent.Translator.SimpleWords[succesdful ? "Successful" : "Error"]);
        }

        /// <summary>
        /// Returns the existing sublevel with this key, or creates and attaches a new one, so
        /// repeated imports merge into the same category and age levels.
        /// </summary>
        private static DBFileSystemLevel AddFileLevel(DBFileSystemLevel playsFileLevel, string category)
        {
            DBFileSystemLevel categoryLevel;
            if (!playsFileLevel.ContainsLevelKey(category))
            {
                categoryLevel = new DBFileSystemLevel(Path.GetFileName(category));
                playsFileLevel.AddSubLevel(categoryLevel);
                return categoryLevel;
            }
            else
            {
                return playsFileLevel[category];
            }
        }

        /// <summary>
        /// Same category/age walk as the plays import, for .tmp files.
        /// </summary>
        private static void AddTextPractisesDataToFileSystem(string albeLorDataPath, DBFileSystemLevel textPractisesFileLevel)
        {

            string oldDataDirectory = Path.Combine(albeLorDataPath, "Text practise");
            if (!Directory.Exists(oldDataDirectory))
            {
                return;
            }
            foreach (string categoryDir in Directory.GetDirectories(oldDataDirectory))
            {
                DBFileSystemLevel categoryLevel = AddFileLevel(textPractisesFileLevel, Path.GetFileName(categoryDir));
                string categoryDirectory = Path.Combine(oldDataDirectory, categoryDir);
                foreach (string ageDir in Directory.GetDirectories(categoryDirectory))
                {
                    DBFileSystemLevel ageLevel = AddFileLevel(categoryLevel, Path.GetFileName(ageDir));
                    string ageDirectory = Path.Combine(categoryDirectory, ageDir);
                    foreach (string practiseFileName in Directory.GetFiles(ageDirectory, "*.tmp"))
                    {
                        string filePath = Path.Combine(ageDirectory, practiseFileName);
                        DBModuleTextPractises module = DBOldFileLoader.LoadTextPractises(filePath);
                        OnMessage(CreateOldImportMessage(DBCurrent.Settings.Modules.TextPractisesID.Value, albeLorDataPath, practiseFileName, module != null));
                        if (module != null)
                        {
                            module.SupportBinary = false;
                            ageLevel.RemoveFileLevel(Path.GetFileNameWithoutExtension(practiseFileName));
                            DBFileSystemLevel practiseLevel = new DBFileSystemLevel(Path.GetFileNameWithoutExtension(practiseFileName), null);
                            module.SaveFile(practiseLevel.FileName);
                            ageLevel.AddSubLevel(practiseLevel);
                            // The relative path is stored as found, without the lower-casing used
                            // for plays.
                            string plainPath = filePath.Replace(oldDataDirectory + "\\", "");

                            DBOldFileLoader.TextPractisesConversionFileTable.Add(plainPath, practiseLevel.FileName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Plans use a single folder level below the category folder, with .pmp files and no
        /// conversion table.
        /// </summary>
        private static void AddPlansDataToFileSystem(string albeLorDataPath, DBFileSystemLevel plansFileLevel)
        {
            string oldDataDirectory = Path.Combine(albeLorDataPath, "Training plan\\TrainingPlanCategory");
            if (!Directory.Exists(oldDataDirectory))
            {
                return;
            }
            foreach (string planDir in Directory.GetDirectories(oldDataDirectory))
            {
                DBFileSystemLevel planLevel = AddFileLevel(plansFileLevel, System.IO.Path.GetFileName(planDir));
                string planDirectory = Path.Combine(oldDataDirectory, planDir);
                foreach (string plansFileName in Directory.GetFiles(planDirectory, "*.pmp"))
                {
                    DBModulePlan module = DBOldFileLoader.LoadPlan(System.IO.Path.Combine(planDirectory, plansFileName));
                    OnMessage(CreateOldImportMessage(DBCurrent.Settings.Modules.PlanID.Value, albeLorDataPath, plansFileName, module != null));
                    if (module != null)
                    {
                        module.SupportBinary = false;
                        planLevel.RemoveFileLevel(System.IO.Path.GetFileNameWithoutExtension(plansFileName));
                        DBFileSystemLevel planFileLevel = new DBFileSystemLevel(Path.GetFileNameWithoutExtension(plansFileName), null);
                        module.SaveFile(planFileLevel.FileName);
                        planLevel.AddSubLevel(planFileLevel);
                    }
                }
            }
        }

        /// <summary>
        /// SkipPhotoLoading is set before the XML file is opened so the loader can leave out
        /// photos.
        /// </summary>
        public static DBModuleCards LoadCardsPlayerData(string realFileName, bool skipPhotoLoading)
        {
            DBModuleCards module = new DBModuleCards();
            module.SupportBinary = false;
            module.SkipPhotoLoading = skipPhotoLoading;
            module.OpenXmlFile(realFileName);
            return module;
        }

        /// <summary>
        /// Loads every card file directly under the named team level, with photos skipped.
        /// </summary>
        public static List<DBModuleCards> GetPlayers(string teamName)
        {
            List<DBModuleCards> players = new List<DBModuleCards>();
            string cardModuleID = DBCurrent.Settings.Modules.CardsID.Value;
            DBFileSystemLevel teamLevel = DBCurrent.FileSystemManager.ModuleLevels[cardModuleID].SubLevels[teamName];
            foreach (DBFileSystemLevel fileLevel in teamLevel.SubLevels)
            {
                players.Add(LoadCardsPlayerData(fileLevel.FileName, true));
            }
            return players;
        }

        /// <summary>
        /// Walks the two-level card hierarchy, each top level holding card files, and loads every
        /// card with photos skipped.
        /// </summary>
        public static List<DBModuleCards> GetPlayers()
        {
            List<DBModuleCards> players = new List<DBModuleCards>();
            string cardModuleID = DBCurrent.Settings.Modules.CardsID.Value;
            foreach (DBFileSystemLevel leveloneFileLevel in DBCurrent.FileSystemManager.ModuleLevels[cardModuleID].SubLevels)
            {
                foreach (DBFileSystemLevel fileLevel in leveloneFileLevel.SubLevels)
                {
                    players.Add(LoadCardsPlayerData(fileLevel.FileName, true));
                }
            }
            return players;
        }

        /// <summary>
        /// Replaces a performance's title and unit with the ID of a shared definition, adding a new
        /// definition when the title is unknown; an item with an empty title, such as one already
        /// synchronized, is left unchanged.
        /// </summary>
        public static void SynchronizePerformance(DBPlayerPerformanceItem performance)
        {
            string title = performance.Title;
            if (string.IsNullOrEmpty(title))
            {
                return;
            }
            string id = DBCurrent.LocalSettings.CardsPerformances.GetId(title);
            if (id == null)
            {
                id = DBCurrent.LocalSettings.CardsPerformances.Add(performance.Title, performance.Unit);
            }
            performance.Title = null;
            performance.Unit = null;
            performance.Id = id;
        }

        /// <summary>
        /// Archive plans follow the same layout as plans, with .pamp files loaded as plan
        /// depository modules.
        /// </summary>
        private static void AddPlansDepositoryDataToFileSystem(string albeLorDataPath, DBFileSystemLevel plansFileLevel)
        {
            string oldDataDirectory = Path.Combine(albeLorDataPath, "Training plan\\Archive");
            if (!Directory.Exists(oldDataDirectory))
            {
                return;
            }
            foreach (string planDir in Directory.GetDirectories(oldDataDirectory))
            {
                DBFileSystemLevel planLevel = AddFileLevel(plansFileLevel, System.IO.Path.GetFileName(planDir));
                string planDirectory = Path.Combine(oldDataDirectory, planDir);
                foreach (string plansFileName in Directory.GetFiles(planDirectory, "*.pamp"))
                {
                    DBModulePlanDepository module = DBOldFileLoader.LoadPlanDepository(System.IO.Path.Combine(planDirectory, plansFileName));
                    OnMessage(CreateOldImportMessage(DBCurrent.Settings.Modules.PlanDepositoryID.Value, albeLorDataPath, plansFileName, module != null));
                    if (module != null)
                    {
                        module.SupportBinary = false;
                        planLevel.RemoveFileLevel(System.IO.Path.GetFileNameWithoutExtension(plansFileName));
                        DBFileSystemLevel planFileLevel = new DBFileSystemLevel(Path.GetFileNameWithoutExtension(plansFileName), null);
                        module.SaveFile(planFileLevel.FileName);
                        planLevel.AddSubLevel(planFileLevel);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// The class name is "AlbeLor.Modules.DBModule" plus the ID, so "Plays" gives
        /// "AlbeLor.Modules.DBModulePlays", looked up in the assembly that defines DBModuleBase and
        /// created with its parameterless constructor.
        /// </summary>
        public static IModuleManagement GetModuleLogic(string moduleID)
        {
            string moduleType = string.Format("AlbeLor.Modules.DBModule{0}", moduleID);
            try
            {
                var types = new List<Type>();
                var arguments = new List<object>();
                // The empty type array selects the parameterless constructor; a missing type, a
                // missing constructor or a failed cast all raise inside the try and are wrapped in
                // DBModuleException.
                DBModuleBase module = (DBModuleBase)typeof(DBModuleBase).Assembly.GetType(moduleType).GetConstructor(types.ToArray()).Invoke(arguments.ToArray());
                (module as DBModuleBase).SupportBinary = false;
                return module;
            }
            catch (Exception ex)
            {
                throw new DBModuleException(string.Format("Nepodaøila se vytvoøit logika modulu {0}.", moduleID), ex);
            }
        }

        /// <summary>
        /// Renders the play's background, shapes and background image at the given width, with the
        /// border taken from the local print setting.
        /// </summary>
        public static void SavePlayImage(string filePath, DBPlaysItem play, int width, ImageFormat imageFormat)
        {
            DBGraphicsVectorWorker.SavePlayImage(filePath, play.BackGroundShape, play.Shapes, play.BackgroundImage, width, imageFormat, DBCurrent.LocalSettings.PrintPlaysBorderRectangle.Value);
        }

        /// <summary>
        /// The PNG goes to the Plays depository folder, named after the module's file name plus
        /// ".png", and renders only the first play in the module.
        /// </summary>
        public static void SaveUnderlayingImage(DBModulePlays moduleLogic, bool overrideExisting)
        {
            if (moduleLogic != null)
            {
                string imageSavePath = Path.Combine(DBCurrent.RunTime.Modules["Plays"].DepositoryDirectory, Path.GetFileName(moduleLogic.ModuleFile.FileName) + ".png");
                if (!File.Exists(imageSavePath) | overrideExisting)
                {
                    // Keeps the width of an existing image, for example 400 pixels, and uses 250
                    // when no image can be read.
                    Size imageSize = GetImageSize(imageSavePath);
                    SavePlayImage(imageSavePath, moduleLogic.ModuleData.Plays[0], imageSize.IsEmpty ? 250 : imageSize.Width, ImageFormat.Png);
                }
            }
        }
    }
}
