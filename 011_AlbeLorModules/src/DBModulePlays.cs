using System;
using System.Xml.Serialization;
using System.Drawing;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Modules
{
    /// <summary>
    /// Modul cviceni: kazde cviceni ma sadu her nakreslenych na hristi.
    /// </summary>
    public class DBModulePlays : DBModuleBase
    {
        #region Data a urovne modulu

        [XmlIgnore]
        public DBModuleFileDataPlays ModuleData
        {
            get
            {
                return moduleFile == null ? null : (DBModuleFileDataPlays)moduleFile.FileData;
            }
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

        /// <summary>
        /// PlaysType1: one play a page; PlaysType2: two plays a page; PlaysType3: four plays a
        /// page without descriptions.
        /// </summary>
        public override string[] PrintTypes
        {
            get { return new string[] { "PlaysType1", "PlaysType2", "PlaysType3" }; }
        }

        #endregion

        #region Konstruktor

        public DBModulePlays() : base() { }

        public DBModulePlays(string fileName) : base(fileName) { }

        #endregion

        #region Vytvoreni, otevreni a ulozeni souboru

        /// <summary>
        /// Creates an exercise with one play; args[0] is the playground key, args[1] tells
        /// whether the default goals or pins are put on it.
        /// </summary>
        public override void CreateData(string name, params object[] args)
        {
            base.CreateData(name);
            string playGroundKey = args.Length > 0 ? (string)args[0] : DefaultPlayGroundKey();
            bool withNets = args.Length > 1 && (bool)args[1];
            moduleFile.FileData = new DBModuleFileDataPlays(name, true, playGroundKey, withNets);
            moduleFile.FileHeader.ModuleID = DBCurrent.Settings.Modules.PlaysID.Value;
        }

        /// <summary>
        /// The playground marked DefaultAfterStartUp for the selected sport (DBCurrent marks
        /// FreePlayGround when none is): the one a new exercise starts on.
        /// </summary>
        internal static string DefaultPlayGroundKey()
        {
            foreach (DBPlayGroundSettings item in DBCurrent.LocalSettings.PlayGroundsSettings[DBCurrent.LocalSettings.SelectedSport.Value].AllSettings)
            {
                if (item.DefaultAfterStartUp)
                    return item.ShapeKey;
            }
            return null;
        }

        protected override void BeforeDataSaved(string filePath)
        {
            base.BeforeDataSaved(filePath);
            // Background pictures are not serialized as bitmaps, so they are copied into
            // PictureData just before saving.
            ConvertBitmapToPictureData(ModuleData);
        }

        protected override void AfterDataLoaded(string filePath)
        {
            base.AfterDataLoaded(filePath);
            ConvertPictureDataToBitmap(ModuleData);
        }

        public override void BeforeExport()
        {
            base.BeforeExport();
            ConvertBitmapToPictureData(ModuleData);
        }

        public override void AfterImport()
        {
            base.AfterImport();
            ConvertPictureDataToBitmap(ModuleData);
        }

        /// <summary>
        /// Copies the background bitmaps of the plays into their PictureData (also for tactics).
        /// </summary>
        internal static void ConvertBitmapToPictureData(DBModuleFileDataPlays data)
        {
            foreach (DBPlaysItem play in data.Plays)
            {
                if (play.BackgroundImage != null && play.BackgroundImage.Bitmap != null)
                    play.BackgroundImage.PictureData = play.BackgroundImage.ConvertBitmapToPictureData(play.BackgroundImage.Bitmap);
            }
        }

        /// <summary>
        /// Rebuilds the background bitmaps from PictureData, which is then dropped.
        /// </summary>
        internal static void ConvertPictureDataToBitmap(DBModuleFileDataPlays data)
        {
            foreach (DBPlaysItem play in data.Plays)
            {
                if (play.BackgroundImage != null && play.BackgroundImage.PictureData != null)
                {
                    play.BackgroundImage.Bitmap = play.BackgroundImage.ConvertPictureDataToBitmap(play.BackgroundImage.PictureData);
                    play.BackgroundImage.PictureData = null;
                }
            }
        }

        #endregion

        #region Tisk

        private int printedPlayIndex;
        private int pageIndex;

        protected override void ResetPrintParams()
        {
            printedPlayIndex = 0;
            pageIndex = 1;
        }

        protected override void PrintContent(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages)
        {
            switch (PrintDocument.PrintType)
            {
                case "PlaysType1":
                    PrintPlays(printingArea, graphics, 1, 1, true, ref hasMorePages);
                    break;
                case "PlaysType2":
                    PrintPlays(printingArea, graphics, 1, 2, true, ref hasMorePages);
                    break;
                case "PlaysType3":
                    PrintPlays(printingArea, graphics, 2, 2, false, ref hasMorePages);
                    break;
            }
        }

        /// <summary>
        /// Prints one page: the exercise name (and on the first page its description), then
        /// columns x rows cells, each with the play name, its picture and optionally its
        /// description, and the page number at the bottom.
        /// </summary>
        private void PrintPlays(Rectangle printingArea, Graphics graphics, int columns, int rows, bool withDescription, ref bool hasMorePages)
        {
            int playsPerPage = columns * rows;
            int pagesCount = Math.Max(1, (ModuleData.Plays.Count + playsPerPage - 1) / playsPerPage);
            // Spacing is 1% of the printable height.
            int interval = (int)Math.Round(printingArea.Height / 100f);

            float y = printingArea.Top;
            SizeF titleSize = DrawString(ModuleData.Name, printingArea.Left, y, 12f, FontStyle.Bold, graphics);
            y += titleSize.Height + interval;

            // The exercise description is printed on the first page only, at most a fifth of the page.
            if (pageIndex == 1 && !string.IsNullOrEmpty(ModuleData.Description))
            {
                RectangleF descriptionArea = new RectangleF(printingArea.Left, y, printingArea.Width, printingArea.Height / 5f);
                SizeF descriptionSize = DrawString(ModuleData.Description, descriptionArea, 10f, graphics);
                y += Math.Min(descriptionSize.Height, descriptionArea.Height) + interval;
            }

            string pageNumber = string.Format("{0}/{1}", pageIndex, pagesCount);
            SizeF pageNumberSize = MeasureString(pageNumber, 10f, FontStyle.Regular, graphics);
            DrawString(pageNumber, printingArea.Left + printingArea.Width / 2f, printingArea.Bottom - pageNumberSize.Height, 10f, Brushes.DarkGray, FontStyle.Regular, ContentAlignment.TopCenter, graphics);

            float cellWidth = (printingArea.Width - (columns - 1) * interval) / (float)columns;
            float cellHeight = (printingArea.Bottom - pageNumberSize.Height - interval - y - (rows - 1) * interval) / rows;
            float nameHeight = MeasureString("0123456789", 10f, FontStyle.Bold, graphics).Height;

            for (int cell = 0; cell < playsPerPage && printedPlayIndex < ModuleData.Plays.Count; cell++, printedPlayIndex++)
            {
                DBPlaysItem play = ModuleData.Plays[printedPlayIndex];
                float left = printingArea.Left + (cell % columns) * (cellWidth + interval);
                float top = y + (cell / columns) * (cellHeight + interval);

                DrawString(string.Format("{0}. {1}", printedPlayIndex + 1, play.Name), left, top, 10f, FontStyle.Bold, graphics);

                // The picture takes 70% of the cell below the name when a description follows it.
                float imageHeight = (cellHeight - nameHeight) * (withDescription ? 0.7f : 1f);
                Rectangle imageCell = new Rectangle((int)left, (int)(top + nameHeight), (int)cellWidth, (int)imageHeight);
                Rectangle imageArea = DBModuleWorker.GetZoomedRectangle(imageCell, new Size(DBCurrent.Settings.Modules.PlayGroundScaleX.Value, DBCurrent.Settings.Modules.PlayGroundScaleY.Value));

                play.IsPrinting = true;
                DBGraphicsVectorWorker.DrawPlayImage(imageArea, graphics, play.BackGroundShape, play.Shapes, play.BackgroundImage, DBCurrent.LocalSettings.PrintPlaysBorderRectangle.Value);
                play.IsPrinting = false;

                if (withDescription)
                    DrawString(play.Description, new RectangleF(left, imageCell.Bottom + interval, cellWidth, cellHeight - nameHeight - imageHeight - interval), 10f, graphics);
            }

            hasMorePages = printedPlayIndex < ModuleData.Plays.Count;
            if (hasMorePages)
                pageIndex++;
        }

        #endregion
    }
}
