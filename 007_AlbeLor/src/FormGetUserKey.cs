/*
 * Dialog that either asks for a key or shows a deactivation key above a user key, depending on the
 * mode given to Init. In GetKey mode the upper label and box are hidden and their rows collapsed.
 * In ShowDeactivationKey mode both masked boxes are read-only and Cancel is hidden. On OK, the key
 * is accepted into UserKey without dashes only when the mask is full; otherwise a message is shown
 * and the dialog stays open.
 */
using System;

using System.Windows.Forms;

using AlbeLor.ServicesBase;
using AlbeLor.Controls;
using AlbeLor.Global;

#pragma warning disable 1591

namespace AlbeLor
{
    public partial class FormGetUserKey : Form
    {
        string userKey;
        FormGetUserKeyMode mode;

        #region Properties

        public string UserKey
        {
            get
            {
                return userKey;
            }
            set
            {
                userKey = value;
            }
        }

        #endregion //Properties

		#region Konstruktor

        public FormGetUserKey()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

        /// <summary>
        /// Call after construction and before showing; any other mode leaves the designer layout
        /// unchanged.
        /// </summary>
        public void Init(FormGetUserKeyMode mode, string deactivationKey, string userKey)
        {
            this.mode = mode;
            switch (this.mode)
            {
                case FormGetUserKeyMode.GetKey:

                    cUserKeyLabel.Visible = false;
                    cUserKey2.Visible = false;

                    // Rows 1 to 3 hold the upper label, the second box and the spacer below them;
                    // zero height collapses them so the lower controls move up.
                    tlpContent.RowStyles[1].Height = 0;
                    tlpContent.RowStyles[2].Height = 0;
                    tlpContent.RowStyles[3].Height = 0;

                    Text = DBCurrent.Translator.SimpleWords["FillKey"];
                    cUserKey.Mask = DBCurrent.Settings.RegistrationKeyMask.Value;
                    break;

                case FormGetUserKeyMode.ShowDeactivationKey:

                    Text = DBCurrent.Translator.SimpleWords["DeactivationKey"];
                    cLabel.TextTranslateCode = DBCurrent.Translator.SimpleWords["DeactivationKey"];
                    cUserKey.Mask = DBCurrent.Settings.RegistrationKeyMask.Value;
                    cUserKey.ReadOnly = true;
                    cUserKey.Text = deactivationKey;
                    cUserKey2.Mask = DBCurrent.Settings.RegistrationKeyMask.Value;
                    cUserKey2.ReadOnly = true;
                    cUserKey2.Text = userKey;
                    confirmButtons.CancelButton.Visible = false;
                    break;
            }
        }

        private void confirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
        {
            if (confirmButtons == DialogResult.OK)
            {
                if (cUserKey.MaskFull)
                {
                    // Dashes are removed, so "AB-CD" is stored as "ABCD".
                    UserKey = cUserKey.Text.Replace("-", "");
                }
                else
                {
                    DBControlsWorker.ShowMessage(DBCurrent.Translator.Errors.UserKeyIsNotFilledCorectly.Text);
                    // Resetting DialogResult to None keeps the dialog open so the user can correct
                    // the key.
                    DialogResult = DialogResult.None;
                }
            }
        }
    }
}
#pragma warning restore 1591
