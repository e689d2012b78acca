/*
 * Lists playground settings as stacked DBPlayGroundSettingControl rows. AddItems and Clear change
 * only the held collection; RefreshContent then brings the child rows in line with it by trimming
 * surplus rows, re-initialising the kept ones and appending new ones. A press on a row updates the
 * highlighted row and SelectedPlayGroundSettings, then raises SelectionChanged. Items,
 * AllViisibleChecks and IsAllPlaygroundsVisible read the rows, not the collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using AlbeLor.Global;

namespace AlbeLor.Controls {
    public partial class DBPlayGroundSettingsListControl : UserControl {



        public event EventHandler SelectionChanged;


        private void OnSelectionChanged() {
            if (SelectionChanged != null) {
                SelectionChanged(this, EventArgs.Empty);
            }
        }


        private DBPlayGroundSettings selectedPlayGroundSettings;

        [Browsable(false)]
        public DBPlayGroundSettings SelectedPlayGroundSettings {
            get { return selectedPlayGroundSettings; }
        }





        private DBShapeSettingsCollection<DBPlayGroundSettings> playGroundSettings = new DBShapeSettingsCollection<DBPlayGroundSettings>();





        public DBPlayGroundSettingsListControl() {
            InitializeComponent();
        }

        private void DBPlayGroundSettingsListControl_Load(object sender, EventArgs e) {

        }

        public void RefreshContent() {

            // Removes surplus rows from the end. With 5 rows and 3 settings, i is 2 and then 1,
            // and index 3 is removed twice, leaving rows 0 to 2; when there are fewer rows than
            // settings the loop does not run.
            for (int i = this.Controls.Count - playGroundSettings.Count; 
                i > 0; i--) {
                this.Controls.RemoveAt(this.Controls.Count - i);
            }

            int j = 0;

            // update
            foreach (DBPlayGroundSettings settings in playGroundSettings) {
                if (this.Controls.Count > j) {
                    DBPlayGroundSettingControl control = this.Controls[j] as DBPlayGroundSettingControl;
                    control.Init(settings);
                    control.RefreshContent();
                } else { // add controls
                    DBPlayGroundSettingControl control = 
                        new DBPlayGroundSettingControl();
                    // Rows are 16 px high and 17 px apart, so row 3 starts at y 51; each row is 20
                    // px narrower than the list.
                    control.Location = new Point(0, j * 17);
                    control.Size = new Size(this.Width - 20, 16);
                    control.Init(settings);
                    control.MouseDown += 
                        new MouseEventHandler(settingControl_MouseDown);
                    control.DefaultRadioCheckedChanged += 
                        new EventHandler(settingControl_DefaultRadioCheckedChanged);
                    this.Controls.Add(control);
                }                
                j++;
            }
        }

        /// <summary>
        /// Each radio button sits in its own row control, so WinForms does not uncheck the others
        /// automatically; this keeps at most one default checked. Setting Checked here raises no
        /// further event, because the row raises it only from Click.
        /// </summary>
        private void settingControl_DefaultRadioCheckedChanged(object sender, EventArgs e) {
            foreach (Control control in this.Controls) {
                DBPlayGroundSettingControl settingControl =
                    control as DBPlayGroundSettingControl;
                if (sender != control) {
                    settingControl.DefaultRadio.Checked = false;
                }
            }
        }

        /// <summary>
        /// Highlights only the pressed row and keeps a snapshot of its settings, which later edits
        /// to that row do not update.
        /// </summary>
        private void settingControl_MouseDown(object sender, MouseEventArgs e) {
            foreach (Control control in this.Controls) {
                DBPlayGroundSettingControl settingControl =
                    control as DBPlayGroundSettingControl;
                settingControl.Select(control == sender);
                if (control == sender) {
                    selectedPlayGroundSettings = settingControl.PlayGroundSettings;
                }
            }

            OnSelectionChanged();
        }

        /// <summary>
        /// The new items appear as rows only after RefreshContent.
        /// </summary>
        public void AddItems(DBShapeSettingsCollection<DBPlayGroundSettings> items) {
            playGroundSettings.AddRange(items);
        }

        /// <summary>
        /// One fresh snapshot per row, holding the current check states.
        /// </summary>
        public IEnumerable<DBPlayGroundSettings> Items {
            get {
                foreach (Control control in this.Controls) {
                    DBPlayGroundSettingControl settingControl =
                        control as DBPlayGroundSettingControl;
                    yield return settingControl.PlayGroundSettings;
                }                
            }
        }

        /// <summary>
        /// Rows stay until the next RefreshContent, which then removes all of them.
        /// </summary>
        public void Clear() {
            this.playGroundSettings.Clear();
        }

        /// <summary>
        /// True when there are no rows, since the loop then never runs.
        /// </summary>
        [Browsable(false)]
        public bool IsAllPlaygroundsVisible {
            get {
                foreach (CheckBox checkbox in AllViisibleChecks) {
                    if (!checkbox.Checked) {
                        return false;
                    }
                }
                return true;
            }
        }

        [Browsable(false)]
        public IEnumerable<CheckBox> AllViisibleChecks {
            get {
                foreach (Control control in this.Controls) {
                    DBPlayGroundSettingControl checkBox = control as DBPlayGroundSettingControl;
                    yield return checkBox.VisibleCheck;
                }
            }
        }
    }
}
