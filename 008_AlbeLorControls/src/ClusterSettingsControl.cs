/*
 * Edits DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings with two check boxes and an
 * identification control. Init copies the stored values into the editors, ValidateContent checks
 * them and remembers the data sharing name, and SaveData writes everything back. The local
 * identifier is saved only if ValidateContent ran before SaveData.
 */
using System.Windows.Forms;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Nastaveni clusteru (sdileni dat) na strance zakladniho nastaveni: zapnuti, automaticka
    /// kontrola, jmeno clusteru a heslo.
    /// </summary>
    public class ClusterSettingsControl : UserControl
    {
        private DBCheckBox cIsTurnedOn;
        private DBCheckBox cAutoCheck;
        private DBClusterIdentification cIdentification;
        /// <summary>
        /// Stays null until ValidateContent runs; while it is null, SaveData leaves the stored
        /// LocalIdentifier unchanged.
        /// </summary>
        private string localIdentifier;

        public ClusterSettingsControl()
        {
            cIsTurnedOn = new DBCheckBox { Name = "cIsTurnedOn", Text = "ClusterIsTurnedOn", TextTranslateCode = "ClusterIsTurnedOn", Dock = DockStyle.Top };
            cAutoCheck = new DBCheckBox { Name = "cAutoCheck", Text = "ClusterAutoCheck", TextTranslateCode = "ClusterAutoCheck", Dock = DockStyle.Top };
            cIdentification = new DBClusterIdentification { Name = "cIdentification", Dock = DockStyle.Top };
            // Top-docked controls added later are placed higher, so from top to bottom the order
            // is cIsTurnedOn, cAutoCheck and cIdentification.
            Controls.Add(cIdentification);
            Controls.Add(cAutoCheck);
            Controls.Add(cIsTurnedOn);
            Size = new System.Drawing.Size(300, 110);
        }

        private DBClusterSettings Settings
        {
            // Read on each access, so it follows a settings object that has been replaced.
            get { return DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings; }
        }

        public void Init()
        {
            cIsTurnedOn.Checked = Settings.IsTurnedOn;
            cAutoCheck.Checked = Settings.AutoCheck;
            cIdentification.ClusterName = Settings.GlobalIdentifier;
            cIdentification.Password = Settings.Password;
        }

        /// <summary>
        /// Zapnuty cluster potrebuje jmeno clusteru, heslo a jmeno pro sdileni dat (to je mistni
        /// identifikace uzivatele v clusteru).
        /// </summary>
        public bool ValidateContent(string dataSharingName)
        {
            // The name is stored before the check, even when validation fails. When the cluster is
            // off, empty fields pass.
            localIdentifier = dataSharingName;
            if (cIsTurnedOn.Checked && (string.IsNullOrEmpty(cIdentification.ClusterName) || string.IsNullOrEmpty(cIdentification.Password) || string.IsNullOrEmpty(dataSharingName)))
            {
                DBControlsWorker.ShowFillRequirdItemsMessage(DBControlsWorker.Translate("ClusterName"), DBControlsWorker.Translate("Password"), DBControlsWorker.Translate("DataSharingName"));
                return false;
            }
            return true;
        }

        public void SaveData()
        {
            Settings.IsTurnedOn = cIsTurnedOn.Checked;
            Settings.AutoCheck = cAutoCheck.Checked;
            Settings.GlobalIdentifier = cIdentification.ClusterName;
            Settings.Password = cIdentification.Password;
            // Only null is skipped, so an empty data sharing name does overwrite the stored
            // identifier.
            if (localIdentifier != null)
                Settings.LocalIdentifier = localIdentifier;
        }
    }
}
