/*
 * Asks the user whether to open an online update page, showing one row of answer buttons chosen by
 * the selected language. Callers run Init after construction so the caption and question are
 * translated and the right row is shown. Each Yes handler opens a configured update page and then
 * closes the dialog with Yes; both No buttons close it with No.
 */
using System;
using System.Windows.Forms;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
	/// <summary>
	/// Summary description for FormOnlineUpdateDialog.
	/// </summary>
	public partial class FormOnlineUpdateDialog : Form
	{
        #region Constructor
		public FormOnlineUpdateDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        #endregion
        #region Init and translate
        public void Init()
        {
            Translate();
            // Any other language matches neither case, so both rows keep their designer height of
            // 21 and both panels stay visible.
            switch (DBCurrent.LocalSettings.SelectedLanguageID.Value)
            {
                    // USA
                case "EN":
                    // For EN the world-wide row is collapsed to zero height and hidden, and the
                    // USA row is shown; that row also carries a world-wide Yes button.
                    tlpContent.RowStyles[2].Height = 0;
                    cWorldWideButtonPanel.Visible = false;
                    tlpContent.RowStyles[3].Height = 21;
                    cUSAButtonPanel.Visible = true;
                    break;
                // Europe world wide
                case "CS":
                    tlpContent.RowStyles[2].Height = 21;
                    cWorldWideButtonPanel.Visible = true;
                    tlpContent.RowStyles[3].Height = 0;
                    cUSAButtonPanel.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Translate text of labels and buttons
        /// </summary>
        private void Translate()
        {
            Text = DBCurrent.Translator.SimpleWords["OnlineUpdate"];
            // The translated message marks line breaks with '#'.
            cOnlineUpdateQuestion.Text = DBCurrent.Translator.Messages.OnlineUpdateQuestion.Text.Replace("#", "\n");
        }
        #endregion
        #region Buton click methods
        private void cNoButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Handles click event of WorldWide Update
        /// </summary>
        private void cWorldWideYesButton_Click(object sender, EventArgs e)
        {
            // The configured address is a format string whose {0} slot gets the lowercased
            // language ID, e.g. CS becomes cs.
            DBControlsWorker.OpenUrl(string.Format(DBCurrent.Settings.PathsAndAddresses.EuropeWorldWideUpdateUrl.Value, DBCurrent.LocalSettings.SelectedLanguageID.Value.ToLower()));
            DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// Handles click event of USA Cad Update
        /// </summary>
        private void cUSAYesButton_Click(object sender, EventArgs e)
        {
            DBControlsWorker.OpenUrl(DBCurrent.Settings.PathsAndAddresses.USACadUpdateUrl.Value);
            DialogResult = DialogResult.Yes;
        }
        #endregion
    }
}
