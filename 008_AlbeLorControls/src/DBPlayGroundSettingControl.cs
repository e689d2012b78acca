/*
 * Shows one playground setting as a row with a visibility check box, a default radio button that
 * starts hidden, and a translated name label. Init stores the settings and fills the controls.
 * Presses on the child controls are passed on as the row's own MouseDown, and a radio click raises
 * DefaultRadioCheckedChanged, so a containing list can track the selection and the default.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AlbeLor.Global;


namespace AlbeLor.Controls {
    public partial class DBPlayGroundSettingControl : UserControl {

        /// <summary>
        /// Set by Init; RefreshContent, Load and the PlayGroundSettings getter all read it, so Init
        /// must come first.
        /// </summary>
        DBPlayGroundSettings playGroundSettings;

        #region Events

        public event EventHandler DefaultRadioCheckedChanged;


        private void OnDefaultRadioCheckedChanged() {
            if (DefaultRadioCheckedChanged != null) {
                DefaultRadioCheckedChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        [Browsable(false)]
        public DBPlayGroundSettings PlayGroundSettings {
            get { 
                // A new object on each call: Visible and DefaultAfterStartUp come from the
                // controls as they stand now, only ShapeKey comes from the stored settings, and
                // the stored object is left unchanged.
                DBPlayGroundSettings returnSettings = new DBPlayGroundSettings() {
                    Visible = this.cVisibleCheck.Checked,
                    DefaultAfterStartUp = this.cDefaultRadio.Checked,
                    ShapeKey = playGroundSettings.ShapeKey
                };

                return returnSettings;
            }
        }






        public DBPlayGroundSettingControl(){
            InitializeComponent();
        }

        public void Init(DBPlayGroundSettings playGroundSettings) {
            this.playGroundSettings = playGroundSettings;
            // Load comes only when the row is first shown; Options saves rows of a tab never opened too.
            RefreshContent();
        }

        public void RefreshContent() {
            this.cVisibleCheck.Checked = playGroundSettings.Visible;
            this.cDefaultRadio.Checked = playGroundSettings.DefaultAfterStartUp;
            this.cName.Text = DBCurrent.Translator.SimpleWords[playGroundSettings.ShapeKey];
        }

        private void DBPlayGroundSettingControl_Load(object sender, EventArgs e) {
            RefreshContent();
        }

        [Browsable(false)]
        public CheckBox VisibleCheck {
            get {
                return this.cVisibleCheck;
            }
        }

        [Browsable(false)]
        public RadioButton DefaultRadio {
            get {
                return this.cDefaultRadio;
            }
        }

        private void DBPlayGroundSettingControl_MouseClick(object sender, MouseEventArgs e) {

        }

        private void DBPlayGroundSettingControl_Click(object sender, EventArgs e) {
            
        }

        /// <summary>
        /// Shared by the check box, radio button and label; it re-raises the press as this row's
        /// MouseDown so listeners on the row see it, with coordinates still relative to the child
        /// that was pressed.
        /// </summary>
        private void cVisibleCheck_MouseDown(object sender, MouseEventArgs e) {
            this.OnMouseDown(e);
        }

        /// <summary>
        /// Changes only the background colour, not focus; false restores the designer's
        /// ButtonHighlight.
        /// </summary>
        public void Select(bool selected) {
            if (selected) {
                BackColor = SystemColors.ActiveCaption;
            } else {
                BackColor = SystemColors.ButtonHighlight;
            }
        }



        private void cDefaultRadio_CheckedChanged(object sender, EventArgs e) {
            
        }

        /// <summary>
        /// Raised from Click rather than CheckedChanged, so setting Checked in code, as
        /// RefreshContent or the list does, raises nothing.
        /// </summary>
        private void cDefaultRadio_Click(object sender, EventArgs e) {
            OnDefaultRadioCheckedChanged();
        }
    }
}
