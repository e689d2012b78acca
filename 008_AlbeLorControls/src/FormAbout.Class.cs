using System;
using System.Drawing;
using System.Windows.Forms;
using AlbeLor.Global;

namespace AlbeLor.Controls {
    public partial class FormAbout : Form {

        #region Constructor

        public FormAbout() {
            InitializeComponent();
            // Translate controls
            this.Text = DBControlsWorker.Translate("About");
        }

        #endregion

        #region Events

        private void cAboutPanel_Paint(object sender, PaintEventArgs e) {
            // Draws through a Graphics made from the panel handle, not e.Graphics; lines sit at
            // fixed pixel positions, 16 px apart within a group (250, 266; 290, 306, 322).
            using (Graphics graphics = Graphics.FromHwnd(this.cAboutPanel.Handle)) {
                // The translated "AboutVersion" text serves as the format string, with the version
                // as its first argument.
                string version = string.Format(DBControlsWorker.Translate("AboutVersion"), DBCurrent.LocalSettings.Version);
                graphics.DrawString(version, new Font("Arial", 10, FontStyle.Bold), Brushes.Black, new PointF(100,250));
                graphics.DrawString(DBControlsWorker.Translate("AboutWeb"), new Font("Arial", 10, FontStyle.Bold), Brushes.Black, new PointF(100, 266));
                graphics.DrawString(DBControlsWorker.Translate("AboutCopyRight"), new Font("Arial", 10, FontStyle.Regular), Brushes.Black, new PointF(100, 290));
                graphics.DrawString(DBControlsWorker.Translate("AboutCopyRightInfo1"), new Font("Arial", 10, FontStyle.Regular), Brushes.Black, new PointF(100, 306));
                graphics.DrawString(DBControlsWorker.Translate("AboutCopyRightInfo2"), new Font("Arial", 10, FontStyle.Regular), Brushes.Black, new PointF(100, 322));
            }
        }

        private void FormAbout_Load(object sender, EventArgs e) {
            // Only Debug mode applies the registration key mask and shows the user key; every
            // other mode shows the translated trial text.
            if (DBCurrent.RunTime.ApplicationMode == DBApplicationMode.Debug) {
                this.cSerialNumber.Mask = DBCurrent.Settings.RegistrationKeyMask.Value;
                this.cSerialNumber.Text = DBCurrent.RunTime.UserKey;
            } else {
                this.cSerialNumber.Text = DBControlsWorker.Translate("TrialVersion");
            }

        }

        #endregion

    }
}
