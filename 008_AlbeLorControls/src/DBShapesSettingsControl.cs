/*
 * Options page that edits default shape appearance for one sport, in either the players or the
 * symbols mode picked by ShapeType. Init must run after ShapeType, SelectedSport and SportSettings
 * are set: it fills the shape list from local settings, shows the checkbox that suits the mode and
 * loads its stored state. Clicking a shape loads it into the appearance editor, whose Changed
 * event marks the selected settings control's Tag as true. SaveData writes appearance defaults
 * only for marked controls, stores the checkbox flag and confirms every control; the reset button
 * clears stored defaults for the selected shape and unmarks it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class DBShapesSettingsControl : UserControl, IOptionsControl, ISelectedSport
    {
        #region ShapeType
        /// <summary>
        /// Chooses which checkbox, settings collection and info text Init uses; values other than
        /// Players and Symbols leave Init's switch without effect.
        /// </summary>
        public ShapeType ShapeType
        { get; set; }
        #endregion

        #region SelectedSport
        [System.ComponentModel.Browsable(false)]
        public DBSportKind SelectedSport
        { get; set; }
        #endregion

        #region ShowAdditionalShapesCheckedChanged
        /// <summary>
        /// Raised by either checkbox, so subscribers must read ShowAdditionalShapesChecked to learn
        /// which flag changed.
        /// </summary>
        public event EventHandler ShowAdditionalShapesCheckedChanged;

        protected void OnShowAdditionalShapesCheckedChanged()
        {
            // checkedEventEnabled is false while Init loads stored state, so programmatic changes
            // of a checkbox do not reach subscribers.
            if (checkedEventEnabled && ShowAdditionalShapesCheckedChanged != null)
            {
                ShowAdditionalShapesCheckedChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region ShowAdditionalShapesChecked
        /// <summary>
        /// Maps one logical flag onto the checkbox for the current ShapeType; for any other type
        /// the getter returns false and the setter does nothing.
        /// </summary>
        public bool ShowAdditionalShapesChecked
        {
            get
            {
                switch (this.ShapeType)
                {
                    case ShapeType.Players:
                        return cShowAdditionalShapesCheck.Checked;
                    case ShapeType.Symbols:
                        return cShowGymShapesCheck.Checked;
                    default:
                        return false;
                }
            }
            set
            {
                switch (this.ShapeType)
                {
                    case ShapeType.Players:
                        cShowAdditionalShapesCheck.Checked = value;
                        break;
                    case ShapeType.Symbols:
                        cShowGymShapesCheck.Checked = value;
                        break;
                }
            }
        }
        #endregion

        #region SportSettings
        [System.ComponentModel.Browsable(false)]
        public DBSportShapeSettingsCollection<DBShapeSettings> SportSettings
        {
            get { return sportSettings; }
            set
            {
                // Also handed to the shape list so both hold the same collection.
                sportSettings = value;
                cShapeList.SportSettings = value;
            }
        }
        private DBSportShapeSettingsCollection<DBShapeSettings> sportSettings;
        #endregion

        #region IOptionsControl Members

        /// <summary>
        /// Guards OnShowAdditionalShapesCheckedChanged; only Init turns it off, around its own
        /// Checked assignments.
        /// </summary>
        private bool checkedEventEnabled = true;

        public DBShapesSettingsControl()
        {
            InitializeComponent();
        }

        public string FormTitle
        {
            get
            {
                // Returns an empty title for any ShapeType other than Players and Symbols.
                switch (this.ShapeType)
                {
                    case ShapeType.Players:
                        return DBCurrent.Translator.SimpleWords["Players"];
                    case ShapeType.Symbols:
                        return DBCurrent.Translator.SimpleWords["Shapes"];
                    default:
                        return "";
                }
            }
        }

        public TabPage ParentPage
        {
            get { return Parent as TabPage; }
        }

        public void Init()
        {
            switch (this.ShapeType)
            {
                case ShapeType.Players:
                    cShapeList.Init(this.SelectedSport, DBCurrent.LocalSettings.PlayersSettings);
                    cShapesInfo.TextTranslateCode = "ShapesPlayerInfo";

                    // Player groups and the additional-shapes checkbox are shown only for
                    // volleyball, and the group buttons are only built for it.
                    if (SelectedSport == DBSportKind.Volleyball)
                    {
                        cPlayerGroupsPanel.UpdateButtons(DBCurrent.RunTime.SportsInfo.SportInfos[SelectedSport]);
                    }

                    // Both columns are percent-sized in the designer, so 100 and 0 give the whole
                    // row to the checkbox for this mode and hide the other column.
                    tlpAdditionalShapes.ColumnStyles[0].Width = 100;
                    tlpAdditionalShapes.ColumnStyles[1].Width = 0;
                    cPlayerGroupsPanel.Visible = SelectedSport == DBSportKind.Volleyball;
                    cShowAdditionalShapesCheck.Visible = SelectedSport == DBSportKind.Volleyball;

                    // The flag is turned off before setting Checked and back on afterwards, so
                    // loading the stored value does not fire ShowAdditionalShapesCheckedChanged.
                    checkedEventEnabled = false;
                    cShowAdditionalShapesCheck.Checked = DBCurrent.LocalSettings.PlayersSettings[SelectedSport].AdditionalShapesVisible;
                    checkedEventEnabled = true;
                    break;
                case ShapeType.Symbols:
                    cShapeList.Init(this.SelectedSport, DBCurrent.LocalSettings.SymbolsSettings);
                    cShapesInfo.TextTranslateCode = "ShapesSymbolInfo";

                    tlpAdditionalShapes.ColumnStyles[0].Width = 0;
                    tlpAdditionalShapes.ColumnStyles[1].Width = 100;
                    cPlayerGroupsPanel.Visible = false;
                    cShowGymShapesCheck.Visible = true;

                    checkedEventEnabled = false;
                    // The gym-shapes flag is read from the players settings entry for the sport,
                    // the same entry SaveData writes it to.
                    cShowGymShapesCheck.Checked = DBCurrent.LocalSettings.PlayersSettings[SelectedSport].GymShapesVisible;
                    checkedEventEnabled = true;
                    break;
            }

            foreach (var setting in cShapeList.SettingsControls)
            {
                cShapeList.Select(0);
            }
        }

        public bool ValidateContent()
        {
            return true;
        }

        /// <summary>
        /// Order matters: appearance defaults are written from the controls before ConfirmData runs
        /// on them, and the vector shape storage is cleared last.
        /// </summary>
        public bool SaveData()
        {
            if (this.ShapeType == AlbeLor.Controls.ShapeType.Players)
            {
                DBCurrent.LocalSettings.PlayersSettings[this.SelectedSport].AdditionalShapesVisible = cShowAdditionalShapesCheck.Checked;
            }
            if (this.ShapeType == ShapeType.Symbols)
            {
                DBCurrent.LocalSettings.PlayersSettings[this.SelectedSport].GymShapesVisible = cShowGymShapesCheck.Checked;
            }
            foreach (var setting in cShapeList.SettingsControls)
            {
                // Tag must hold a bool on every settings control; true means the appearance was
                // edited since load or reset, so only edited shapes overwrite stored defaults.
                if ((bool)setting.Tag)
                {
                    foreach (DB2DBaseShape baseShape in setting.Shape.BaseShapes.Shapes)
                    {
                        // One entry per base shape, keyed by shape key and alias joined with a
                        // semicolon, e.g. key "A" with alias "B" gives "A;B"; the reset handler
                        // builds the same key.
                        string key = string.Format("{0};{1}", setting.Shape.ShapeKey, baseShape.Alias);
                        DBCurrent.LocalSettings.DefaultShapesAppearanceSettings[key] = baseShape.AppearanceInfo.Settings;
                    }
                }
            }

            foreach (var setting in cShapeList.SettingsControls)
            {
                setting.ConfirmData();
            }

            DBVectorShapesStorage.VectorShapes = null;

            return true;
        }

        #endregion IOptionsControl Members

        private void cShapeAppearanceSettings_Changed(object sender, EventArgs e)
        {
            if (cShapeList.SelectedSettingControl != null)
            {
                // Marking the selected control here is what makes SaveData persist its appearance
                // later.
                cShapeList.SelectedSettingControl.Tag = true;
                cShapeList.SelectedSettingControl.RefreshButton();
            }
        }

        private void cShapeList_Click(object sender, EventArgs e)
        {
            RefreshAppearanceInfo();
        }

        private void RefreshAppearanceInfo()
        {
            // The appearance editor gets the selected shape both alone and as a one-item selection
            // collection.
            SelectedShapesCollection selectedShapes = new SelectedShapesCollection();
            selectedShapes.Add(cShapeList.SelectedShape);

            cShapeAppearanceSettings.Init(cShapeList.SelectedShape, selectedShapes);
        }

        private void cResetToDefaultButton_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected shape or if the user declines the question.
            if (cShapeList.SelectedShape != null && DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.ResetToDefaultQuestion.Text))
            {
                foreach (DB2DBaseShape baseShape in cShapeList.SelectedShape.BaseShapes.Shapes)
                {
                    string key = string.Format("{0};{1}", cShapeList.SelectedShape.ShapeKey, baseShape.Alias);
                    // Only keys already present are set to null, so resetting never adds new
                    // entries to the defaults dictionary.
                    if (DBCurrent.LocalSettings.DefaultShapesAppearanceSettings.ContainsKey(key))
                    {
                        DBCurrent.LocalSettings.DefaultShapesAppearanceSettings[key] = null;
                    }
                }

                cShapeList.SelectedSettingControl.ShapeSettings.Description = null;

                cShapeList.SelectedSettingControl.ResetButton();
                cShapeList.SelectedSettingControl.Refresh();
                // Unmarking stops SaveData from writing this shape's current appearance back over
                // the cleared defaults.
                cShapeList.SelectedSettingControl.Tag = false;

                // Reloads the editor so it shows the shape after the reset.
                RefreshAppearanceInfo();
            }
        }

        private void cShowAdditionalShapesCheck_CheckedChanged(object sender, EventArgs e)
        {
            OnShowAdditionalShapesCheckedChanged();
        }

        private void cShowGymShapesCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The gym-shapes checkbox raises the same event as the additional-shapes checkbox.
            OnShowAdditionalShapesCheckedChanged();
        }
    }
}
