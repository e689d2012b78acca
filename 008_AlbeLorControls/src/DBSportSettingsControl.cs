/*
 * Hosts a sport selector above four tab pages and acts as one options control over whatever
 * IOptionsControl controls sit directly on those pages. Init, ValidateContent, SaveData and the
 * tab titling all go through GetOptionControls, so each call fans out to the children in page
 * order. The chosen sport is read from and written to DBCurrent.LocalSettings and is pushed into
 * children that implement ISelectedSport before they initialise. The eventsEnabled flag keeps the
 * combo box's change handler quiet while Init fills it, and the two shape handlers stop Volleyball
 * from showing additional shapes for both players and symbols at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AlbeLor.Global;

namespace AlbeLor.Controls
{
    public partial class DBSportSettingsControl : UserControl, IOptionsControl
    {

        #region fields

        /// <summary>
        /// Cleared for the duration of Init so that filling and selecting in cChosenSport does not
        /// run cChosenSport_SelectedIndexChanged and re-initialise the children a second time.
        /// </summary>
        private bool eventsEnabled = true;

        #endregion fields

        #region public
        #region Public

        public DBSportSettingsControl()
        {
            InitializeComponent();
        }

        #endregion Public 
        #endregion public

        #region methods
        #region private

        /// <summary>
        /// Scans only the direct children of each tab page, so an options control nested deeper
        /// inside a page is not found; a new list is built on every call, in page order and then
        /// child order.
        /// </summary>
        private List<IOptionsControl> GetOptionControls()
        {
            List<IOptionsControl> optionControls = new List<IOptionsControl>();
            foreach (Control page in cTabsContent.Controls)
            {
                foreach (Control cell in page.Controls)
                {
                    IOptionsControl optionsControl = cell as IOptionsControl;
                    if(optionsControl != null) {
                        optionControls.Add(optionsControl);
                    }
                }
            }
            return optionControls;
        }      
        
        #endregion private
        #endregion methods

        #region properties
        #region public

        public string FormTitle
        {
            get {
                return DBCurrent.Translator.SimpleWords["SportsSettings"];
            }
        }

        /// <summary>
        /// Null when the control is not placed directly on a TabPage.
        /// </summary>
        public TabPage ParentPage
        {
            get {
                return Parent as TabPage;
            } 
        }

        /// <summary>
        /// Binds the activated sports to the combo box and selects the saved sport; when that value
        /// is not in the list SelectedValue reads back null, so None is selected instead. Each
        /// child receives the sport before its own Init runs, and Translate then retitles each
        /// child's tab.
        /// </summary>
        public void Init()
        {
            eventsEnabled = false;
            this.cChosenSport.TranslatableDataSource = DBCurrent.RunTime.SportsInfo.ActivatedSportsList;
            this.cChosenSport.SelectedValue = DBCurrent.LocalSettings.SelectedSport.Value.ToString();
            if (this.cChosenSport.SelectedValue == null)
            {
                this.cChosenSport.SelectedValue = DBSportKind.None.ToString();
            }

            foreach(IOptionsControl optionsControl in GetOptionControls())
            {
                if (optionsControl is ISelectedSport)
                {
                    (optionsControl as ISelectedSport).SelectedSport = 
                        (DBSportKind) Enum.Parse(typeof(DBSportKind), this.cChosenSport.SelectedValue.ToString()); ;
                }
                optionsControl.Init();
            }

            Translate();

            eventsEnabled = true;
        }

        public bool ValidateContent()
        {
            bool valid = true;
            foreach (IOptionsControl optionsControl in GetOptionControls())
            {
                // The child's check is written first so that every child is validated even after
                // an earlier one failed; with valid first, && would skip the remaining children.
                valid = optionsControl.ValidateContent() && valid;
            } 
            return valid;
        }

        public bool SaveData()
        {
            // The combo box holds enum names as strings, so the selection is parsed back to
            // DBSportKind, and the setting is assigned only when it differs from the stored value.
            DBSportKind selectedSport = (DBSportKind)Enum.Parse(typeof(DBSportKind), cChosenSport.SelectedValue.ToString());
            if (DBCurrent.LocalSettings.SelectedSport.Value != selectedSport)
            {
                DBCurrent.LocalSettings.SelectedSport.Value = selectedSport;
            }

            foreach(IOptionsControl optionsControl in GetOptionControls())
            {
                optionsControl.SaveData();
            }

            // The children's SaveData results are not inspected; this always reports true.
            return true;
        }

        private void Translate()
        {
            foreach(IOptionsControl optionsControl in GetOptionControls())
            {
                IOptionsControl control = optionsControl as Control as IOptionsControl;
                if (control != null)
                {
                    // Each child names its own tab: the page that holds it takes the child's
                    // FormTitle as its caption.
                    control.ParentPage.Text = control.FormTitle;
                }
            }

        }

        #endregion public
        #endregion properties

        #region event handlers
        #region controls
        /// <summary>
        /// A user change of sport re-initialises only the children that take a sport; the others
        /// keep their state. While Init runs, the flag makes this handler do nothing.
        /// </summary>
        private void cChosenSport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }
            foreach (IOptionsControl optionsControl in GetOptionControls())
            {
                if (optionsControl is ISelectedSport)
                {
                    (optionsControl as ISelectedSport).SelectedSport =
                        (DBSportKind)Enum.Parse(typeof(DBSportKind), this.cChosenSport.SelectedValue.ToString()); ;
                    optionsControl.Init();
                }
            }
        }

        /// <summary>
        /// For Volleyball, players and symbols may not both show additional shapes: when the
        /// players box is checked while the symbols box already is, a message is shown and the
        /// symbols box is cleared. Clearing it may raise the symbols handler, but with one box now
        /// false its condition fails, so the two handlers do not call each other endlessly.
        /// </summary>
        private void cPlayersSettings_ShowAdditionalShapesCheckedChanged(object sender, EventArgs e)
        {
            if((DBSportKind)Enum.Parse(typeof(DBSportKind), this.cChosenSport.SelectedValue.ToString()) == DBSportKind.Volleyball
                && cPlayersSettings.ShowAdditionalShapesChecked && cSymbolsSettings.ShowAdditionalShapesChecked)
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UncheckPlayersShapes.Text);
                cSymbolsSettings.ShowAdditionalShapesChecked = false;

            }
        }

        /// <summary>
        /// Mirror of the players handler; here the players box is the one cleared, so the box just
        /// checked is the one that stays on.
        /// </summary>
        private void cSymbolsSettings_ShowAdditionalShapesCheckedChanged(object sender, EventArgs e)
        {
            if ((DBSportKind)Enum.Parse(typeof(DBSportKind), this.cChosenSport.SelectedValue.ToString()) == DBSportKind.Volleyball
                && cPlayersSettings.ShowAdditionalShapesChecked && cSymbolsSettings.ShowAdditionalShapesChecked)
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UncheckPlayersShapes.Text);
                cPlayersSettings.ShowAdditionalShapesChecked = false;
            }
        }
        #endregion controls
        #endregion event handlers

    }
}
