/*
 * Lets the user edit the default appearance of each vector shape offered by a grid of shape
 * buttons, and stores the edited ones in local settings. Clicking a button makes it the selected
 * button and loads its shape into the appearance editor. The editor's Changed event marks that
 * button as edited by setting its Tag to true. SaveData walks both button panels and writes every
 * base shape of each edited button under the key "ShapeKey;Alias". Init must run before SaveData,
 * because SaveData casts every Tag to bool and only InitButtons(true) gives each Tag that value.
 */
using System.Windows.Forms;
using AlbeLor.Controls.Components.Options.ShapesDeafaultSettings;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class ShapesDefaultSettingsControl : UserControl, IOptionsControl
    {
        #region --- Private variables

        bool changeEventsEnabled = true;

        /// <summary>
        /// Button whose shape is loaded in the appearance editor; the Changed and reset handlers
        /// act on it. It stays null until a click or ShowSportSettings sets it.
        /// </summary>
        DBVectorImageButton selectedButton;

        #endregion

        #region --- Ctr and shared methods
        /// <summary>
        /// Constructor
        /// </summary>
        public ShapesDefaultSettingsControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Control form title
        /// </summary>
        public string FormTitle
        {
            get { return DBCurrent.Translator.SimpleWords.ShapesAppearanceSettings; }
        }

        /// <summary>
        /// Parent page
        /// </summary>
        public TabPage ParentPage
        {
            // Null when the control is not hosted directly on a TabPage.
            get { return this.Parent as TabPage; }
        }

        /// <summary>
        /// Init
        /// </summary>
        public void Init()
        {
            // Sets every edited flag to false, so that SaveData's (bool) casts of Tag have a
            // value.
            this.InitButtons(true);

            this.changeEventsEnabled = false;
            
            this.changeEventsEnabled = true;
            // Ice hockey takes the non-basketball branch, so the default panel is shown and its
            // first button is loaded.
            ShowSportSettings(DBSportKind.IceHockey);
        }

        /// <summary>
        /// Inits buttons with drawing
        /// </summary>
        private void InitButtons(bool clearEditedFlags)
        {
            // set default texts for buttons
            this.cForwardButton.Shape.Text = "1";
            // These texts are written onto the button shapes on every call, so the reset handler
            // calls this again to put them back.
            this.cDefenderButton.Shape.Text = "1";
            this.cFreeButton.Shape.Text = "F";
            this.cTextButton.Shape.Text = "T";
            this.cBBForwardButton.Shape.Text = "1";
            this.cBBForwardChangedStandingButton.Shape.Text = "1";
            this.cBBForwardWithDirectionButton.Shape.Text = "1";
            this.cBBDefenderButton.Shape.Text = "1";
            this.cBBDefenderChangedStandingButton.Shape.Text = "1";
            this.cBBDefenderStressedStandingButton.Shape.Text = "1";

            // With false, only the texts are restored and each button's edited flag keeps its
            // value.
            if (!clearEditedFlags)
                return;
            // reset all 
            foreach (DBVectorImageButton btn in this.cDefaultShapesPanel.Controls)
            {
                btn.Tag = false;
            }
            foreach (DBVectorImageButton btn in this.cBasketBallShapesPanel.Controls)
            {
                btn.Tag = false;
            }
        }

        /// <summary>
        /// Validate content
        /// </summary>
        /// <returns></returns>
        public bool ValidateContent()
        {
            // No checks are made; this always reports valid content.
            return true;
        }

        /// <summary>
        /// Save data
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            // Only buttons flagged as edited are written, so stored settings of untouched shapes
            // stay as they are.
            foreach (DBVectorImageButton btn in this.cDefaultShapesPanel.Controls)
            {
                if ((bool) btn.Tag)
                {
                    foreach (DB2DBaseShape baseShape in btn.Shape.BaseShapes.Shapes)
                    {
                        // For example, ShapeKey "Forward" and a base shape alias "A" give the key
                        // "Forward;A", the same key the reset handler looks up.
                        string key = string.Format("{0};{1}", btn.Shape.ShapeKey, baseShape.Alias);
                        DBCurrent.LocalSettings.DefaultShapesAppearanceSettings[key] = baseShape.AppearanceInfo.Settings;
                    }
                }
            }
            foreach (DBVectorImageButton btn in this.cBasketBallShapesPanel.Controls)
            {
                if ((bool)btn.Tag)
                {
                    foreach (DB2DBaseShape baseShape in btn.Shape.BaseShapes.Shapes)
                    {
                        string key = string.Format("{0};{1}", btn.Shape.ShapeKey, baseShape.Alias);
                        DBCurrent.LocalSettings.DefaultShapesAppearanceSettings[key] = baseShape.AppearanceInfo.Settings;
                    }
                }
            }

            // Clears the static vector shape store once all edited settings are written.
            DBVectorShapesStorage.VectorShapes = null;

            return true;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Free button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cFreeButton_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Shape button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cShapeButton_Click(object sender, System.EventArgs e)
        {
             // A sender that is not a DBVectorImageButton gives null here; RefreshDetail then
             // skips the editor, though reset is still enabled.
             DBVectorImageButton button = sender as DBVectorImageButton;
             this.selectedButton = button;
            this.RefreshDetail(button);
            this.cResetToDefaultButton.Enabled = true;
        }

        /// <summary>
        /// Refresh detail
        /// </summary>
        /// <param name="button"></param>
        private void RefreshDetail(DBVectorImageButton button)
        {
            if (button != null)
            {
                // The editor gets a one-item selection holding the button's own shape, so its
                // edits change that shape directly.
                SelectedShapesCollection shapes = new SelectedShapesCollection();
                shapes.Add(button.Shape );
                this.cShapeAppearanceSettings.Init(button.Shape , shapes);
            }
        }

        /// <summary>
        /// Control loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cShapeAppearanceSettings_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Change settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cShapeAppearanceSettings_Changed(object sender, System.EventArgs e)
        {
            // Changed can fire before any button is selected, hence the null check; Refresh
            // redraws the button with the new appearance.
            if (this.selectedButton != null)
            {
                this.selectedButton.Tag = true;
                this.selectedButton.Refresh();
            }
        }

        /// <summary>
        /// Forward button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cForwardButton_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Reset to default
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cResetToDefaultButton_Click(object sender, System.EventArgs e)
        {
            // The && operator skips the question entirely when no button is selected.
            if (this.selectedButton != null && DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.ResetToDefaultQuestion.Text))
            {
                foreach (DB2DBaseShape baseShape in this.selectedButton.Shape.BaseShapes.Shapes)
                {
                    string key = string.Format("{0};{1}", this.selectedButton.Shape.ShapeKey, baseShape.Alias);
                    // Only keys already present are set to null; no new entries are added for base
                    // shapes that were never saved.
                    if (DBCurrent.LocalSettings.DefaultShapesAppearanceSettings.ContainsKey(key))
                    {
                        DBCurrent.LocalSettings.DefaultShapesAppearanceSettings[key] = null;
                    }
                }
                
                this.selectedButton.ResetShape();
                // ResetShape is followed by InitButtons to put back the default button texts. The
                // edited flags of the other buttons are kept.
                this.InitButtons(false);
                // The stored settings were just cleared, so the button is no longer edited and a
                // later SaveData will not write it back.
                this.selectedButton.Tag = false;
                this.selectedButton.Refresh();
                // Reloads the editor so it shows the reset shape instead of the old one.
                this.RefreshDetail(this.selectedButton);
            }
        }

        /// <summary>
        /// Sport selection changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cSportShapes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Hides both panels, shows one, and selects its Controls[0], which is the first button
        /// added to that panel (the forward button in each).
        /// </summary>
        private void ShowSportSettings(DBSportKind selectedSport)
        { 
            this.cDefaultShapesPanel.Visible = false;
            this.cBasketBallShapesPanel.Visible = false;
            // now show it
            if (selectedSport == DBSportKind.BasketBall)
            {
                this.selectedButton = this.cBasketBallShapesPanel.Controls[0] as DBVectorImageButton;
                this.cBasketBallShapesPanel.Visible = true;
            }
            else
            {
                this.selectedButton = this.cDefaultShapesPanel.Controls[0] as DBVectorImageButton;
                this.cDefaultShapesPanel.Visible = true;
            }
            this.RefreshDetail(this.selectedButton);
        }


        #endregion

    }
}
