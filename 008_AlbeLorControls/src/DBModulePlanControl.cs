/*
 * Edits a plan held in ModuleData: three text boxes for date, overall time and note, plus two
 * lists (text blocks and practise items) drawn as child controls inside two stacked panels that
 * are positioned by hand rather than by a layout engine. LoadValues fills the boxes from
 * ModuleData and calls RefreshItems, which creates or reuses one child control per list entry,
 * tags it with its position and then lays the panels out. Delete and move handlers change
 * ModuleData's lists first, then refresh the panels and call ForceDataChanged. SaveValues copies
 * the boxes back, and MenuItem_Click calls it before adding practises or saving the plan to the
 * depository module. Nearly every path is gated on moduleLogic.HasData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Modules;
using System.Xml.Serialization;

namespace AlbeLor.Controls
{
    public partial class DBModulePlanControl : DBModulePlanBaseControl
    {
        #region Properties

        /// <summary>
        /// Casts moduleLogic to DBModulePlan, which matches the DBModulePlan this control's
        /// constructor passes to the base class.
        /// </summary>
        public new DBModuleFileDataPlan ModuleData { get { return ((DBModulePlan)moduleLogic).ModuleData; } }

        public override DBModuleFileBrowserBaseControl FileBrowser { get { return ucFileBrowser; } }

        #endregion Properties


        #region Methods

        public DBModulePlanControl()
            : base(new DBModulePlan())
        {
            InitializeComponent();
            // Runs after InitializeComponent, on the module logic object handed to the base
            // constructor.
            moduleLogic.SupportBinary = false;
        }

        private void DBModulePlanControl_Load(object sender, EventArgs e)
        {
        }

        public override void Init()
        {
            base.Init();
        }

        public override void SetWorkingMode(bool userClick)
        {
            base.SetWorkingMode(userClick);
            // RefreshItems later sets this button's Enabled to HasData alone, so the View-mode
            // value lasts only until the next refresh.
            cAddTextBlockButton.Enabled = !(DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.View);
            cDate.ReadOnly = DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.View;
            cOverallTime.ReadOnly = DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.View;
            cNote.ReadOnly = DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.View;
        }

        protected override void LoadValues(bool changeEventsEnabled)
        {
            base.LoadValues(changeEventsEnabled);
            // Entries whose Plays and TextPractises are both null are dropped before any control
            // is built for them.
            if (moduleLogic.HasData)
            {
                // The index advances only when an entry is kept, because RemoveAt shifts the next
                // entry into slot i; with entries [A, empty, empty, B], i stays at 1 for two
                // removals and then reaches B.
                for (int i = 0; i < ModuleData.Items.Count; )
                {
                    DBPlanItem item = ModuleData.Items[i];
                    if (item.Plays == null && item.TextPractises == null)
                    {
                        ModuleData.Items.RemoveAt(i);
                        // Called once per removed entry, so loading marks the data changed
                        // whenever pruning happened.
                        ModuleData.ForceDataChanged();
                    }
                    else
                    {
                        i++;
                    }
                }

                cDate.Text = ModuleData.Date;
                cOverallTime.Text = ModuleData.OverallTime;
                cNote.Text = ModuleData.Note;
            }
            else
            {
                cDate.Text = "";
                cOverallTime.Text = "";
                cNote.Text = "";
            }

            // Runs in both branches, so the panels are cleared and the three buttons disabled when
            // there is no data.
            RefreshItems();
        }

        public override void ClearValues()
        {
            base.ClearValues();
            cDate.Text = "";
            cOverallTime.Text = "";
            cNote.Text = "";
            // With data present the panels are left as they are; only the text boxes are emptied.
            if (!moduleLogic.HasData)
            {
                RefreshItems();
            }
        }

        public override void SaveValues()
        {
            base.SaveValues();
            // Without data the text boxes are not copied anywhere.
            if (moduleLogic.HasData == true)
            {
                ModuleData.Date = cDate.Text;
                ModuleData.OverallTime = cOverallTime.Text;
                ModuleData.Note = cNote.Text;
            }
        }

        public void RefreshItems()
        {
            // The three plan buttons are enabled purely by HasData; the text block button's
            // View-mode value from SetWorkingMode is overwritten here.
            cLoadButton.Enabled = cPlanHeaderButton.Enabled = cAddTextBlockButton.Enabled = moduleLogic.HasData;
            RefreshTextBlockItems(true);
            RefreshPictureItems(true);
        }

        /// <summary>
        /// With resetPanel false, existing controls are kept and matched to their blocks by
        /// reference, so only new blocks get new controls and every control is re-tagged with its
        /// current index.
        /// </summary>
        private void RefreshTextBlockItems(bool resetPanel)
        {
            if (resetPanel)
            {
                cTextBlockPanel.Controls.Clear();
            }

            if (moduleLogic.HasData)
            {
                if (ModuleData.TextBlockItemsCount == 0)
                {
                    // Collapses the text block row to zero height so the picture panel takes the
                    // whole items area.
                    tlpItemsContent.RowStyles[0].Height = 0;
                }
                else
                {
                    foreach (DBPlanTextBlock item in ModuleData.TextBlocks)
                    {
                        // The list position found here becomes the control's Tag, which
                        // ResizeTextBlockItems uses as its row and the move handler uses as the
                        // list index.
                        int index = ModuleData.TextBlocks.IndexOf(item);
                        DBTextBlockItemControl itemControl = GetTextBlockItemControl(cTextBlockPanel.Controls, item);
                        if (itemControl == null)
                        {
                            itemControl = new DBTextBlockItemControl();
                            itemControl.Name = string.Format("tbi{0}", index);
                            itemControl.TextBlock = item;
                            itemControl.DeleteButtonClick += new System.EventHandler(textBlockItemControl_DeleteButtonClick);
                            itemControl.MoveButtonsClick += new EventHandler<DBMoveButtonsEventArgs>(textBlockItemControl_MoveButtonsClick);
                            cTextBlockPanel.Controls.Add(itemControl);
                        }
                        itemControl.Tag = index;
                        itemControl.RefreshContent();

                        // Row height is set from the last block's control: at most two rows tall,
                        // e.g. controls 50 high with three blocks give Math.Min(100, 150) = 100,
                        // with one block Math.Min(100, 50) = 50.
                        if (index == ModuleData.TextBlocks.Count - 1)
                        {
                            int maxHeight = itemControl.Size.Height * 2;
                            int calcHeight = itemControl.Size.Height * ModuleData.TextBlockItemsCount;
                            tlpItemsContent.RowStyles[0].Height = Math.Min(maxHeight, calcHeight);
                        }
                    }
                }
                ResizeTextBlockItems();
            }
        }

        protected void textBlockItemControl_DeleteButtonClick(object sender, EventArgs e)
        {
            if (DBControlsWorker.ShowRemoveQuestion(DBCurrent.Translator.SimpleWords.TextBlock, ""))
            {
                // Expects sender to be a Button whose Tag holds the DBPlanTextBlock to delete.
                DBPlanTextBlock textBlock = (sender as Button).Tag as DBPlanTextBlock;
                // The panel control that shows this block is looked up and removed before the
                // block leaves the list.
                cTextBlockPanel.Controls.Remove(GetTextBlockItemControl(cTextBlockPanel.Controls, textBlock));
                ModuleData.TextBlocks.Remove(textBlock);
                // Refreshing without a reset re-tags the remaining controls with their new indexes
                // and closes the gap left by the removed one.
                RefreshTextBlockItems(false);
                ModuleData.ForceDataChanged();
            }
        }

        protected override void RefreshPictureItems(bool resetPanel)
        {
            base.RefreshPictureItems(resetPanel);

            if (resetPanel)
            {
                cPictureItemsPanel.Controls.Clear();
            }

            if (moduleLogic.HasData)
            {
                foreach (DBPlanItem item in ModuleData.Items)
                {
                    int index = ModuleData.Items.IndexOf(item);
                    // Renumbers every item from 1 on each refresh; the resize methods place
                    // controls by this number and deletes or moves shift it.
                    item.PractiseNumber = index + 1;
                    IPictureItemControl itemControl = GetPictureItemControl(cPictureItemsPanel.Controls, item);
                    if (itemControl == null)
                    {
                        itemControl = CreatePictureControl();
                        itemControl.Name = string.Format("pi{0}", index);
                        itemControl.PlanItem = item;
                        // New controls get RefreshContent once here; reused controls get it in the
                        // else branch.
                        itemControl.RefreshContent();
                        itemControl.DeleteButtonClick += pictureItemControl_DeleteButtonClick;
                        itemControl.MoveButtonsClick += pictureItemControl_MoveButtonsClick;
                        cPictureItemsPanel.Controls.Add(itemControl as Control);
                    }
                    else
                    {
                        itemControl.RefreshContent();
                    }
                }
                ResizePictureItems();
            }
        }

        private IPictureItemControl CreatePictureControl()
        {
            IPictureItemControl itemControl = null;
            // For a ViewType other than Default or Type2, no case matches and null is returned.
            switch (ModuleData.ViewType)
            {
                case DBPlanViewType.Default:
                    itemControl = new DBPlanPictureItemControl();
                    break;
                case DBPlanViewType.Type2:
                    itemControl = new DBPlanPictureItem2Control();
                    break;
            }

            return itemControl;
        }

        /// <summary>
        /// Returns the first control whose PlanItem equals planItem using ==, or null when none
        /// matches; controls not implementing IPictureItemControl are skipped.
        /// </summary>
        private IPictureItemControl GetPictureItemControl(Control.ControlCollection controls, DBPlanItem planItem)
        {
            foreach (Control control in controls)
            {
                IPictureItemControl ctrl = control as IPictureItemControl;
                if (ctrl != null && ctrl.PlanItem == planItem)
                {
                    return ctrl;
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as GetPictureItemControl, for text block controls keyed on TextBlock.
        /// </summary>
        private DBTextBlockItemControl GetTextBlockItemControl(Control.ControlCollection controls, DBPlanTextBlock textBlock)
        {
            foreach (Control control in controls)
            {
                DBTextBlockItemControl ctrl = control as DBTextBlockItemControl;
                if (ctrl != null && ctrl.TextBlock == textBlock)
                {
                    return ctrl;
                }
            }
            return null;
        }

        private void ResizeTextBlockItems()
        {
            // A new control is created only to read the default height each row uses.
            DBTextBlockItemControl sizeControl = new DBTextBlockItemControl();
            int width = cTextBlockPanel.Width - 20;
            foreach (Control ctrl in cTextBlockPanel.Controls)
            {
                DBTextBlockItemControl textBlockControl = ctrl as DBTextBlockItemControl;
                // Tag holds the index set in RefreshTextBlockItems; parsing it from text works for
                // the boxed int stored there.
                int tagIndex = int.Parse(textBlockControl.Tag.ToString());

                // Adding AutoScrollPosition.Y, which is zero or negative, places rows in the
                // panel's scrolled coordinates; with height 50, Tag 2 and scroll -30 the row sits
                // at y = 70.
                textBlockControl.Location = new Point(0, sizeControl.Height * tagIndex + cTextBlockPanel.AutoScrollPosition.Y);
                Size s = new Size(width, sizeControl.Height);
                textBlockControl.Size = s;
            }
        }

        private void ResizePictureItemsDefault()
        {
            DBPlanPictureItemControl sizeControl = new DBPlanPictureItemControl();
            // Leaves 20 pixels of the panel width unused to the right of every row.
            int width = cPictureItemsPanel.Width - 20;
            foreach (Control ctrl in cPictureItemsPanel.Controls)
            {
                DBPlanPictureItemControl pictureItemControl = ctrl as DBPlanPictureItemControl;

                // Row position comes from the 1-based PractiseNumber, so item 1 sits at the top of
                // the scrolled area.
                pictureItemControl.Location = new Point(0, sizeControl.Height * (pictureItemControl.PlanItem.PractiseNumber - 1) + cPictureItemsPanel.AutoScrollPosition.Y);
                Size s = new Size(width, sizeControl.Height);
                pictureItemControl.Size = s;
            }
        }

        private void ResizePictureItemsType2()
        {
            DBPlanPictureItem2Control sizeControl = new DBPlanPictureItem2Control();
            Size defSize = sizeControl.Size;

            int scaleX = DBCurrent.Settings.Modules.PlayGroundScaleX.Value;
            int scaleY = DBCurrent.Settings.Modules.PlayGroundScaleY.Value;

            // Ratio of the play ground scale settings, used as height over width for the picture
            // part of each tile.
            double factoryByX = ((float)scaleY / (float)scaleX);

            // Type2 lays items out in two columns, each half of the panel width less 20 pixels.
            int width = (cPictureItemsPanel.Width - 20) / 2;
            foreach (Control ctrl in cPictureItemsPanel.Controls)
            {
                DBPlanPictureItem2Control pictureItemControl = ctrl as DBPlanPictureItem2Control;

                double contentWidth = (double)(defSize.Width * factoryByX);
                double contentDifferenceHeight = defSize.Height - contentWidth;
                // Only the picture part scales with the tile width; the rest of the default height
                // is kept. E.g. panel width 700 gives width 340; scales 4 by 3 give a factor of
                // 0.75; a default size of 200 by 250 gives contentWidth 150 and a difference of
                // 100, so the tile is 340 by 355.
                Size s = new Size(width, (int)Math.Round((width * factoryByX) + contentDifferenceHeight));

                // Odd practise numbers go in the left column and even ones in the right, with 5
                // pixels between rows; with the sizes above, item 3 sits at x 0, y 360 before
                // scrolling.
                pictureItemControl.Location = new Point((pictureItemControl.PlanItem.PractiseNumber - 1) % 2 * width, ((pictureItemControl.PlanItem.PractiseNumber - 1) / 2) * (s.Height + 5) + cPictureItemsPanel.AutoScrollPosition.Y);
                pictureItemControl.Size = s;
            }
        }

        protected void textBlockItemControl_MoveButtonsClick(object sender, DBMoveButtonsEventArgs e)
        {
            // Tag is the 0-based list index stored by RefreshTextBlockItems.
            int moveIndex = (int)(sender as Control).Tag;
            switch (e.MoveButtonsType)
            {
                case DBMoveButtonsType.Top:
                    // Top and Up need an index above 0, so the first block cannot move up; Down
                    // and Bottom need an index below Count - 1, so the last block cannot move
                    // down.
                    if (moveIndex > 0 &&
                        moveIndex < ModuleData.TextBlocks.Count &&
                        ModuleData.TextBlocks.Count > 1)
                    {
                        DBModuleWorker.MoveListItems<DBPlanTextBlock>(ModuleData.TextBlocks, moveIndex, 0);
                        RefreshTextBlockItems(false);
                    }
                    break;
                case DBMoveButtonsType.Up:
                    if (moveIndex > 0 &&
                        moveIndex < ModuleData.TextBlocks.Count &&
                        ModuleData.TextBlocks.Count > 1)
                    {
                        DBModuleWorker.MoveListItems<DBPlanTextBlock>(ModuleData.TextBlocks, moveIndex, moveIndex - 1);
                        RefreshTextBlockItems(false);
                    }
                    break;
                case DBMoveButtonsType.Down:
                    if (moveIndex >= 0 &&
                        moveIndex < ModuleData.TextBlocks.Count - 1 &&
                        ModuleData.TextBlocks.Count > 1)
                    {
                        DBModuleWorker.MoveListItems<DBPlanTextBlock>(ModuleData.TextBlocks, moveIndex, moveIndex + 1);
                        RefreshTextBlockItems(false);
                    }
                    break;
                case DBMoveButtonsType.Bottom:
                    if (moveIndex >= 0 &&
                        moveIndex < ModuleData.TextBlocks.Count - 1 &&
                        ModuleData.TextBlocks.Count > 1)
                    {
                        DBModuleWorker.MoveListItems<DBPlanTextBlock>(ModuleData.TextBlocks, moveIndex, ModuleData.TextBlocks.Count - 1);
                        RefreshTextBlockItems(false);
                    }
                    break;
            }
            // Runs after the switch whether or not any move took place.
            ModuleData.ForceDataChanged();
        }

        protected void pictureItemControl_MoveButtonsClick(object sender, DBMoveButtonsEventArgs e)
        {
            // Tag is read as a 1-based number; subtracting 1 gives the list index used in the
            // bounds checks below.
            int moveIndex = (int)(sender as Control).Tag - 1;
            switch (e.MoveButtonsType)
            {
                case DBMoveButtonsType.Top:
                    if (moveIndex > 0 &&
                        moveIndex < ModuleData.Items.Count &&
                        ModuleData.Items.Count > 1)
                    {
                        DBModuleWorker.MoveListItems<DBPlanItem>(ModuleData.Items, moveIndex, 0);
                        RefreshPictureItems(false);
                    }
                    break;
                case DBMoveButtonsType.Up:
                    if (moveIndex > 0 &&
                        moveIndex < ModuleData.Items.Count &&
                        ModuleData.Items.Count > 1)
                    {
                        DBModuleWorker.MoveListItems<DBPlanItem>(ModuleData.Items, moveIndex, moveIndex - 1);
                        RefreshPictureItems(false);
                    }
                    break;
                case DBMoveButtonsType.Down:
                    if (moveIndex >= 0 &&
                        moveIndex < ModuleData.Items.Count - 1 &&
                        ModuleData.Items.Count > 1)
                    {
                        DBModuleWorker.MoveListItems<DBPlanItem>(ModuleData.Items, moveIndex, moveIndex + 1);
                        RefreshPictureItems(false);
                    }
                    break;
                case DBMoveButtonsType.Bottom:
                    if (moveIndex >= 0 &&
                        moveIndex < ModuleData.Items.Count - 1 &&
                        ModuleData.Items.Count > 1)
                    {
                        DBModuleWorker.MoveListItems<DBPlanItem>(ModuleData.Items, moveIndex, ModuleData.Items.Count - 1);
                        RefreshPictureItems(false);
                    }
                    break;
            }
            ModuleData.ForceDataChanged();
        }

        protected void pictureItemControl_DeleteButtonClick(object sender, EventArgs e)
        {
            // Expects sender to be a Button whose Tag holds the DBPlanItem; its PractiseName is
            // shown in the confirmation.
            DBPlanItem item = (sender as Button).Tag as DBPlanItem;

            if (DBControlsWorker.ShowRemoveQuestion(item.PractiseName, ""))
            {
                // The panel control that shows this item is looked up and removed, whatever its
                // position in the panel.
                cPictureItemsPanel.Controls.Remove(GetPictureItemControl(cPictureItemsPanel.Controls, item) as Control);
                ModuleData.Items.Remove(item);
                // Refreshing without a reset renumbers the remaining items, which moves their
                // controls up into the freed place.
                RefreshPictureItems(false);
                ModuleData.ForceDataChanged();
            }
        }

        /// <summary>
        /// MenuItem_Click tells these apart by the sender's Name, comparing against "cAddPlay",
        /// "cAddTextPractise" and "cSavePlan".
        /// </summary>
        public override ToolStripItem[] MenuItems { get { return new List<ToolStripItem> { CreateMenuItem("AddPlay", this.MenuItem_Click, this.HasData), CreateMenuItem("AddTextPractise", this.MenuItem_Click, this.HasData), CreateMenuItem("SavePlan", this.MenuItem_Click, this.HasData), GetPlanTypeMenuItem("PlanType", this.HasData) }.ToArray(); } }

        protected override void MenuItem_Click(object sender, EventArgs e)
        {
            // Writes the text boxes into ModuleData first, so edits are not lost when an action
            // below reloads the view or saves the plan.
            SaveValues();
            base.MenuItem_Click(sender, e);


            string cName = (sender as DBToolStripMenuItem).Name;

            if (cName == "cAddPlay")
            {
                AddPractise("Plays");
                // Adding a play switches the active module into Edit mode; SetWorkingMode(false)
                // below then applies that mode to the boxes and buttons.
                DBCurrent.RunTime.ActivModule.WorkingMode = DBModuleWorkingMode.Edit;

                RefreshPictureItems(false);

                if (cPictureItemsPanel.Controls.Count > 0)
                {
                    // The last panel control is taken as the newly added item, since new controls
                    // are appended to the panel.
                    cPictureItemsPanel.Controls[cPictureItemsPanel.Controls.Count - 1].Focus();
                }
                SetWorkingMode(false);
                OnStateChanged();

                return;
            }
            else if (cName == "cAddTextPractise")
            {
                AddPractise("TextPractises");
                // Text practises are shown by reloading the whole view instead of refreshing only
                // the picture panel.
                LoadValues();

                return;
            }

            if (cName == "cSavePlan")
            {
                SavePlan();
                return;
            }
        }
        
        private void SavePlan()
        {
            if (moduleLogic.HasData == true)
            {
                // Saving Plan to PlanDepository
                string moduleID = DBCurrent.Settings.Modules.PlanDepositoryID.Value;

                // The header form edits ModuleData.PlanHeader; its Team and Number then pick the
                // target folder and file.
                FormPlanHeader planHeaderForm = new FormPlanHeader();
                planHeaderForm.Init(ModuleData.PlanHeader);
                if (planHeaderForm.ShowDialog() == DialogResult.OK)
                {
                    string existFileName = null;
                    string existFilePath = null;
                    bool existFile = false;
                    // The depository's levels are looked up by Team; an existing file path is read
                    // only when that level has sub levels.
                    DBFileSystemLevel level = DBCurrent.FileSystemManager.ModuleLevels[moduleID][ModuleData.PlanHeader.Team];
                    if (level != null && level.SubLevels.Count > 0)
                    {
                        existFilePath = level[ModuleData.PlanHeader.Number, DBFileSystemValue.Path];
                        if (!string.IsNullOrEmpty(existFilePath))
                        {
                            var existModule = new DBModulePlanDepository(existFilePath);
                            existFileName = existModule.ModuleFile.FileData.Name;

                            // An existing file counts as present only when its module is not
                            // empty, so an empty one is replaced without asking.
                            if (!existModule.IsEmpty)
                            {
                                existFile = true;
                            }
                        }
                    }

                    // When no file exists, existFileName and existFilePath stay null and are
                    // passed as such to CreateData and SaveFile.
                    if (!existFile || DBControlsWorker.ShowOverwriteQuestion(ModuleData.PlanHeader.Number))
                    {
                        DBModuleBase saveModule = new DBModulePlanDepository();
                        saveModule.SupportBinary = false;
                        saveModule.CreateData(existFileName, ModuleData);
                        saveModule.SaveFile(existFilePath);
                        // After saving, the depository module is marked changed and its selection
                        // set to Team then Number before switching to it.
                        DBCurrent.RunTime.Modules[moduleID].IsAfterFirstChange = true;
                        DBCurrent.RunTime.Modules[moduleID].SelectedFileLevels.Clear();
                        DBCurrent.RunTime.Modules[moduleID].SelectedFileLevels.Add(ModuleData.PlanHeader.Team);
                        DBCurrent.RunTime.Modules[moduleID].SelectedFileLevels.Add(ModuleData.PlanHeader.Number);

                        OnSwitchModule(moduleID);
                    }
                }
                // Disposed whether the dialog ended with OK or not.
                planHeaderForm.Dispose();
            }
        }

        /// <summary>
        /// The parameter receives "Plays" or "TextPractises" from MenuItem_Click; it names the kind
        /// of file the dialog lists and the new item's type.
        /// </summary>
        private void AddPractise(string moduleID)
        {
            if (moduleLogic.HasData == true)
            {
                // Select a practise file
                string fileName = DBControlsWorker.GetModuleFileNameDialog(moduleID, DBPractisesBrowserType.PractisesBrowser);
                if (!string.IsNullOrEmpty(fileName))
                {
                    DBPlanItem newItem = new DBPlanItem(moduleID, fileName);
                    // A practise already in the plan is added again only when the user confirms
                    // the question; otherwise nothing is added.
                    if (ModuleData.Items.ContainsPractise(newItem.PractisesName))
                    {
                        if (DBControlsWorker.ShowQuestion(string.Format(DBCurrent.Translator.Messages.PlanAlreadyContainsPlayQuestion.Text, ModuleData.Name, newItem.PractisesName)))
                        {
                            ModuleData.AddPlanItem(newItem);
                        }
                    }
                    else
                    {
                        ModuleData.AddPlanItem(newItem);
                    }
                }
            }
        }

        private void cAddTextBlock_Click(object sender, EventArgs e)
        {
            ModuleData.AddNewTextBlock();
            // Without a reset this only creates a control for the new block and re-tags the
            // others, so the lookup below finds a control for every block.
            RefreshTextBlockItems(false);

            DBTextBlockItemControl activeItem = null;

            foreach (DBPlanTextBlock item in ModuleData.TextBlocks)
            {
                int index = ModuleData.TextBlocks.IndexOf(item);
                activeItem = GetTextBlockItemControl(cTextBlockPanel.Controls, item);
                // Every block's control has SetWorkingMode called, and activeItem ends on the last
                // block, the one just added.
                activeItem.SetWorkingMode();
            }

            if (activeItem != null)
            {
                activeItem.Select();
                activeItem.Focus();
            }
        }

        private void cPlanHeaderButton_Click(object sender, EventArgs e)
        {
            FormPlanHeader frm = new FormPlanHeader();
            frm.Init(ModuleData.PlanHeader);
            // The dialog result is ignored here; the form receives ModuleData.PlanHeader through
            // Init.
            frm.ShowDialog();

            frm.Dispose();
        }

        private void DBModulePlanControl_Resize(object sender, EventArgs e)
        {
            // Skipped without data because ResizePictureItems reads ModuleData.ViewType.
            if (moduleLogic.HasData)
            {
                ResizeTextBlockItems();
                ResizePictureItems();
            }
        }

        private void ResizePictureItems()
        {
            // A ViewType other than these two leaves the picture controls unpositioned.
            switch (ModuleData.ViewType)
            {
                case DBPlanViewType.Default:
                    ResizePictureItemsDefault();
                    break;
                case DBPlanViewType.Type2:
                    ResizePictureItemsType2();
                    break;
            }
        }

        private void cLoadButton_Click(object sender, EventArgs e)
        {
            FormPlanLoad frm = new FormPlanLoad();
            frm.Init(ModuleData.PlanLoad);
            frm.ShowDialog();

            // PlanLoad is taken from the form whatever the dialog result was.
            ModuleData.PlanLoad = frm.PlanLoad;
            frm.Dispose();
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // While changeEventsEnabled is false, text set from code does not mark the data
            // changed.
            if (!changeEventsEnabled)
            {
                return;
            }
            // All three text boxes share this handler, so any edit to date, overall time or note
            // flags the plan as changed.
            if (moduleLogic.HasData && sender is DBTextBox)
            {
                ModuleData.ForceDataChanged();
            }
        }

        #endregion
    }
}
