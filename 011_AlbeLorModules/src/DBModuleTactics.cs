/*
 * Tactics module: like the plays module, it holds a set of plays drawn on a playground, and it
 * reuses that module's static helpers for the default playground and for background pictures.
 * CreateData builds data with a first play and stamps the header with the tactics module ID.
 * Before saving or exporting, background bitmaps are copied into PictureData. After loading or
 * importing, the bitmaps are rebuilt from it and PictureData is cleared.
 */
using System;
using System.Xml.Serialization;
using AlbeLor.Global;

namespace AlbeLor.Modules
{
    /// <summary>
    /// Modul taktiky: stejne jako cviceni sada her na hristi, bez tisku.
    /// </summary>
    public class DBModuleTactics : DBModuleBase
    {
        [XmlIgnore]
        public DBModuleFileDataTactics ModuleData
        {
            get
            {
                // Null until a module file exists; otherwise FileData must be a
                // DBModuleFileDataTactics or the cast throws.
                return moduleFile == null ? null : (DBModuleFileDataTactics)moduleFile.FileData;
            }
            // Needs a module file already in place.
            set { moduleFile.FileData = value; }
        }

        [XmlIgnore]
        public override string[] LevelTitles
        {
            get { return new string[] { "Category", "SubCategory", "Practise" }; }
        }

        [XmlIgnore]
        public override string[] CountTitles
        {
            get { return new string[] { "CategoryCount", "SubCategoryCount", "PractiseCount" }; }
        }

        [XmlIgnore]
        public override string[] ChooseMessages
        {
            get { return new string[] { "ChooseCategory", "ChooseSubCategory", "ChoosePractise" }; }
        }

        [XmlIgnore]
        public override string[] NewItemTitles
        {
            get { return new string[] { "NewCategory", "NewSubCategory", "NewPractise" }; }
        }

        [XmlIgnore]
        public override string[] ItemListTitles
        {
            get { return new string[] { "CategoryList", "SubCategoryList", "PractiseList" }; }
        }

        public DBModuleTactics() : base() { }

        public DBModuleTactics(string fileName) : base(fileName) { }

        /// <summary>
        /// Same arguments as the plays module: args[0] the playground key, args[1] whether the
        /// default goals or pins are put on the first play.
        /// </summary>
        public override void CreateData(string name, params object[] args)
        {
            base.CreateData(name);
            // Without arguments, the playground marked DefaultAfterStartUp for the selected sport
            // is used, or null if none is marked.
            string playGroundKey = args.Length > 0 ? (string)args[0] : DBModulePlays.DefaultPlayGroundKey();
            // Defaults to false; a second argument that is not a bool fails the cast.
            bool withNets = args.Length > 1 && (bool)args[1];
            // true makes the new data start with one play.
            moduleFile.FileData = new DBModuleFileDataTactics(name, true, playGroundKey, withNets);
            // Marks the file as tactics, not plays, although the data shape is the same.
            moduleFile.FileHeader.ModuleID = DBCurrent.Settings.Modules.TacticsID.Value;
        }

        protected override void BeforeDataSaved(string filePath)
        {
            base.BeforeDataSaved(filePath);
            DBModulePlays.ConvertBitmapToPictureData(ModuleData);
        }

        protected override void AfterDataLoaded(string filePath)
        {
            base.AfterDataLoaded(filePath);
            // Runs after the base load, so ModuleData is filled before the bitmaps are rebuilt.
            DBModulePlays.ConvertPictureDataToBitmap(ModuleData);
        }

        public override void BeforeExport()
        {
            base.BeforeExport();
            DBModulePlays.ConvertBitmapToPictureData(ModuleData);
        }

        public override void AfterImport()
        {
            base.AfterImport();
            DBModulePlays.ConvertPictureDataToBitmap(ModuleData);
        }
    }
}
