/*
 * Shows and saves the general options page. Init copies the language, update, backup-notification,
 * startup-practice and data-sharing values from DBCurrent.LocalSettings into the controls, and
 * SaveData later reads those same controls, so Init has to run first. ValidateContent passes the
 * typed data-sharing name to the cluster settings control. SaveData writes the values back and
 * returns true when the language or one of the check boxes changed.
 */
using System.Windows.Forms;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Options / General
    /// </summary>
    public partial class DBBaseSettingsControl : UserControl, IOptionsControl
    {
        public DBBaseSettingsControl()
        {
            InitializeComponent();
        }

        #region IOptionsControl Members

        public string FormTitle
        {
            get { return DBCurrent.Translator.SimpleWords.BaseSettings; }
        }

        public TabPage ParentPage
        {
            get { return Parent as TabPage; }
        }

        public void Init()
        {
            cLanguage.TranslatableDataSource = DBCurrent.Settings.Language.SupportedLanguageIDList;
            // List values carry a "Language" prefix, so the stored ID "EN" is selected as
            // "LanguageEN"; SaveData strips the prefix off again.
            cLanguage.SelectedValue = string.Format("Language{0}", DBCurrent.LocalSettings.SelectedLanguageID.Value);

            cAutomaticOnlineUpdate.Checked = DBCurrent.LocalSettings.AutomaticOnlineUpdate.Value;
            cBackupNotification.Checked = DBCurrent.LocalSettings.ShowBackupNotification.Value;
            cNewPractiseAfterStartUpCheck.Checked = DBCurrent.LocalSettings.NewPractiseAfterStartUp.Value;

            cDataSharingName.Text = DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Name;
            cSharedPassword.Text = DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password;

            // The cluster panel stays hidden but is still initialized, because ValidateContent and
            // SaveData call into it.
            cClusterSettings.Visible = false;
            cClusterSettings.Init();
        }


        public bool ValidateContent()
        {
            // Only the cluster control decides validity; it receives the data-sharing name as
            // typed.
            return cClusterSettings.ValidateContent(cDataSharingName.Text);
        }

        /// <returns>True, ha frissíteni kell a UI-t</returns>
        public bool SaveData()
        {
            bool res = false;

            // Replace removes every "Language" in the value, not just the prefix: "LanguageEN"
            // gives "EN".
            string newLanguageID = cLanguage.SelectedValue.ToString().Replace("Language", "");
            if (DBCurrent.LocalSettings.SelectedLanguageID.Value != newLanguageID)
            {
                // ResetTranslator receives the new ID directly; this method does not write
                // SelectedLanguageID itself.
                DBCurrent.ResetTranslator(newLanguageID);
                res = true;
            }

            if(DBCurrent.LocalSettings.AutomaticOnlineUpdate.Value != cAutomaticOnlineUpdate.Checked)
            {
                DBCurrent.LocalSettings.AutomaticOnlineUpdate.Value = cAutomaticOnlineUpdate.Checked;
                res = true;
            }

            if (DBCurrent.LocalSettings.ShowBackupNotification.Value != cBackupNotification.Checked)
            {
                DBCurrent.LocalSettings.ShowBackupNotification.Value = cBackupNotification.Checked;
                res = true;
            }

            if (DBCurrent.LocalSettings.NewPractiseAfterStartUp.Value != cNewPractiseAfterStartUpCheck.Checked)
            {
                DBCurrent.LocalSettings.NewPractiseAfterStartUp.Value = cNewPractiseAfterStartUpCheck.Checked;
                res = true;
            }

            // The name and password are saved on every call, even when unchanged, so they never
            // affect the return value; the name also goes into UserName.
            DBCurrent.LocalSettings.UserName.Value = DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Name = cDataSharingName.Text;
            DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password = cSharedPassword.Text;
            cClusterSettings.SaveData();

            return res;
        }

        #endregion

        /// <summary>
        /// Shared by the name and password boxes. Typed characters that are neither a letter, a
        /// digit nor a control character are dropped; editing and caret movement keys type none.
        /// </summary>
        private void cDataSharingName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }


    }
}
