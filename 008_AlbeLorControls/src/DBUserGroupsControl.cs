/*
 * Option page for the data-sharing user name and password. Init copies both values from
 * DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings into two text boxes, and SaveData
 * writes the box text back unchanged. ValidateContent never rejects input, and the name box
 * filters keystrokes as they are typed.
 */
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

        /// <summary>
        /// Null when the control is not placed directly on a TabPage.
        /// </summary>
        public TabPage ParentPage
        {
            get {
                return this.Parent as TabPage;
            }
        }

        public void Init()
        {
            cDataSharingName.Text = DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Name;
            cDataSharingPassword.Text = DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password;
        }

        /// <summary>
        /// No checks are made; any text, including an empty name or password, passes.
        /// </summary>
        public bool ValidateContent() {
            return true;
        }

        public bool SaveData() { 
            DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Name = cDataSharingName.Text;
            DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password = cDataSharingPassword.Text;

            // Returns false after both values have been stored, unlike the sport settings control,
            // which returns true.
            return false;
        }

        #endregion Public
        #endregion properties

        #region event handlers
        #region controls

        private void cDataSharingName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only typed letters, digits and control characters reach the name box; editing and
            // navigation keys type no character and keep working.
            if (!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        #endregion controls
        #endregion event handlers
    }
}
