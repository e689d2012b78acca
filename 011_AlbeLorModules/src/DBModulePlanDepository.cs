/*
 * Turns a stored plan into a module: it exposes the depository data, decides when a stored plan is
 * empty, names the two levels used to file stored plans, creates data either empty or copied from
 * a plan, and converts item pictures between bitmaps and serialized picture data around saving and
 * loading.
 */
using System;
using AlbeLor.Global;
using AlbeLor.XmlLogic;
using System.Drawing;
using System.Xml.Serialization;

namespace AlbeLor.Modules
{
    public class DBModulePlanDepository : DBModulePlanBase
    {
        #region Properties
        [XmlIgnore]
        public DBModuleFileDataPlanDepository ModuleData
        {
            get
            {
                // Null until a module file exists; otherwise the file data must be
                // DBModuleFileDataPlanDepository or the cast throws.
                if (moduleFile != null)
                {
                    return (DBModuleFileDataPlanDepository)moduleFile.FileData;
                }
                return null;
            }
            set
            {
                moduleFile.FileData = value;
            }
        }

        public override bool IsEmpty
        {
            get
            {
                // As && binds tighter than ||, this is true when there is no data or when all six
                // checks find nothing; if any of them finds content, base.IsEmpty decides.
                if (ModuleData == null
                    || ModuleData.TextBlockItemsCount == 0
                    && ModuleData.Items.Count == 0
                    && String.IsNullOrEmpty(ModuleData.Note)
                    && String.IsNullOrEmpty(ModuleData.Evaluation)
                    && String.IsNullOrEmpty(ModuleData.Date)
                    && String.IsNullOrEmpty(ModuleData.OverallTime))
                {
                    return true;
                }
                return base.IsEmpty;
            }
        }
        
        [XmlIgnore]
        public override string[] LevelTitles
        {
            get
            {
                // Each of these five properties returns a new two-entry array in the same order,
                // index 0 for the team level and index 1 for the number level.
                return new string[] { "Team", "NumberTU" };
            }
        }

        [XmlIgnore]
        public override string[] CountTitles
        {
            get
            {
                return new string[] { "TeamCount", "NumberTUCount" };
            }
        }

        [XmlIgnore]
        public override string[] ChooseMessages
        {
            get
            {
                return new string[] { "ChooseTeam", "ChooseNumberTU" };
            }
        }

        [XmlIgnore]
        public override string[] NewItemTitles
        {
            get
            {
                return new string[] { "NewTeam", "NewNumberTU" };
            }
        }

        [XmlIgnore]
        public override string[] ItemListTitles
        {
            get
            {
                return new string[] { "TeamList", "NumberTUList" };
            }
        }
        #endregion

        #region Constructors
        public DBModulePlanDepository() : base() { }
        public DBModulePlanDepository(String fileName) : base(fileName) { }
        #endregion

        public override void CreateData(string name, params object[] args)
        {
            base.CreateData(name);

            // With no arguments the data starts empty; otherwise args[0] must be a
            // DBModuleFileDataPlan, which is copied, and further arguments are ignored.
            if (args.Length == 0)
            {
                ModuleData = new DBModuleFileDataPlanDepository(name);
            }
            else
            {
                ModuleData = new DBModuleFileDataPlanDepository(name, (DBModuleFileDataPlan)args[0]);
            }

            // Base setup runs before the data is replaced, and the header then takes the plan
            // depository ID from settings.
            moduleFile.FileHeader.ModuleID = DBCurrent.Settings.Modules.PlanDepositoryID.Value;
        }

        protected override void BeforeDataSaved(string filePath)
        {
            base.BeforeDataSaved(filePath);
            // A store with no data has nothing to convert.
            if (ModuleData == null)
            {
                return;
            }
            // Bitmaps are turned into picture data before saving (only the picture data is
            // serialized); the bitmaps stay, as a print after the save draws them.
            foreach (DBPlanDepositoryItem item in ModuleData.Items)
            {
                if (item.PlaysData != null)
                {
                    foreach (DBPlaysItem play in item.PlaysData.Plays)
                    {
                        // Only pictures that hold a bitmap are converted; others keep whatever
                        // picture data they have.
                        if (play.BackgroundImage != null && play.BackgroundImage.Bitmap != null)
                        {
                            play.BackgroundImage.PictureData = play.BackgroundImage.ConvertBitmapToPictureData(play.BackgroundImage.Bitmap);
                        }
                    }
                }
                if (item.TextPractisesData != null)
                {
                    foreach (DBTextPractiseItem textPractise in item.TextPractisesData.TextPractises)
                    {
                        if (textPractise.Picture != null && textPractise.Picture.Bitmap != null)
                        {
                            textPractise.Picture.PictureData = textPractise.Picture.ConvertBitmapToPictureData(textPractise.Picture.Bitmap);
                        }
                    }
                }
            }
        }

        protected override void AfterDataLoaded(string filePath)
        {
            // ModuleData is read without a null check, so this expects loaded depository data.
            base.AfterDataLoaded(filePath);
            // The reverse of BeforeDataSaved: printing draws the bitmaps.
            foreach (DBPlanDepositoryItem planItem in ModuleData.Items)
            {
                if (planItem.PlaysData != null)
                {
                    // Plays pictures are restored by the plays module's shared helper; text
                    // practise pictures are restored here, only where picture data exists.
                    DBModulePlays.ConvertPictureDataToBitmap(planItem.PlaysData);
                }
                if (planItem.TextPractisesData != null)
                {
                    foreach (DBTextPractiseItem textPractise in planItem.TextPractisesData.TextPractises)
                    {
                        if (textPractise.Picture != null && textPractise.Picture.PictureData != null)
                        {
                            textPractise.Picture.Bitmap = textPractise.Picture.ConvertPictureDataToBitmap(textPractise.Picture.PictureData);
                        }
                    }
                }
            }
        }
    }
}
