/*
 * Shows one row control per shape setting of the selected sport in a scrolling list and tracks
 * which row is selected. Init stores the sport and the settings collection, then RefreshContent
 * rebuilds the rows and records each shape key with its index in indeces. A row click or
 * Select(index) marks one row selected and clears the rest, then raises this control's Click so
 * listeners can read SelectedShape or SelectedSettingControl.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;


namespace AlbeLor.Controls
{
    public partial class DBShapeListSettingsControl : DBSettingsListBaseControl
    {
        [System.ComponentModel.Browsable(false)]
        public DB2DVectorCompositeShapeBase SelectedShape
        {
            // Returns the shape of the first selected row in Controls order, or null when no row
            // is selected or the list is empty.
            get
            {
                foreach (DBShapeSettingControl shapeSettingControl in SettingsControls)
                {
                    if (shapeSettingControl.Selected)
                        return shapeSettingControl.Shape;
                }
                return null;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public DBShapeSettingControl SelectedSettingControl
        {
            get
            {
                foreach (DBShapeSettingControl shapeSettingControl in SettingsControls)
                {
                    if (shapeSettingControl.Selected)
                        return shapeSettingControl;
                }
                return null;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public DBSportShapeSettingsCollection<DBShapeSettings> SportSettings { get; set; }
        /// <summary>
        /// Lazily filters Controls down to the row controls, in the order RefreshContent added
        /// them; Select relies on this order for its position numbers.
        /// </summary>
        public IEnumerable<DBShapeSettingControl> SettingsControls
        {
            get
            {
                foreach (Control c in Controls)
                {
                    if (c is DBShapeSettingControl)
                        yield return c as DBShapeSettingControl;
                }
            }
        }
        public override IEnumerable<IIndexControl> IndexControls
        {
            get
            {
                foreach (Control c in Controls)
                {
                    if (c is DBShapeSettingControl)
                        yield return c as DBShapeSettingControl;
                }
            }
        }
        public DBShapeListSettingsControl()
        {
            InitializeComponent();
        }
        public void Init(DBSportKind selectedSport, DBSportShapeSettingsCollection<DBShapeSettings> sportSettings)
        {
            // Both values must be set before RefreshContent, which reads them to pick the sport's
            // settings.
            SelectedSport = selectedSport;
            SportSettings = sportSettings;
            RefreshContent();
        }
        private void RefreshContent()
        {
            // Old rows and index entries are dropped first so repeated calls rebuild from scratch
            // instead of adding to the previous rows.
            Controls.Clear();
            indeces.Clear();
            int index = 0;
            // With no settings for the sport the list stays empty, but RefreshList still runs.
            if (SportSettings[SelectedSport] != null)
            {
                foreach (DBShapeSettings settings in SportSettings[SelectedSport].AllSettings)
                {
                    AddSettingsControl(index, 0, settings);
                    index++;
                    indeces.Add(settings.ShapeKey, settings.Index);
                }

            }
            RefreshList();
        }
        private void AddSettingsControl(int index, int topOffset, DBShapeSettings setting)
        {
            // Rows are 23 pixels high and placed at y = topOffset + index * 23, so with topOffset
            // 0 the third row (index 2) sits at y = 46, directly under the second.
            DBShapeSettingControl cSettingsControl = new DBShapeSettingControl();

            // 
            // c[SettingsName]Settings
            // 
            cSettingsControl.Location = new Point(0, topOffset + index * 23);
            cSettingsControl.Margin = new Padding(0);
            cSettingsControl.Name = "c" + setting.ShapeKey + "Settings";
            cSettingsControl.ShapeSettings = setting;
            cSettingsControl.ShapeKey = setting.ShapeKey;
            cSettingsControl.Size = new Size(335, 23);
            cSettingsControl.TabIndex = index;
            // 
            // settings control accessories
            // 
            cSettingsControl.Tag = false;
            // Clicks go to cShapeSettings_Click for selection, and leaving the row's index box is
            // forwarded to index_Leave.
            cSettingsControl.Click += cShapeSettings_Click;
            cSettingsControl.IndexBox.Leave += Index_Leave;

            // 
            // DBShapeListSettingsControl
            // 
            Controls.Add(cSettingsControl);
        }
        public override void Refresh()
        {
            base.Refresh();
            RefreshList();
        }
        /// <summary>
        /// Repaints the list itself, then refreshes each row and its button state; Refresh calls
        /// this after its own base.Refresh.
        /// </summary>
        public void RefreshList()
        {
            base.Refresh();
            foreach (DBShapeSettingControl c in SettingsControls)
            {
                c.Refresh();
                c.RefreshButton();
            }
        }
        protected void cShapeSettings_Click(object sender, EventArgs e)
        {
            foreach (DBShapeSettingControl c in SettingsControls)
            {
                // Only the clicked row ends up selected, so at most one row is selected after a
                // click.
                c.Selected = sender == c;
            }
            OnClick(EventArgs.Empty);
        }
        /// <summary>
        /// Selects the row at the given zero-based position; an index outside the range leaves
        /// every row unselected, and Click is raised in both cases.
        /// </summary>
        public void Select(int index)
        {
            int i = 0;
            foreach (DBShapeSettingControl c in SettingsControls)
            {
                c.Selected = i == index;
                i++;
            }
            OnClick(EventArgs.Empty);
        }

        private void Index_Leave(object sender, EventArgs e)
        {
            index_Leave(sender,e);
        }
    }
}
