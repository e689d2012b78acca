/*
 * Keeps every team and its players in one DBModuleFileDataCards object, stored as XML only and
 * without a depository. Its selection levels, titles and print types match the per-player cards
 * module. Of the three print types, only CardsType1 draws anything. It finds the selected player
 * inside the selected team and lays out a single card from that player's data.
 */
using System;

using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.XmlLogic;
using AlbeLor.Modules.Modules.Cards.Data_Layer;

namespace AlbeLor.Modules
{
    public class DBModuleCardsOld : DBModuleBase
    {
        [XmlIgnore]
        public DBModuleFileDataCards ModuleData { get { return (DBModuleFileDataCards)moduleFile.FileData; } set { moduleFile.FileData = value; } }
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
            // Reads level 0 of the active module's selection as the team name, or null when
            // nothing is selected.
            get { return DBCurrent.RunTime.ActivModule.SelectedFileLevels.Count > 0 ? DBCurrent.RunTime.ActivModule.SelectedFileLevels[0] : null; }
        }

        public DBModuleCardsOld()
        {
            // Both constructors apply the same storage flags: no binary format, XML on, no
            // depository.
            this.SupportBinary = false;
            SupportXml = true;

            UseDepository = false;
        }
        public DBModuleCardsOld(string fileName)
            : base(fileName)
        {
            this.SupportBinary = false;
            SupportXml = true;

            UseDepository = false;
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
            // The new payload starts as an empty DBModuleFileDataCards, and the name is handed
            // only to the base.
            base.CreateData(name);
            
            ModuleData = new DBModuleFileDataCards();
            moduleFile.FileHeader.ModuleID = DBCurrent.Settings.Modules.CardsID.Value;
        }

        #region Printing
        protected override void ResetPrintParams()
        {
            printPlayerIndex = 0;
        }
        private int printPlayerIndex;

        protected override void PrintContent(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages)
        {
            // Only CardsType1 has drawing code; the other two cases reach empty methods.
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
        private void PrintCardsType1(Rectangle printingArea, Graphics graphics, ref bool hasMorePages)
        {
            // The card is the player selected in the team: level 1 of the selection holds the
            // player's name as the list shows it (surname, then first name).
            DBModuleFileDataPlayerCard player = new DBModuleFileDataPlayerCard(ModuleData.Teams[SelectedTeamName].Players.Find(p => p.ToString() == DBCurrent.RunTime.ActivModule.SelectedFileLevels[1]));
            // Drawing below uses the new DBModuleFileDataPlayerCard built from the found entry,
            // not the entry itself.
            DBTranslatorSimpleWords translator = DBCurrent.Translator.SimpleWords;
            int rowHeight = (int)Math.Round(printingArea.Height / 1000f * 10);
            // Values are drawn at colWidth / 2, which already contains the left margin. For
            // example, Left 40 and Width 600 give colWidth 340, so the value column sits at x 170.
            int colWidth = printingArea.Left + printingArea.Width / 2;

            DrawString(string.Format("{0}:", translator["SureName"]), printingArea.Left, printingArea.Top + 0, 12, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);
            SizeF sz = DrawString(player.SureName, colWidth / 2, printingArea.Top + 0, 12, graphics);
            // The surname's measured height is the row height for all later rows.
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

            // Optional contact rows only use a row when their value is not empty, so they close up
            // without gaps.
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
            // Integer division comes first: Width 700 gives photoWidth 100, then 33 * 4 = 132 for
            // photoHeight.
            int photoHeight = photoWidth / 3 * 4;
            Rectangle photoRect = new Rectangle(printingArea.Right - photoWidth, printingArea.Top, photoWidth, photoHeight);
            if (player.Photo != null && player.Photo.Bitmap != null)
            {
                photoRect = DBModuleWorker.GetZoomedRectangle(photoRect, player.Photo.Bitmap.Size);
                graphics.DrawImage(player.Photo.Bitmap, photoRect);
            }

            // Notes
            RectangleF notesRect = new RectangleF(printingArea.Left, printingArea.Top + nextRow * szY, printingArea.Width, printingArea.Bottom - (printingArea.Top + nextRow * szY));
            // Here the notes start one blank row below the text, regardless of the photo box
            // height. With no optional rows, nextRow goes from 5 to 6, so the notes top is Top + 6
            // * szY.
            DrawString(player.Records.Text, notesRect, 10, graphics);
        }
        /// <summary>
        /// Draws no content and leaves hasMorePages unchanged.
        /// </summary>
        private void PrintCardsType2(Rectangle printingArea, Graphics graphics, ref bool hasMorePages)
        {
        }
        /// <summary>
        /// Draws no content and leaves hasMorePages unchanged.
        /// </summary>
        private void PrintCardsType3(Rectangle printingArea, Graphics graphics, ref bool hasMorePages)
        {
        }
        #endregion
    }
}
