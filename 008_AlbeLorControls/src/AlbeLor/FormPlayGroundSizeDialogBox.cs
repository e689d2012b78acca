/*
 * Lets the user edit a playground size as two whole-number boxes while keeping their ratio fixed.
 * Init must run before the dialog is shown. It stores the starting size and the two scale factors,
 * fills the boxes and sets the dialog texts. Each key release in one box recomputes the other from
 * the scales. OK writes the rounded box values back to PlayGroundSize and closes the dialog.
 * Cancel closes it and leaves the size passed to Init.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlbeLor {
    /// <summary>
    /// Formulář pro zadání/editaci velikosti hřiště.
    /// </summary>
    public partial class FormPlayGroundSizeDialogBox : Form {
        private Size playGroundSize;
        private float scaleX;
        private float scaleY;

        public Size PlayGroundSize {
            get { return this.playGroundSize; }
            set { this.playGroundSize = value; }
        }


        /// <summary>
        /// Konstruktor.
        /// </summary>
        public FormPlayGroundSizeDialogBox() {
            InitializeComponent();
        }

        /// <summary>
        /// Metoda pro inicializaci formuláře - v této metodě se formulář naplní hodnotami.
        /// </summary>
        public void Init(Size size, float scaleX, float scaleY) {
            this.PlayGroundSize = size;
            this.txtX.Value = PlayGroundSize.Width;
            this.txtY.Value = PlayGroundSize.Height;
            this.scaleX = scaleX;
            this.scaleY = scaleY;
            this.cbcButtons.Init();
            this.Translate();
        }

        private void cbcButtons_ConfirmButtonsClick(DialogResult confirmButtons) {
            switch (confirmButtons) {
                case DialogResult.OK:
                    DialogResult = DialogResult.OK;
                    // Math.Round uses banker's rounding, so 12.5 becomes 12 and 13.5 becomes 14.
                    PlayGroundSize = new Size((int)Math.Round(txtX.Value), (int)Math.Round(txtY.Value));
                    break;
                case DialogResult.Cancel:
                    DialogResult = DialogResult.Cancel;
                    break;
            }

        }

        private void Translate() {
            this.Text = "NapisteX";
            this.lblText.Text = "PopisekX";
        }

        private void txtX_KeyUp(object sender, KeyEventArgs e) {
            // Keeps x:y equal to scaleX:scaleY. With scaleX 2 and scaleY 3, typing 10 sets y to 10
            // / 2 * 3 = 15.
            this.txtY.Value = this.txtX.Value / scaleX * scaleY;
        }

        private void txtY_KeyUp(object sender, KeyEventArgs e) {
            // Mirror of the x handler: with the same scales, typing 15 in y sets x back to 15 / 3
            // * 2 = 10.
            this.txtX.Value = this.txtY.Value / scaleY * scaleX;
        }
    }
}
