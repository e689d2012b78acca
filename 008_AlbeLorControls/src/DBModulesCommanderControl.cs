/*
 * Shows the active module's files and levels in a two-panel commander: two browser panels, a
 * detail pane, and a button bar. Each panel's Enter event records which panel is active. Button
 * clicks and function keys all go through one dispatcher. That dispatcher acts on the active
 * panel, and copy and move send items to the other one. When the selected file changes, the active
 * module's data is reloaded and the detail pane is refilled. The constructor, Init and the
 * handlers all read DBCurrent.RunTime.ActivModule, so a module with DBModuleBase logic must be
 * current before this control is created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
	#region DBModulesCommanderControl
	public partial class DBModulesCommanderControl : UserControl
	{
		#region Members
		/// <summary>
		/// Which panel is active; ActivBrowser and NotActivBrowser are derived from it, and the
		/// Enter handlers and Init overwrite it.
		/// </summary>
		ActivBroserValue activBroserValue;
		// Mono raises Enter again from the Select() inside SelectItem; the nested call is skipped.
		bool entering;
		#endregion

		#region Properties
		/// <summary>
		/// The panel every command acts on. First maps to mcbFirst and Second to mcbSecond; any
		/// other value falls back to mcbFirst.
		/// </summary>
		public DBModulesCommanderBrowserControl ActivBrowser
		{
			get
			{
				switch (activBroserValue)
				{
					case ActivBroserValue.First:
						return mcbFirst;

					case ActivBroserValue.Second:
						return mcbSecond;

					default:
						return mcbFirst;
				}
			}
		}
        /// <summary>
        /// The target panel for copy and move. It returns the opposite of ActivBrowser for First
        /// and Second, and mcbFirst for any other value.
        /// </summary>
        public DBModulesCommanderBrowserControl NotActivBrowser
        {
            get
            {
                switch (activBroserValue)
                {
                    case ActivBroserValue.First:
                        return mcbSecond;

                    case ActivBroserValue.Second:
                        return mcbFirst;

                    default:
                        return mcbFirst;
                }
            }
        }
		/// <summary>
		/// A plain setter with no side effects, so focus and visibility do not follow a change
		/// here. SetMode and the Enter handlers do that work.
		/// </summary>
		public ActivBroserValue ActivBroserValue
		{
			set
			{
				this.activBroserValue = value;
			}
			get
			{
				return this.activBroserValue;
			}
		}
		#endregion

		#region Constructors
		public DBModulesCommanderControl()
		{
			this.InitializeComponent();
            // The cast result is used without a null check, so the active module's logic must
            // derive from DBModuleBase.
            DBModuleBase module = DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase;
            // Only the two module IDs accepted by CanPlaceToPlan get an enabled add-to-plan
            // button.
            mcbManagementButtons.EnablePlaceToPlan = CanPlaceToPlan(module.ModuleID);
		}
		void DBModulesCommanderControl_Load(object sender, EventArgs e)
		{
		}
		#endregion

        #region Public Methods
		/// <summary>
		/// Resets to the first panel as active and reloads both panels. If the module remembers
		/// selected levels, the last one in the list is selected in mcbFirst.
		/// </summary>
		public void Init()
		{
			this.ActivBroserValue = ActivBroserValue.First;
			this.mcbFirst.Init();
			this.mcbSecond.Init();

			if (DBCurrent.RunTime.ActivModule.SelectedFileLevels.Count > 0)
            {
                // The last entry is used. For example, with three remembered levels, index 2 is
                // selected.
                this.mcbFirst.SelectItem(DBCurrent.RunTime.ActivModule.SelectedFileLevels[DBCurrent.RunTime.ActivModule.SelectedFileLevels.Count - 1]);
            }
		}
		/// <summary>
		/// In single-panel mode the second panel becomes active. The remembered selection goes to
		/// that panel before SetMode hides the first one.
		/// </summary>
		public void Init(bool showBothCommander)
		{
			this.activBroserValue = (showBothCommander ? ActivBroserValue.First : ActivBroserValue.Second);
			this.mcbFirst.Init();
			this.mcbSecond.Init();

			if (DBCurrent.RunTime.ActivModule.SelectedFileLevels.Count > 0)
            {
                this.ActivBrowser.SelectItem(DBCurrent.RunTime.ActivModule.SelectedFileLevels[DBCurrent.RunTime.ActivModule.SelectedFileLevels.Count - 1]);
            }
            // SetMode runs after the selection so that Focus lands on a panel that already has its
            // item selected.
            this.SetMode(showBothCommander);
		}
        public void SetMode(bool showBothCommander)
        {
            // The copy/move buttons are enabled exactly when showBothCommander is false.
            this.mcbManagementButtons.EnableCopyMove = !showBothCommander;

            if (!showBothCommander)
            {
                // The active panel is switched before Focus, because Focus goes to ActivBrowser
                // and mcbFirst is about to be hidden.
                this.ActivBroserValue = ActivBroserValue.Second;
                this.mcbFirst.Visible = false;
                // Collapsing column 0 (the first panel) and column 1 (the 5-pixel gap) lets the
                // second panel and the detail pane take the freed width.
                this.tlpContent.ColumnStyles[0].Width = 0;
                this.tlpContent.ColumnStyles[1].Width = 0;

                this.ActivBrowser.Focus();
            }
            else
            {
                this.mcbFirst.Visible = true;
                // These restore the designer widths of 300 and 5. Row 1, the 3-pixel spacer above
                // the separator, is also collapsed in this mode.
                this.tlpContent.ColumnStyles[0].Width = 300;
                this.tlpContent.ColumnStyles[1].Width = 5;
                this.tlpContent.RowStyles[1].Height = 0;

                this.ActivBrowser.Focus();
            }
        }
		/// <summary>
		/// Refreshes both panels too, so every command that calls this shows the change in both
		/// lists before reselecting an item.
		/// </summary>
		public override void Refresh()
		{
			base.Refresh();
			this.mcbFirst.Refresh();
			this.mcbSecond.Refresh();
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// The single dispatcher for buttons and function keys. It returns early when a command is
		/// blocked outside Full mode, and in that case skips the final Focus.
		/// </summary>
		public void mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons commanderButtons)
		{
			string newItemAlias = null;
			switch (commanderButtons)
			{
				case DBCommanderButtons.Create:
                    // CreateItem returns the new item's alias. A null or empty alias means nothing
                    // was created, so no refresh happens.
                    newItemAlias = this.ActivBrowser.CreateItem();
					if (!String.IsNullOrEmpty(newItemAlias))
					{
						this.Refresh();
						this.ActivBrowser.SelectItem(newItemAlias);
					}
					break;

				case DBCommanderButtons.Rename:
                    // An entry containing "[..]" is excluded from renaming, as is an empty
                    // selection.
                    if (!String.IsNullOrEmpty(this.ActivBrowser.ActualFileLevel.SelectedFileName) && !this.ActivBrowser.ActualFileLevel.SelectedFileName.Contains("[..]"))
                    {
                        if (DBCurrent.RunTime.ApplicationMode != DBApplicationMode.Full)
                        {
                            DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.FunctionNotSupportedInDemo.Text);
                            return;
                        }
                        newItemAlias = this.ActivBrowser.RenameItem();
                        if (!String.IsNullOrEmpty(newItemAlias))
                        {
                            this.Refresh();
                            this.ActivBrowser.SelectItem(newItemAlias);
                        }
                    }
					break;

                case DBCommanderButtons.Copy:
                    // Unlike Rename, this test lets an empty selection through. Only a name
                    // containing "[..]" is blocked.
                    if (String.IsNullOrEmpty(this.ActivBrowser.ActualFileLevel.SelectedFileName) || !this.ActivBrowser.ActualFileLevel.SelectedFileName.Contains("[..]"))
                    {
                        if (DBCurrent.RunTime.ApplicationMode != DBApplicationMode.Full)
                        {
                            DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.FunctionNotSupportedInDemo.Text);
                            return;
                        }
                        // Copying works only when both panels sit at the same CurrentDepthLevel.
                        // Otherwise the CanCopyOnSameLevel message is shown.
                        if (this.mcbFirst.CurrentDepthLevel == this.mcbSecond.CurrentDepthLevel)
                        {
                            if (this.NotActivBrowser.IsOnFileLevel)
                            {
                                // The target level's list is fetched here and its return value is
                                // not used. Only then is that level passed to CopyItem.
                                this.NotActivBrowser.ActualFileLevel.GetFileList();
                            }
                            else
                            {
                                this.NotActivBrowser.ActualFileLevel.GetLevelsList();
                            }
                            DBFileSystemLevel copiedItem = this.ActivBrowser.CopyItem(this.NotActivBrowser.ActualFileLevel);
                            if (copiedItem != null)
                            {
                                this.Refresh();
                                // The copied item is selected in the target panel using FileKey at
                                // file level and LevelKey otherwise.
                                if (this.NotActivBrowser.IsOnFileLevel)
                                {
                                    this.NotActivBrowser.SelectItem(copiedItem.FileKey);
                                }
                                else
                                {
                                    this.NotActivBrowser.SelectItem(copiedItem.LevelKey);
                                }
                                // The file system manager is saved only after a successful copy. A
                                // null result writes nothing.
                                DBCurrent.SaveFileSystemManager();
                            }
                        }
                        else
                        {
                            DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.CanCopyOnSameLevel.Text);
                        }
                    }
                    break;
                case DBCommanderButtons.Move:
                    if (!String.IsNullOrEmpty(this.ActivBrowser.ActualFileLevel.SelectedFileName) && !this.ActivBrowser.ActualFileLevel.SelectedFileName.Contains("[..]"))
                    {
                        if (DBCurrent.RunTime.ApplicationMode != DBApplicationMode.Full)
                        {
                            DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.FunctionNotSupportedInDemo.Text);
                            return;
                        }
                        if (this.mcbFirst.CurrentDepthLevel == this.mcbSecond.CurrentDepthLevel)
                        {
                            // The target panel's existing keys are passed to MoveItem. Which list
                            // is used depends on whether that panel shows files or levels.
                            List<string> keys = null;
                            if (this.NotActivBrowser.IsOnFileLevel)
                            {
                                keys = this.NotActivBrowser.ActualFileLevel.GetFileList();
                            }
                            else
                            {
                                keys = this.NotActivBrowser.ActualFileLevel.GetLevelsList();
                            }
                            DBFileSystemLevel movedItem = this.ActivBrowser.MoveItem(keys);
                            if (movedItem != null)
                            {
                                // The moved item is attached to the target level before Refresh,
                                // so the refreshed target list already contains it when it is
                                // selected.
                                this.NotActivBrowser.ActualFileLevel.AddSubLevel(movedItem);
                                this.Refresh();
                                if (this.NotActivBrowser.IsOnFileLevel)
                                {
                                    this.NotActivBrowser.SelectItem(movedItem.FileKey);
                                }
                                else
                                {
                                    this.NotActivBrowser.SelectItem(movedItem.LevelKey);
                                }
                                DBCurrent.SaveFileSystemManager();
                            }
                        }
                        else
                        {
                            DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.CanCopyOnSameLevel.Text);
                        }
                    }
                    break;
				case DBCommanderButtons.Remove:
                    // Same gate as Copy: only a name containing "[..]" stops removal at this
                    // point.
                    if (String.IsNullOrEmpty(this.ActivBrowser.ActualFileLevel.SelectedFileName) || !this.ActivBrowser.ActualFileLevel.SelectedFileName.Contains("[..]"))
                    {
                        if (DBCurrent.RunTime.ApplicationMode != DBApplicationMode.Full)
                        {
                            DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.FunctionNotSupportedInDemo.Text);
                            return;
                        }
                        // The empty-selection check short-circuits, so RemoveSelectedItems is not
                        // called without a selection. After a removal the selection is cleared
                        // with SelectItem(null).
                        if (!String.IsNullOrEmpty(this.ActivBrowser.ActualFileLevel.SelectedFileName) && this.ActivBrowser.RemoveSelectedItems())
                        {
                            this.Refresh();
                            this.ActivBrowser.SelectItem(null);
                        }
                    }
					break;

                case DBCommanderButtons.AddToPlan:
                    if (!String.IsNullOrEmpty(this.ActivBrowser.ActualFileLevel.SelectedFileName) && !this.ActivBrowser.ActualFileLevel.SelectedFileName.Contains("[..]"))
                    {
                        if (DBCurrent.RunTime.ApplicationMode != DBApplicationMode.Full)
                        {
                            DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.FunctionNotSupportedInDemo.Text);
                            return;
                        }
                        // Adding to a plan works only at file level. In a level view nothing
                        // happens.
                        if (this.ActivBrowser.IsOnFileLevel)
                        {
                            DBModuleBase moduleLogic = DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase;
                            // The && chain short-circuits, so AddPractiseToPlan runs only for an
                            // eligible module with data. The form is told to open the plan and to
                            // close with OK only if that call returns true and the parent is a
                            // FormModuleCommander.
                            if ((CanPlaceToPlan(moduleLogic.ModuleID)) && 
                                moduleLogic.HasData && 
                                DBModuleBaseControl.AddPractiseToPlan(moduleLogic) &&
                                (this.ParentForm is FormModuleCommander))
                            {
                                (this.ParentForm as FormModuleCommander).ShouldOpenPlan = true;
                                (this.ParentForm as FormModuleCommander).DialogResult = DialogResult.OK;
                            }
                        }
                    }
                    break;

				case DBCommanderButtons.Open:
                    // Opening applies the same selection and "[..]" test as Rename, but has no
                    // Full-mode check.
                    if (!String.IsNullOrEmpty(this.ActivBrowser.ActualFileLevel.SelectedFileName) && !this.ActivBrowser.ActualFileLevel.SelectedFileName.Contains("[..]"))
                    {
                        this.ActivBrowser.OpenItem();
                    }
					break;

				case DBCommanderButtons.Close:
					// Setting DialogResult on a form shown with ShowDialog closes it. There is no
					// check that ParentForm exists.
					this.ParentForm.DialogResult = DialogResult.Cancel;
					break;
			}
            // Hands keyboard focus back to the active panel after every command that did not
            // return early.
            this.ActivBrowser.Focus();
		}
        /// <summary>
        /// True only when the module ID equals the configured ID for plays or for text practices.
        /// </summary>
        bool CanPlaceToPlan(string moduleID)
        {
            return (moduleID == DBCurrent.Settings.Modules.PlaysID.Value || moduleID == DBCurrent.Settings.Modules.TextPractisesID.Value);
        }

		void mcbFirst_Enter(object sender, EventArgs e)
		{
			// The panel is marked active before the re-entrancy check, so a nested Enter still
			// records which panel is active.
			this.activBroserValue = ActivBroserValue.First;
			if (this.entering) return;
			this.entering = true;
		    // If nothing is selected, the first item is selected so that commands have a target.
		    // The selected text is then copied into ActualFileLevel.SelectedFileName, which the
		    // command guards test.
		    if (this.ActivBrowser.InnerListView.SelectedItems.Count == 0)
		    {
                this.ActivBrowser.SelectFirstItem();
		    }
		    if (this.ActivBrowser.InnerListView.SelectedItems.Count > 0)
		    {
                this.ActivBrowser.ActualFileLevel.SelectedFileName = this.ActivBrowser.InnerListView.SelectedItems[0].Text;
		    }
			this.entering = false;
		}

		void mcbSecond_Enter(object sender, EventArgs e)
		{
			// Mirrors mcbFirst_Enter for the second panel.
			this.activBroserValue = ActivBroserValue.Second;
			if (this.entering) return;
			this.entering = true;
            if (this.ActivBrowser.InnerListView.SelectedItems.Count == 0)
            {
                this.ActivBrowser.SelectFirstItem();
            }
            if (this.ActivBrowser.InnerListView.SelectedItems.Count > 0)
            {
                this.ActivBrowser.ActualFileLevel.SelectedFileName = this.ActivBrowser.InnerListView.SelectedItems[0].Text;
            }
			this.entering = false;
		}
		#endregion

		/// <summary>
		/// Both panels share this handler, but it reads ActivBrowser, not sender, to decide how to
		/// fill the detail pane.
		/// </summary>
		private void mcbFirst_SelectedFileChanged(object sender, DBSelectedFileChangedEventArgs e)
		{
			DBModuleBase activModuleLogic = DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase;
			// Clearing first means an empty FileName leaves the module with no data rather than
			// the previous file's.
			activModuleLogic.ClearData();
			if (!String.IsNullOrEmpty(e.FileName))
			{
                activModuleLogic.OpenFile(e.FileName);
			}
            if (this.ActivBrowser.IsOnFileLevel)
            {
                // At file level the detail pane gets the header and the file data. The data is
                // null when no module file is loaded.
                this.cItemDetail.FileHeader = activModuleLogic.FileHeader;
                this.cItemDetail.Data = activModuleLogic.ModuleFile != null ? activModuleLogic.ModuleFile.FileData : null;
            }
            else
            {
                // Otherwise the detail pane shows counts for the current level, labelled with the
                // module's CountTitles.
                this.cItemDetail.FillCounts(this.ActivBrowser.ActualFileLevel, activModuleLogic.CountTitles);
            }
		}

        private void mcbFirst_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Both panels share this handler. F1 to F6 map to Open, Rename, Copy, Move, Remove and
        /// AddToPlan, and both F7 and Escape close the dialog.
        /// </summary>
        private void mcbFirst_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    this.mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons.Open);
                    break;

                case Keys.F2:
                    this.mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons.Rename);
                    break;

                case Keys.F3:
                    this.mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons.Copy);
                    break;

                case Keys.F4:
                    this.mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons.Move);
                    break;

                case Keys.F5:
                    this.mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons.Remove);
                    break;

                case Keys.F6:
                    this.mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons.AddToPlan);
                    break;

                case Keys.F7:
                case Keys.Escape:
                    this.mcbManagementButtons_CommanderButtonsClick(DBCommanderButtons.Close);
                    break;
            }
        }
	}
	#endregion
}
