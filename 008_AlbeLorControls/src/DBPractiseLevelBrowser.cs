/*
 * Lets the user browse, create, rename, copy and delete the active module's practise items at one
 * nesting depth (LevelIndex 0, 1 or 2), with drop-downs for the parent levels above the item list.
 * The heavy lifting is done by the inherited `logic` object: the constructor hands it all three
 * list controls once so their events get linked, then empties its list so AddControlsToLogic can
 * register only the controls this depth uses. Button states follow how many segments
 * logic.RelativPath has, and are recomputed after each action and whenever logic raises
 * FileChanged. On load, lister rows are collapsed or shown to match the depth and label codes are
 * taken from the module's title arrays.
 */
using System;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    public partial class DBPractiseLevelBrowser : DBModuleFileBrowserBaseControl
    {
#region Atributes

        /// <summary>
        /// Number of parent levels shown above the item list; only 0, 1 and 2 get controls and
        /// layout, and any level at or past the module's ControlsCount makes Init, Reset and
        /// Refresh do nothing.
        /// </summary>
        private int levelIndex;


        #endregion

        #region Events

        /// <summary>
        /// Subscribers are attached straight to the list box's DoubleClick, so they run next to the
        /// control's own handler with no wrapping.
        /// </summary>
        public event EventHandler ItemDoubleCick
        {
            add { cItemsList.DoubleClick += value; }
            remove { cItemsList.DoubleClick -= value; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every set, even with an unchanged value, runs Reset so the lists and buttons match the
        /// new depth.
        /// </summary>
        public int LevelIndex { get { return levelIndex; } set { levelIndex = value; Reset(); } }

        #endregion

        public DBPractiseLevelBrowser()
        {
            InitializeComponent();

            // Checked with IsReady because the constructor also runs in the designer, where no
            // runtime exists.
            if (DBCurrent.IsReady && DBCurrent.RunTime.ActivModuleID == "Video") logic.StartFillIndex = 1;

            // All three controls are added only so LinkControlsEvents can hook them; clearing
            // afterwards must come after linking, or none would be hooked.
            logic.Items.Add(cLevel1Lister);
            logic.Items.Add(cLevel2Lister);
            logic.Items.Add(cItemsList);
            logic.LinkControlsEvents();
            logic.Items.Clear();
        }

        #region Public Methods

        /// <summary>
        /// Adds the controls top-down, parents first and item list last, e.g. level 2 adds lister
        /// 1, lister 2, list; nothing is added when the module has too few controls for the level.
        /// </summary>
        public override void AddControlsToLogic()
        {
            if (levelIndex == 0 && DBCurrent.RunTime.ActivModule.ControlsCount > 0)
                logic.Items.Add(cItemsList);
            if (levelIndex == 1 && DBCurrent.RunTime.ActivModule.ControlsCount > 1)
            {
                logic.Items.Add(cLevel1Lister);
                logic.Items.Add(cItemsList);
            }
            if (levelIndex == 2 && DBCurrent.RunTime.ActivModule.ControlsCount > 2)
            {
                logic.Items.Add(cLevel1Lister);
                logic.Items.Add(cLevel2Lister);
                logic.Items.Add(cItemsList);
            }
        }

        public override void Init()
        {
            // base.Init runs before logic.Init, so logic is initialised after the base control's
            // own setup.
            if (levelIndex < DBCurrent.RunTime.ActivModule.ControlsCount)
            {
                base.Init();
                logic.Init();
            }            
        }

        public override void Reset()
        {
            // The designer sets LevelIndex before the runtime is loaded, as the constructor knows.
            if (DBCurrent.IsReady && levelIndex < DBCurrent.RunTime.ActivModule.ControlsCount)
            {
                base.Reset();
                logic.FileChanged += logic_FileChanged;
                EnableButtons();
                FocusDefaultControl();
            }            
        }

        /// <summary>
        /// Unlike Reset, this does not check DBCurrent.IsReady before reading the active module.
        /// </summary>
        public override void Refresh()
        {
            if (levelIndex < DBCurrent.RunTime.ActivModule.ControlsCount)
            {
                base.Refresh();
                logic.Refresh();
                EnableButtons();
                FocusDefaultControl();
            }            
        }

        public void logic_FileChanged(object sender, EventArgs e)
        {
            EnableButtons();
        }

        /// <summary>
        /// Level 0 has no parents, so it is always enabled; deeper levels need a path with at least
        /// one segment per parent. E.g. level 2 with "A\B" gives 2 segments and enables; "A" gives
        /// 1 and disables, which also empties the item list.
        /// </summary>
        private void EnableButtons()
        {
            if (levelIndex == 0) { EnableButtons(true); return; }
            string[] arr;
            if (string.IsNullOrEmpty(logic.RelativPath)) { EnableButtons(false); return; }
            // Both slash kinds are split and empty entries dropped, so "A\\B/" still counts as 2
            // segments.
            arr = logic.RelativPath.Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            EnableButtons(arr.Length >= levelIndex);
        }

        /// <summary>
        /// Choose is on only at the deepest browsable level, ControlsCount - StartFillIndex - 1,
        /// and only once the path also holds an item below all parents. E.g. ControlsCount 3,
        /// StartFillIndex 0, level 2: needs 3 segments; with StartFillIndex 1 the deepest level is
        /// 1 and needs 2.
        /// </summary>
        private void EnableButtons(bool enabled)
        {
            if(!enabled) cItemsList.Items.Clear();
            cNewItemButton.Enabled = enabled;
            cRenameButton.Enabled = enabled;
            cCopyButton.Enabled = enabled;
            cDeleteButton.Enabled = enabled;
            string[] arr;
            arr = logic.RelativPath.Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (enabled && 
                levelIndex == DBCurrent.RunTime.ActivModule.ControlsCount - logic.StartFillIndex - 1 &&
                arr.Length >= levelIndex + 1)
                cChooseButton.Enabled = true;
            else cChooseButton.Enabled = false;                        
        }

        #endregion

        #region Other Events

        /// <summary>
        /// Clearing the exchange name marks that nothing was chosen; the designer also gives this
        /// button DialogResult.Cancel for the containing form.
        /// </summary>
        private void cCloseButton_Click(object sender, EventArgs e)
        {
            DBCurrent.RunTime.ExchangeFileName = null;            
        }

        private void cNewItemButton_Click(object sender, EventArgs e)
        {
            // The label's current text is formatted into the message, so it names the field as
            // displayed.
            if (string.IsNullOrEmpty(cNewItemName.Text))
            {
                DBControlsWorker.ShowMessage(string.Format(
                    DBCurrent.Translator.Messages.FieldNotFilled.Text,
                    cNewItemLabel.Text));
                return;
            }
            // The typed name stays when CreateItem returns null or empty, so the user can correct
            // it and try again.
            if(!string.IsNullOrEmpty(logic.CreateItem(cNewItemName.Text)))
                cNewItemName.Text = "";
            EnableButtons();
        }

        private void cRenameButton_Click(object sender, EventArgs e)
        {
            // Outside Full mode the message is shown and logic is never touched; delete and copy
            // use the same gate.
            if (DBCurrent.RunTime.ApplicationMode != DBApplicationMode.Full)
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.FunctionNotSupportedInDemo.Text);
                return;
            }
            logic.RenameItem();
            EnableButtons();
        }

        private void cDeleteButton_Click(object sender, EventArgs e)
        {
            if (DBCurrent.RunTime.ApplicationMode != DBApplicationMode.Full)
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.FunctionNotSupportedInDemo.Text);
                return;
            }
            logic.RemoveItem();
            EnableButtons();
        }

        private void cCopyButton_Click(object sender, EventArgs e)
        {
            if (DBCurrent.RunTime.ApplicationMode != DBApplicationMode.Full)
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.FunctionNotSupportedInDemo.Text);
                return;
            }
            logic.CopyItem();
            EnableButtons();
        }

        private void cItemsList_DoubleClick(object sender, EventArgs e)
        {
            
        }

        #endregion

        #region Draw

        private void DBPractiseLevelBrowser_Load(object sender, EventArgs e)
        {
            // The check uses LevelIndex + StartFillIndex, stricter than Init and Reset, because
            // that sum indexes the module's title arrays.
            if (!DesignMode && DBCurrent.IsReady && LevelIndex + logic.StartFillIndex < DBCurrent.RunTime.ActivModule.ControlsCount)
            {
                // LevelIndex plus StartFillIndex (the levels given before the first control, Video's
                // video type) indexes the title arrays, so they need an entry for every level used.
                DBModuleBase m = DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase;

                // titles
                cNewItemLabel.TextTranslateCode = m.NewItemTitles[LevelIndex + logic.StartFillIndex];
                cItemsListLabel.TextTranslateCode = m.ItemListTitles[LevelIndex + logic.StartFillIndex];

                // listers
                if (LevelIndex == 0)
                {
                    cFileLister1Label.Visible = false;
                    cLevel1Lister.Visible = false;
                    // The rows are absolute 20 px, so hiding controls alone would leave blank
                    // space; height 0 collapses the rows.
                    tlpContent.RowStyles[0].Height = 0;
                    tlpContent.RowStyles[1].Height = 0;
                    cFileLister2Label.Visible = false;
                    cLevel2Lister.Visible = false;
                    tlpContent.RowStyles[2].Height = 0;
                    tlpContent.RowStyles[3].Height = 0;
                }
                if (LevelIndex == 1)
                {
                    cFileLister1Label.Visible = true;
                    // Lister 1's title is the first level after StartFillIndex, lister 2's the
                    // next one.
                    cFileLister1Label.TextTranslateCode = m.LevelTitles[logic.StartFillIndex];
                    cLevel1Lister.Visible = true;
                    tlpContent.RowStyles[0].Height = 20;
                    tlpContent.RowStyles[1].Height = 20;
                    cFileLister2Label.Visible = false;
                    cLevel2Lister.Visible = false;
                    tlpContent.RowStyles[2].Height = 0;
                    tlpContent.RowStyles[3].Height = 0;
                }
                if (LevelIndex == 2)
                {
                    cFileLister1Label.Visible = true;
                    cFileLister1Label.TextTranslateCode = m.LevelTitles[logic.StartFillIndex];
                    cLevel1Lister.Visible = true;
                    tlpContent.RowStyles[0].Height = 20;
                    tlpContent.RowStyles[1].Height = 20;
                    cFileLister2Label.Visible = true;
                    cFileLister2Label.TextTranslateCode = m.LevelTitles[1 + logic.StartFillIndex];
                    cLevel2Lister.Visible = true;
                    tlpContent.RowStyles[2].Height = 20;
                    tlpContent.RowStyles[3].Height = 20;
                }
            }
        }

        public void FocusDefaultControl()
        {
            // Puts the caret in the new-name box so typing starts a new item right after Reset or
            // Refresh.
            cNewItemName.Focus();
        }

        #endregion

        private void cChooseButton_Click(object sender, EventArgs e)
        {
        }

        private void cItemsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cNewItemName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cNewItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting KeyChar to '\0' drops the keystroke, so characters listed in
            // ProhibitedPractiseNameChars never reach the text box when typed.
            if (DBGlobalWorker.ContainsChar(
                DBCurrent.Settings.Modules.ProhibitedPractiseNameChars, e.KeyChar)) e.KeyChar = '\0';            
        }
        
    }
}
