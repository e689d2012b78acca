/*
 * Represents one player card per module file, kept as a DBModuleFileDataPlayerCard, together with
 * its side files and its printing. The photo is stored beside the data file as a separate image,
 * written in BeforeDataSaved and read back in AfterDataLoaded. Attached files live in a shared
 * depository folder under the names held in StoredFileName. For export, BeforeExport folds the
 * photo, the performance titles and the attachment bytes into the data itself. AfterImport and the
 * next save unpack them again into depository files, the image file and local performance
 * settings. Printing dispatches on the print type to a single card or to paged team lists that
 * share printPlayerIndex across pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Global.Settings.Local.Performance;
using AlbeLor.XmlLogic;
using AlbeLor.Modules.Modules.Cards.Data_Layer;

namespace AlbeLor.Modules
{
    public class DBModuleCards : DBModuleBase
    {
        [XmlIgnore]
        public DBModuleFileDataPlayerCard ModuleData { get { return (DBModuleFileDataPlayerCard)moduleFile.FileData; } set { moduleFile.FileData = value; } }
        [XmlIgnore]
        public override string[] LevelTitles
        {
            get { return new string[] { "Team", "Player" }; }
        }
        [XmlIgnore]
        public override string[] CountTitles
        {
            get { return new string[] { "TeamCount", "PlayerCount" }; }
        }
        [XmlIgnore]
        public override string[] ChooseMessages
        {
            get { return new string[] { "ChooseTeam", "ChoosePlayer" }; }
        }
        [XmlIgnore]
        public override string[] NewItemTitles
        {
            get { return new string[] { "NewTeam", "NewPlayer" }; }
        }
        [XmlIgnore]
        public override string[] ItemListTitles
        {
            get { return new string[] { "TeamList", "PlayerList" }; }
        }
        [XmlIgnore]
        public override string[] PrintTypes
        {
            get { return new string[] { "CardsType1", "CardsType2", "CardsType3" }; }
        }
        public string SelectedTeamName
        {
            // Reads the active module's selection, not one held by this instance. It is null when
            // no level is selected, and the team list prints then pass that null on to GetPlayers.
            get { return DBCurrent.RunTime.ActivModule.SelectedFileLevels.Count > 0 ? DBCurrent.RunTime.ActivModule.SelectedFileLevels[0] : null; }
        }

        public DBModuleCards()
        {
        }
        public DBModuleCards(string fileName)
            : base(fileName)
        {
        }

        public static string CardsOldFilePath
        {
            get
            {
                // Path of the teams file inside the root directory of the module registered under
                // the cards ID.
                return Path.Combine(DBCurrent.RunTime.Modules[DBCurrent.Settings.Modules.CardsID.Value].RootDirectory, DBCurrent.Settings.Modules.TeamsFileName.Value);
            }
        }

        public override void CreateData(string name, params object[] args)
        {
            base.CreateData(name);

            ModuleData = new DBModuleFileDataPlayerCard();
            ModuleData.Name = name;
            // The first space-separated word becomes SureName and the rest becomes FirstName.
            // "Smith John Paul" gives "Smith" and "John Paul", and "Smith" alone gives "Smith" and
            // "". With a leading space, Split yields "" first and IndexOf returns 0, so both parts
            // end up empty.
            ModuleData.SureName = name.Split(' ').Length > 0 ? name.Split(' ')[0] : "";
            ModuleData.FirstName = name.IndexOf(" ") > 0 ? name.Substring(name.IndexOf(" ") + 1) : "";

            moduleFile.FileHeader.ModuleID = DBCurrent.Settings.Modules.CardsID.Value;
        }

        #region Files
        /// <summary>
        /// When set, BeforeDataSaved and AfterDataLoaded leave the photo image file alone and keep
        /// Photo exactly as it is in memory.
        /// </summary>
        public bool SkipPhotoLoading { get; set; }

        /// <summary>
        /// Makes the card self-contained for export. The photo bitmap is copied into PictureData so
        /// it travels inside the serialized data. Each performance found in local settings gets its
        /// Title and Unit copied in and its Id cleared, and a null Id is the mark BeforeDataSaved
        /// later uses to register it again.
        /// </summary>
        public override void BeforeExport()
        {
            if (ModuleData.Photo != null && ModuleData.Photo.Bitmap != null)
            {
                ModuleData.Photo.PictureData = ModuleData.Photo.ConvertBitmapToPictureData(ModuleData.Photo.Bitmap);
            }
            foreach (DBPlayerPerformanceItem performance in ModuleData.PerformanceInfo.Performances)
            {
                DBPerformanceSettingsItem settingsItem = DBCurrent.LocalSettings.CardsPerformances.GetItemById(performance.Id);
                if (settingsItem != null)
                {
                    performance.Id = null;
                    performance.Title = settingsItem.Title;
                    performance.Unit = settingsItem.Unit;
                }
            }
            // Each attachment is read from the depository and embedded as base64. A missing or
            // unreadable file leaves ExportedFile null instead of stopping the export.
            // StoredFileName is cleared in every case, and AfterImport assigns a fresh one.
            foreach (DBPlayerFile playerFile in ModuleData.Files.Files)
            {
                try
                {
                    using (FileStream fileStream = File.OpenRead(GetStoredFilePath(playerFile.StoredFileName)))
                    {
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            fileStream.CopyTo(memoryStream);
                            playerFile.ExportedFile = Convert.ToBase64String(memoryStream.ToArray());
                        }
                    }
                }
                catch
                {
                    playerFile.ExportedFile = null;
                }
                playerFile.StoredFileName = null;
            }
        }
        /// <summary>
        /// Reverses the file part of BeforeExport: each entry gets a new GUID as its depository
        /// name, and its decoded bytes are written there. Errors are swallowed, and ExportedFile is
        /// cleared in every case, so afterwards only StoredFileName links the entry to its content.
        /// The photo and the performances are unpacked later, in BeforeDataSaved.
        /// </summary>
        public override void AfterImport()
        {
            foreach (DBPlayerFile playerFile in ModuleData.Files.Files)
            {
                playerFile.StoredFileName = Guid.NewGuid().ToString();
                try
                {
                    using (FileStream fileStream = File.Create(GetStoredFilePath(playerFile.StoredFileName)))
                    {
                        byte[] bytes = Convert.FromBase64String(playerFile.ExportedFile);
                        fileStream.Write(bytes, 0, bytes.Length);
                    }
                }
                catch
                {
                }
                playerFile.ExportedFile = null;
            }
        }
        /// <summary>
        /// Joins, in order, the data root, the module root directory at position 5 of the settings
        /// list, the depository folder name and the file name. A null file name makes Path.Combine
        /// throw.
        /// </summary>
        public static string GetStoredFilePath(string destinationFileName)
        {
            return Path.Combine(DBXmlSerializable.DataRootDirectory, DBCurrent.Settings.Modules.ModuleRootDirectories[5].Value, DBCurrent.Settings.Modules.FileDepositoryDirectoryName.Value, destinationFileName);
        }

        protected override void BeforeDataSaved(string filePath)
        {
            // A live Bitmap is written straight to the .img file. Otherwise PictureData, as left
            // by an import, is turned into a Bitmap, written, and then set to null. Write errors
            // are ignored.
            if (!SkipPhotoLoading && ModuleData.Photo != null)
            {
                if (ModuleData.Photo.Bitmap != null)
                {
                    try
                    {
                        ModuleData.Photo.Bitmap.Save(GetPhotoFilePath(filePath));
                    }
                    catch
                    {
                    }
                }
                else if (ModuleData.Photo.PictureData != null)
                {
                    try
                    {
                        ModuleData.Photo.Bitmap = ModuleData.Photo.ConvertPictureDataToBitmap(ModuleData.Photo.PictureData);
                        ModuleData.Photo.Bitmap.Save(GetPhotoFilePath(filePath));
                        ModuleData.Photo.PictureData = null;
                    }
                    catch
                    {
                    }
                }
            }
            // Performances without an Id are the ones BeforeExport detached from local settings.
            // Each is passed to SynchronizePerformance, and local settings are saved once after
            // the loop rather than once per item.
            bool settingsChanged = false;
            foreach (DBPlayerPerformanceItem performance in ModuleData.PerformanceInfo.Performances)
            {
                if (performance.Id == null)
                {
                    DBModuleWorker.SynchronizePerformance(performance);
                    settingsChanged = true;
                }
            }
            if (settingsChanged)
            {
                DBCurrent.SaveLocalSettings();
            }
        }
        protected override void AfterDataLoaded(string filePath)
        {
            // Image.FromFile keeps the file open until the image is disposed. The pixels are
            // therefore copied into a new Bitmap and the image is disposed at once, which leaves
            // the .img path free for the next BeforeDataSaved to overwrite. A missing or
            // unreadable image leaves Photo.Bitmap unchanged.
            if (!SkipPhotoLoading && ModuleData.Photo != null)
            {
                string photoFilePath = GetPhotoFilePath(filePath);
                if (File.Exists(photoFilePath))
                {
                    try
                    {
                        using (Image image = Image.FromFile(photoFilePath))
                        {
                            ModuleData.Photo.Bitmap = new Bitmap(image);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
        protected override void AfterFileDeleted(string filePath)
        {
            // The photo path is built from the data path with its extension removed:
            // "Cards\Smith.xml" becomes "Cards\Smith" and then "Cards\Smith.img". The stored file
            // of every attachment is added to the list, and each one that exists is deleted, with
            // errors ignored.
            List<string> filesToDelete = new List<string>() { GetPhotoFilePath(filePath.Replace(Path.GetExtension(filePath), "")) };
            foreach (DBPlayerFile playerFile in ModuleData.Files.Files)
            {
                filesToDelete.Add(GetStoredFilePath(playerFile.StoredFileName));
            }
            foreach (string fileToDelete in filesToDelete)
            {
                if (File.Exists(fileToDelete))
                {
                    try
                    {
                        File.Delete(fileToDelete);
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Appends ".img" to the whole given path, so "Smith.xml" maps to "Smith.xml.img".
        /// </summary>
        private string GetPhotoFilePath(string filePath)
        {
            return filePath + ".img";
        }
        #endregion

        #region Printing
        /// <summary>
        /// Restarts the team list prints at the first player; otherwise the index carries over from
        /// earlier pages.
        /// </summary>
        protected override void ResetPrintParams()
        {
            printPlayerIndex = 0;
        }
        /// <summary>
        /// Index of the next player to draw in the team lists. It advances across PrintContent
        /// calls, so each page continues where the previous page stopped.
        /// </summary>
        private int printPlayerIndex;

        protected override void PrintContent(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages)
        {
            // An unknown print type draws nothing and leaves hasMorePages unchanged.
            switch (PrintDocument.PrintType)
            {
                case "CardsType1":
                    PrintCardsType1(printingArea, graphics, ref hasMorePages);
                    break;
                case "CardsType2":
                    PrintCardsType2(printingArea, graphics, ref hasMorePages);
                    break;
                case "CardsType3":
                    PrintCardsType3(printingArea, graphics, ref hasMorePages);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Prints the card of this module's own player on a single page; hasMorePages is never set
        /// here.
        /// </summary>
        private void PrintCardsType1(Rectangle printingArea, Graphics graphics, ref bool hasMorePages)
        {
            DBModuleFileDataPlayerCard player = ModuleData;
            DBTranslatorSimpleWords translator = DBCurrent.Translator.SimpleWords;
            int rowHeight = (int)Math.Round(printingArea.Height / 1000f * 10);
            // Values start at colWidth / 2, and colWidth already includes the left margin. Left 50
            // and Width 700 give colWidth 400, so the value column sits at x 200.
            int colWidth = printingArea.Left + printingArea.Width / 2;

            DrawString(string.Format("{0}:", translator["SureName"]), printingArea.Left, printingArea.Top + 0, 12, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);
            SizeF sz = DrawString(player.SureName, colWidth / 2, printingArea.Top + 0, 12, graphics);
            // The measured height of the surname text serves as the row height for every line
            // below it.
            float szY = sz.Height;

            // Имя
            DrawString(string.Format("{0}:", translator["FirstName"]), printingArea.Left, printingArea.Top + 1 * szY, 12, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);
            DrawString(player.FirstName, colWidth / 2, printingArea.Top + 1 * szY, 12, graphics);

            // День рождения
            DrawString(string.Format("{0}:", translator["BirthDate"]), printingArea.Left, printingArea.Top + 2 * szY, 12, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);
            DrawString(player.BirthDate.ToLongDateString(), colWidth / 2, printingArea.Top + 2 * szY, 12, graphics);

            // Позиция
            DrawString(string.Format("{0}:", translator["Position"]), printingArea.Left, printingArea.Top + 3 * szY, 12, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);
            DrawString(player.OtherInfo.Position, colWidth / 2, printingArea.Top + 3 * szY, 12, graphics);

            // Игровой номер
            DrawString(string.Format("{0}:", translator["JerseyNumber"]), printingArea.Left, printingArea.Top + 4 * szY, 12, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);
            DrawString(player.OtherInfo.JerseyNumber, colWidth / 2, printingArea.Top + 4 * szY, 12, graphics);

            // Rows 0 to 4 are always drawn. Each optional contact row takes the next free row only
            // when its value is not empty, so no gaps appear.
            int nextRow = 5;
            
            if (!string.IsNullOrEmpty(player.PhoneContacts.CallPhoneNumber))
            {
                DrawString(string.Format("{0}:", translator["Phone"]), printingArea.Left, printingArea.Top + nextRow * szY, 12, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);
                DrawString(player.PhoneContacts.CallPhoneNumber, colWidth / 2, printingArea.Top + nextRow * szY, 12, graphics);
                nextRow++;
            }
            if (!string.IsNullOrEmpty(player.PhoneContacts.SmsPhoneNumber))
            {
                DrawString(string.Format("{0}:", translator["MobilePhone"]), printingArea.Left, printingArea.Top + nextRow * szY, 12, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);
                DrawString(player.PhoneContacts.SmsPhoneNumber, colWidth / 2, printingArea.Top + nextRow * szY, 12, graphics);
                nextRow++;
            }
            if (!string.IsNullOrEmpty(player.PhoneContacts.ParentPhoneNumber))
            {
                DrawString(string.Format("{0}:", translator["ParentPhone"]), printingArea.Left, printingArea.Top + nextRow * szY, 12, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);
                DrawString(player.PhoneContacts.ParentPhoneNumber, colWidth / 2, printingArea.Top + nextRow * szY, 12, graphics);
                nextRow++;
            }
            if (!string.IsNullOrEmpty(player.ElectronicContacts.EmailAddress))
            {
                DrawString(string.Format("{0}:", translator["Email"]), printingArea.Left, printingArea.Top + nextRow * szY, 12, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);
                DrawString(player.ElectronicContacts.EmailAddress, colWidth / 2, printingArea.Top + nextRow * szY, 12, graphics);
                nextRow++;
            }
            if (!string.IsNullOrEmpty(player.Address.WholeAddress))
            {
                DrawString(string.Format("{0}:", translator["Address"]), printingArea.Left, printingArea.Top + nextRow * szY, 12, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);
                DrawString(player.Address.WholeAddress, colWidth / 2, printingArea.Top + nextRow * szY, 12, graphics);
                nextRow++;
            }

            string playerContacts = string.Format("{0}, {1}", player.PhoneContacts.CallPhoneNumber, player.ElectronicContacts.EmailAddress);
            string playerAddress = player.Address.WholeAddress;
            // Контакты

            nextRow++;

            int photoWidth = printingArea.Width / 7;
            // The integer division runs before the multiplication. Width 700 gives photoWidth 100,
            // then 100 / 3 = 33, so photoHeight is 132.
            int photoHeight = photoWidth / 3 * 4;
            Rectangle photoRect = new Rectangle(printingArea.Right - photoWidth, printingArea.Top, photoWidth, photoHeight);
            if (player.Photo != null && player.Photo.Bitmap != null)
            {
                photoRect = DBModuleWorker.GetZoomedRectangle(photoRect, player.Photo.Bitmap.Size);
                graphics.DrawImage(player.Photo.Bitmap, photoRect);
            }

            // Notes
            RectangleF notesRect = new RectangleF(printingArea.Left, Math.Max(printingArea.Top + nextRow * szY, printingArea.Top + photoHeight + szY), printingArea.Width, printingArea.Bottom - (printingArea.Top + nextRow * szY));
            // Notes start one blank row below the last text row, or one row below the photo box if
            // that is lower. Example: with three optional rows nextRow ends at 9, so the top is
            // Top + 9 * szY unless photoHeight + szY is larger.
            DrawString(player.Records.Text, notesRect, 10, graphics);
        }
        /// <summary>
        /// Prints the selected team as a table: a heading line, column titles, and one row per
        /// player, running over as many pages as the list needs.
        /// </summary>
        private void PrintCardsType2(Rectangle printingArea, Graphics graphics, ref bool hasMorePages)
        {
            DBTranslatorSimpleWords translator = DBCurrent.Translator.SimpleWords;
            SizeF sz;
            sz = DrawString(string.Format("{0} - {1}", translator["Team"], SelectedTeamName), printingArea.Left, printingArea.Top, 12, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);

            // Columns sit on a grid of one twentieth of the width: name at 0, birth date at 6,
            // number at 11.5, position at 13 and phone at 16.
            int colWidth = printingArea.Width / 20;
            DrawString(translator["Name"], printingArea.Left + 0 * colWidth, printingArea.Top + (float)1.5 * sz.Height, 12, FontStyle.Bold, graphics);
            DrawString(translator["BirthDate"], printingArea.Left + 6 * colWidth, printingArea.Top + (float)1.5 * sz.Height, 12, FontStyle.Bold, graphics);
            DrawString(translator["N."], printingArea.Left + (float)11.5 * colWidth, printingArea.Top + (float)1.5 * sz.Height, 12, FontStyle.Bold, graphics);
            DrawString(translator["Position"], printingArea.Left + 13 * colWidth, printingArea.Top + (float)1.5 * sz.Height, 12, FontStyle.Bold, graphics);
            DrawString(translator["Phone"], printingArea.Left + 16 * colWidth, printingArea.Top + (float)1.5 * sz.Height, 12, FontStyle.Bold, graphics);

            // The i-th player on a page is drawn at dy + (i + 1) * row height, which puts the
            // first player one row below the headings.
            float dy = printingArea.Top + (float)1.5 * sz.Height;
            // The list is fetched again for every page, so printPlayerIndex only stays correct if
            // it comes back in the same order each time.
            List<DBModuleCards> players = DBModuleWorker.GetPlayers(SelectedTeamName);
            // Players that do not fit go on the next page. printPlayerIndex is reset only through
            // ResetPrintParams.
            int pageFirstIndex = printPlayerIndex;
            while (printPlayerIndex < players.Count)
            {
                float rowY = dy + (printPlayerIndex - pageFirstIndex + 1) * sz.Height;
                // A row moves to the next page only if it is not the first row on this page, so
                // each page shows at least one player. Example: Top 0, row height 20 and Bottom
                // 1000 give dy 30 and rows at 50, 70 and so on. 47 rows fit, because the next row
                // at 990 would end at 1010.
                if (printPlayerIndex > pageFirstIndex && rowY + sz.Height > printingArea.Bottom)
                {
                    // This is the only place hasMorePages is set; when the list runs out it keeps
                    // the value passed in.
                    hasMorePages = true;
                    break;
                }
                DBModuleFileDataPlayerCard player = players[printPlayerIndex].ModuleData;

                DrawString(player.ToString(), printingArea.Left + 0 * colWidth, rowY, 12, graphics);
                DrawString(player.BirthDate.ToLongDateString(), printingArea.Left + 6 * colWidth, rowY, 12, graphics);
                DrawString(player.OtherInfo.JerseyNumber, printingArea.Left + (float)11.5 * colWidth, rowY, 12, graphics);
                DrawString(player.OtherInfo.Position, printingArea.Left + 13 * colWidth, rowY, 12, graphics);
                DrawString(player.PhoneContacts.CallPhoneNumber, printingArea.Left + 16 * colWidth, rowY, 12, graphics);

                printPlayerIndex++;
            }
        }
        /// <summary>
        /// Uses the same paging and shared printPlayerIndex as PrintCardsType2, but with name,
        /// phone and email columns at grid steps 0, 7 and 12.
        /// </summary>
        private void PrintCardsType3(Rectangle printingArea, Graphics graphics, ref bool hasMorePages)
        {
            DBTranslatorSimpleWords translator = DBCurrent.Translator.SimpleWords;
            SizeF sz;
            sz = DrawString(string.Format("{0} - {1}", translator["Team"], SelectedTeamName), printingArea.Left, printingArea.Top, 12, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);

            int colWidth = printingArea.Width / 20;
            DrawString(translator["Name"], printingArea.Left + 0 * colWidth, printingArea.Top + (float)1.5 * sz.Height, 12, FontStyle.Bold, graphics);
            DrawString(translator["Phone"], printingArea.Left + 7 * colWidth, printingArea.Top + (float)1.5 * sz.Height, 12, FontStyle.Bold, graphics);
            DrawString(translator["Email"], printingArea.Left + 12 * colWidth, printingArea.Top + (float)1.5 * sz.Height, 12, FontStyle.Bold, graphics);

            float dy = printingArea.Top + (float)1.5 * sz.Height;
            List<DBModuleCards> players = DBModuleWorker.GetPlayers(SelectedTeamName);
            int pageFirstIndex = printPlayerIndex;
            while (printPlayerIndex < players.Count)
            {
                float rowY = dy + (printPlayerIndex - pageFirstIndex + 1) * sz.Height;
                if (printPlayerIndex > pageFirstIndex && rowY + sz.Height > printingArea.Bottom)
                {
                    hasMorePages = true;
                    break;
                }
                DBModuleFileDataPlayerCard player = players[printPlayerIndex].ModuleData;

                DrawString(player.ToString(), printingArea.Left + 0 * colWidth, rowY, 12, graphics);
                DrawString(player.PhoneContacts.CallPhoneNumber, printingArea.Left + 7 * colWidth, rowY, 12, graphics);
                DrawString(player.ElectronicContacts.EmailAddress, printingArea.Left + 12 * colWidth, rowY, 12, graphics);

                printPlayerIndex++;
            }
        }
        #endregion
    }
}
