/*
 * Shows one player card for editing and writes the edits back to it. Setting PlayerInfo loads the
 * card's name, birth date, address, contacts, other details and photo into the controls through
 * RefreshContent. While RefreshContent runs, changeEventsEnabled is false, so filling the controls
 * does not flag the card; afterwards any edit calls ForceDataChanged on the card. SavePlayer
 * copies the controls back into the card, and a photo picked from disk stays only as a file path
 * until that save. EnsurePlayerInfoSave asks the user whether to save a changed card and then
 * clears its changed flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlbeLor.Modules;
using AlbeLor.Global;
using System.Globalization;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class DBPlayerBaseInfoControl : UserControl
    {
        /// <summary>
        /// The card being shown; when null, RefreshContent clears every field and the handlers skip
        /// flagging changes.
        /// </summary>
        private DBModuleFileDataPlayerCard playerInfo;
        /// <summary>
        /// Stays false until the first RefreshContent finishes. While false, text and date changes
        /// made in code are ignored by the change handlers.
        /// </summary>
        private bool changeEventsEnabled;
        /// <summary>
        /// Path of a photo the user has chosen but not yet written to the card; an empty string
        /// means none is pending. RefreshContent and SavePlayer both reset it.
        /// </summary>
        private string photoFilePath;

        public DBPlayerBaseInfoControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the text from the first "(" of the culture's English name and strips the
        /// parentheses, so "German (Germany)" gives "Germany". The name must contain "("; otherwise
        /// IndexOf returns -1 and Substring throws.
        /// </summary>
        private String GetStateName(CultureInfo cultureInfo)
        {
            return cultureInfo.EnglishName.Substring(cultureInfo.EnglishName.IndexOf("(")).Replace("(", "").Replace(")", "");
        }

        /// <summary>
        /// Assigning a card reloads every control at once and drops any pending photo path. Edits
        /// still in the controls are not saved, so EnsurePlayerInfoSave is the step that can keep
        /// them.
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public DBModuleFileDataPlayerCard PlayerInfo
        {
            set
            {
                playerInfo = value;
                RefreshContent();
            }

            get
            {
                return playerInfo;
            }
        }

        /// <summary>
        /// Returns true on every path. It saves and raises PlayerNameChanged only when the card is
        /// flagged changed and the user answers yes; the flag is reset either way, so answering no
        /// leaves the card's data as it was.
        /// </summary>
        public bool EnsurePlayerInfoSave()
        {
            if (playerInfo != null)
            {
                if (playerInfo.DataChanged && DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.SaveQuestion.Text))
                {
                    SavePlayer();
                    OnPlayerNameChanged();
                }
                playerInfo.ResetDataChanged();
            }
            return true;
        }

        public event EventHandler PlayerNameChanged;
        /// <summary>
        /// Raised here only after a confirmed save in EnsurePlayerInfoSave, whether or not the name
        /// itself changed.
        /// </summary>
        public virtual void OnPlayerNameChanged()
        {
            if (PlayerNameChanged != null)
                PlayerNameChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Disables change tracking first so that filling the controls does not mark the freshly
        /// loaded card as changed. Tracking is turned back on at the end.
        /// </summary>
        void RefreshContent()
        {
            changeEventsEnabled = false;
            photoFilePath = "";
            if (PlayerInfo!=null)
            {
                cFirstName.Text = PlayerInfo.FirstName;
                cSureName.Text = PlayerInfo.SureName;
                cBirthDate.Date = PlayerInfo.BirthDate;

                cStreet.Text = PlayerInfo.Address.Street;
                cHouseNumber.Text = PlayerInfo.Address.HouseNumber;
                cCity.Text = PlayerInfo.Address.City;
                cPostalCode.Text = PlayerInfo.Address.PostalCode;
                cCountryDistrict.Text = PlayerInfo.Address.CountryDistrict;
                cCountry.Text = PlayerInfo.Address.Country;

                cCallPhoneNumber.Text = PlayerInfo.PhoneContacts.CallPhoneNumber;
                cSmsPhoneNumber.Text = PlayerInfo.PhoneContacts.SmsPhoneNumber;
                cParentPhoneNumber.Text = PlayerInfo.PhoneContacts.ParentPhoneNumber;
                
                cEmail.Text = PlayerInfo.ElectronicContacts.EmailAddress;
                // Empty or valid addresses show black; a non-empty invalid one shows dark red, by
                // the same rule cEmail_Leave uses.
                cEmail.ForeColor = string.IsNullOrEmpty(cEmail.Text) || DBControlsWorker.IsEmailValid(cEmail.Text) ? Color.Black : Color.DarkRed;
                cIcq.Text = PlayerInfo.ElectronicContacts.Icq;
                cSkype.Text = PlayerInfo.ElectronicContacts.Skype;

                cPosition.Text = PlayerInfo.OtherInfo.Position;
                cJerseyNumber.Text = PlayerInfo.OtherInfo.JerseyNumber;
                cHeight.Text = PlayerInfo.OtherInfo.Height;
                cWeight.Text = PlayerInfo.OtherInfo.Weight;
                cNote.Text = PlayerInfo.OtherInfo.Note;
                cLink.Text = PlayerInfo.OtherInfo.Link;
                cLink.ForeColor = string.IsNullOrEmpty(cLink.Text) || DBControlsWorker.IsUrlValid(cLink.Text, UriKind.Absolute) ? Color.Black : Color.DarkRed;

                // A card without a photo clears the picture box instead of keeping the previous
                // player's image.
                cPhoto.BackgroundImage = PlayerInfo.Photo == null ? null : PlayerInfo.Photo.Bitmap;
            }
            else
            {
                cFirstName.Text = string.Empty;
                cSureName.Text = string.Empty;
                cBirthDate.ResetDate();

                cStreet.Text = string.Empty;
                cHouseNumber.Text = string.Empty;
                cCity.Text = string.Empty;
                cPostalCode.Text = string.Empty;
                cCountryDistrict.Text = string.Empty;
                cCountry.Text = string.Empty;
                cCountryX.Text = string.Empty;

                cCallPhoneNumber.Text = string.Empty;
                cSmsPhoneNumber.Text = string.Empty;
                cParentPhoneNumber.Text = string.Empty;
                
                cEmail.Text = string.Empty;
                cIcq.Text = string.Empty;
                cSkype.Text = string.Empty;

                cPosition.Text = string.Empty;
                cJerseyNumber.Text = string.Empty;
                cHeight.Text = string.Empty;
                cWeight.Text = string.Empty;
                cNote.Text = string.Empty;
                cLink.Text = string.Empty;
                cLink.ForeColor = Color.Black;

                cPhoto.BackgroundImage = null;
            }
            changeEventsEnabled = true;
        }

        /// <summary>
        /// Shared handler for nearly every text box and for the birth-date picker's DateChanged, so
        /// any user edit flags the card and triggers the save prompt later.
        /// </summary>
        private void cFirstName_TextChanged(object sender, EventArgs e)
        {
            if (!changeEventsEnabled)
                return;
            if (PlayerInfo != null)
                PlayerInfo.ForceDataChanged();
        }

        /// <summary>
        /// Works only while a card is loaded. The chosen image is shown at once and the card is
        /// flagged changed, but the card's Photo is replaced only later in SavePlayer, using
        /// photoFilePath.
        /// </summary>
        private void cLoadImage_Click(object sender, EventArgs e)
        {
            if (PlayerInfo != null)
            {
                OpenFileDialog openFileDialog = DBControlsWorker.GetPictureOpenDialog();
                if (DialogResult.OK == openFileDialog.ShowDialog())
                {
                    photoFilePath = openFileDialog.FileName;
                    Image image = DBControlsWorker.LoadImage(photoFilePath);
                    if (image != null)
                    {
                        cPhoto.BackgroundImage = image;
                        playerInfo.ForceDataChanged();
                    }
                }
            }
        }

        private void cFirstName_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty text opens no dialog; the address is passed on without checking its format.
        /// </summary>
        private void cSendMailButton_Click(object sender, EventArgs e)
        {
            string emailAddress = cEmail.Text;

            if (!string.IsNullOrEmpty(emailAddress))
            {
                DBControlsWorker.ShowSendEmailDialog(emailAddress);

            }

        }

        private void dbLabel3_Click(object sender, EventArgs e)
        {

        }

        private void cCallPhoneNumber_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void tlpContent_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Handler for the cCountryX combo box, guarded the same way as the text handler so that
        /// loading a card does not flag it.
        /// </summary>
        private void cCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!changeEventsEnabled)
                return;
            if (PlayerInfo != null)
                PlayerInfo.ForceDataChanged();
        }

        /// <summary>
        /// Copies every control back into the card's sections. The photo is replaced only when a
        /// file was picked since the last load or save; clearing the path afterwards stops a later
        /// save from loading the same file again. The DataChanged flag is not reset here.
        /// </summary>
        public void SavePlayer()
        {
            if (PlayerInfo != null)
            {
                PlayerInfo.FirstName = cFirstName.Text;
                PlayerInfo.SureName = cSureName.Text;
                PlayerInfo.BirthDate = cBirthDate.Date;

                PlayerInfo.Address.Street = cStreet.Text;
                PlayerInfo.Address.HouseNumber = cHouseNumber.Text;
                PlayerInfo.Address.City = cCity.Text;
                PlayerInfo.Address.PostalCode = cPostalCode.Text;
                PlayerInfo.Address.CountryDistrict = cCountryDistrict.Text;
                PlayerInfo.Address.Country = cCountry.Text;

                PlayerInfo.ElectronicContacts.EmailAddress = cEmail.Text;
                PlayerInfo.ElectronicContacts.Skype = cSkype.Text;
                PlayerInfo.ElectronicContacts.Icq = cIcq.Text;

                PlayerInfo.OtherInfo.Position = cPosition.Text;
                PlayerInfo.OtherInfo.JerseyNumber = cJerseyNumber.Text;
                PlayerInfo.OtherInfo.Height = cHeight.Text;
                PlayerInfo.OtherInfo.Weight = cWeight.Text;
                PlayerInfo.OtherInfo.Note = cNote.Text;
                PlayerInfo.OtherInfo.Link = cLink.Text;

                PlayerInfo.PhoneContacts.CallPhoneNumber = cCallPhoneNumber.Text;
                PlayerInfo.PhoneContacts.SmsPhoneNumber = cSmsPhoneNumber.Text;
                PlayerInfo.PhoneContacts.ParentPhoneNumber = cParentPhoneNumber.Text;

                if (!string.IsNullOrEmpty(photoFilePath))
                {
                    PlayerInfo.Photo = new DBPicture(photoFilePath);
                    PlayerInfo.ForceDataChanged();
                    photoFilePath = "";
                }
            }
        }

        /// <summary>
        /// Only the surname is required. On failure it shows the message with the label's
        /// translated text, moves focus to the box and returns false.
        /// </summary>
        public bool Validate()
        {
            if (string.IsNullOrEmpty(cSureName.Text))
            {
                DBControlsWorker.ShowFillRequirdItemsMessage(new string[] { cSureNameLabel.Text });
                cSureName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Warns only about a non-empty address that fails the check, and recolours the box by the
        /// same rule as RefreshContent.
        /// </summary>
        private void cEmail_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cEmail.Text) && !DBControlsWorker.IsEmailValid(cEmail.Text))
                DBControlsWorker.ShowMessage(string.Format(DBCurrent.Translator.Messages.InvalidItemFormat.Text, cEmailLabel.Text));
            cEmail.ForeColor = string.IsNullOrEmpty(cEmail.Text) || DBControlsWorker.IsEmailValid(cEmail.Text) ? Color.Black : Color.DarkRed;
        }

        private void cOpenLinkButton_Click(object sender, EventArgs e)
        {
            Uri link;
            // Empty text or text that is not an absolute URI is ignored without a message;
            // otherwise the parsed Uri's string form is opened.
            if (!string.IsNullOrEmpty(cLink.Text) && Uri.TryCreate(cLink.Text, UriKind.Absolute, out link))
                DBControlsWorker.OpenUrl(link.ToString());

        }

        /// <summary>
        /// Mirrors cEmail_Leave for the link, using an absolute-URL check for both the warning and
        /// the colour.
        /// </summary>
        private void cLink_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cLink.Text) && !DBControlsWorker.IsUrlValid(cLink.Text, UriKind.Absolute))
                DBControlsWorker.ShowMessage(string.Format(DBCurrent.Translator.Messages.InvalidItemFormat.Text, cLinkLabel.Text));
            cLink.ForeColor = string.IsNullOrEmpty(cLink.Text) || DBControlsWorker.IsUrlValid(cLink.Text, UriKind.Absolute) ? Color.Black : Color.DarkRed;
        }
    }
}
