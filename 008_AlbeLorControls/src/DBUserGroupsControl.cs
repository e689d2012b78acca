using System;
using System.Windows.Forms;

using AlbeLor.Global;

namespace AlbeLor.Controls
{
    public partial class DBUserGroupsControl : UserControl, IOptionsControl
    {

        #region public
        #region Public

        public DBUserGroupsControl() 
        {
            InitializeComponent();
        }

        #endregion Public
        #endregion public

        #region properties
        #region Public

        public string FormTitle
        {
            get {
                return DBCurrent.Translator.SimpleWords["Sharing"];
            }
        }

        public TabPage ParentPage
        {
            get {
                return this.Parent as TabPage;
            }
        }

        /// <summary>
        /// Reloads both fields from local settings and drops any unsaved edits.
        /// </summary>
        public void Init()
        {
            cDataSharingName.Text = DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Name;
            cDataSharingPassword.Text = DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password;
        }

        /// <summary>
        /// There is nothing to check, so this always accepts.
        /// </summary>
        public bool ValidateContent() {
            return true;
        }

        public bool SaveData() { 
            DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Name = cDataSharingName.Text;
            DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password = cDataSharingPassword.Text;

            return false;
        }

        #endregion Public
        #endregion properties

        #region event handlers
        #region controls

        private void cDataSharingName_KeyDown(object sender, KeyEventArgs e)
        {
            // The key code is read as a character. Only codes that map to a letter, digit or
            // control character reach the name box, and all other keys are suppressed.
            char keyChar = Char.ConvertFromUtf32(e.KeyValue)[0];
            if (!Char.IsLetterOrDigit(keyChar) && !Char.IsControl(keyChar))
            {
                e.SuppressKeyPress = true;
            }
        }

        #endregion controls
        #endregion event handlers
    }
}
