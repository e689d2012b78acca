/*
 * Shows the curve settings of the selected sport as a scrolling stack of item rows and saves them
 * back. Init calls RefreshContent, which clears the panel and the inherited index table. It then
 * adds one row per setting, routes each row's index-box Leave to the base index handler and
 * records each setting's index under its shape key. SaveData asks every row to confirm its data
 * into the settings, while the default-names button resets names on the settings themselves and
 * rebuilds the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using AlbeLor.Global;

namespace AlbeLor.Controls
{
    public partial class DBCurveSettingsListControl : DBSettingsListBaseControl, IOptionsControl
    {
        #region properties

        /// <summary>
        /// Enumerates lazily over the panel children, skipping anything that is not an item row.
        /// </summary>
        public IEnumerable<DBCurveSettingsItemControl> SettingsControls
        {
            get
            {
                foreach (Control ctrl in cContentPanel.Controls)
                    if (ctrl is DBCurveSettingsItemControl)
                        yield return ctrl as DBCurveSettingsItemControl;
            }
        }

        /// <summary>
        /// Yields the same rows as SettingsControls, typed for the base class's index handling.
        /// </summary>
        public override IEnumerable<IIndexControl> IndexControls
        {
            get
            {
                foreach (Control ctrl in cContentPanel.Controls)
                    if (ctrl is DBCurveSettingsItemControl)
                        yield return ctrl as DBCurveSettingsItemControl;
            }
        }

        public string FormTitle
        {
            get
            {
                return DBCurrent.Translator.SimpleWords.CurvesSettings;
            }
        }

        public TabPage ParentPage
        {
            get 
            {
                // Null when the control is not placed directly on a tab page.
                return Parent as TabPage; 
            }
        }

        #endregion

        #region con/de + load

        public DBCurveSettingsListControl()
        {
            InitializeComponent();
        }

        public void Init()
        {
            RefreshContent();
        }

        #endregion

        #region auxiliary methods

        private void RefreshContent()
        {
            // init content
            cContentPanel.Controls.Clear();
            // init index base
            indeces.Clear();

            // add all items
            int i = 0;
            // Rows follow the order of AllSettings, each 23 pixels below the previous one, so the
            // third row (i = 2) lands at y = 46.
            foreach (DBCurveSetting curveSetting in DBCurrent.LocalSettings.CurvesSettings[this.SelectedSport].AllSettings)
            {
                DBCurveSettingsItemControl ctrl = new DBCurveSettingsItemControl();
                ctrl.Name = string.Concat("c", curveSetting.Linetype);
                ctrl.LineType = curveSetting.Linetype;
                ctrl.CurveSetting = curveSetting;
                ctrl.Margin = new Padding(0);
                ctrl.Location = new Point(0, 23 * i);
                ctrl.Size = new Size(300, 23);
                // Refresh reads both CurveSetting and LineType, so they are assigned before this
                // call.
                ctrl.Refresh();
                ctrl.IndexBox.Leave += new EventHandler(Index_Leave);
                cContentPanel.Controls.Add(ctrl);

                // next item
                i++;

                // index base
                indeces.Add(curveSetting.ShapeKey, curveSetting.Index);
            }
        }

        #endregion

        #region IOptionsControl Members

        /// <summary>
        /// No checks are made here, and SaveData likewise always reports success.
        /// </summary>
        public bool ValidateContent()
        {
            return true;
        }

        public bool SaveData()
        {
            // all options items save their data
            foreach (DBCurveSettingsItemControl ctrl in this.SettingsControls)
                ctrl.ConfirmData();

            return true;
        }

        #endregion

        #region events

        private void Index_Leave(object sender, EventArgs e)
        {
            base.index_Leave(sender, e);
        }

        private void cDefaultCurvesNameButton_Click(object sender, EventArgs e)
        {
            if (DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.ReallyMakeChanges.Text))
            {
                // set defaults
                foreach (DBCurveSetting curveSetting in DBCurrent.LocalSettings.CurvesSettings[this.SelectedSport].AllSettings)
                {
                    // Names and flags change on the shared setting objects immediately, without
                    // going through SaveData.
                    curveSetting.Name = curveSetting.Linetype.ToString();
                    curveSetting.IsUserDefined = false;
                }

                // Rows are rebuilt from the stored settings only when the question was confirmed,
                // so a declined question keeps unsaved row edits.
                RefreshContent();
            }
        }

        #endregion

    }
}
