/*
 * Dialog that imports exported items into another module's file tree and links them into a plan.
 * Init keeps the plan and the items, saves the global active module ID and switches it to the
 * imported module; FormClosing puts it back. While the dialog is open, the middle browser, the
 * detail pane and RefreshDetail all work under the imported module. Picking an export item on the
 * right shows its data, and picking a file in the browser opens it through the active module. The
 * import button passes each selected item to ImportItem, takes imported ones out of the list, and
 * sets the result to OK once the list is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
	public class FormImportPlays : Form
	{
		/// <summary>
		/// Active module ID as it was when Init ran. It stays null if Init never ran, and then
		/// closing leaves the active module unchanged.
		/// </summary>
		private string currentModuleID;
		private string importedModuleID;
		private DBModulePlan plan = null;
		/// <summary>
		/// Each key is passed to ImportItem as the real file name to reuse, and each value is the
		/// item to import.
		/// </summary>
		private Dictionary<string, DBExportItem> importedItems;

		private IContainer components;
		private TableLayoutPanel tlpContent;
		private DBModulesCommanderBrowserControl cItemsBrowser;
		private DBButton cImportAllButton;
		private DBModuleDetailControl cModuleDetail;
		private DBModuleCommanderImportBrowserControl cImportedItemsPlays;
		private ColumnHeader Title;
		private ColumnHeader ModuleID;
		private Panel cButtonsPanel;
		private DBButton cContinueButton;

		#region constructor
		public FormImportPlays()
		{
			InitializeComponent();

			// The detail pane starts empty until something is selected.
			cModuleDetail.FileHeader = null;
			cModuleDetail.Data = null;
		}
		public void Init(DBModulePlan plan, string moduleID, Dictionary<string, DBExportItem> importedItems)
		{
			this.plan = plan;
			this.importedItems = importedItems;

			currentModuleID = DBCurrent.RunTime.ActivModuleID;
			importedModuleID = moduleID;

			// The browsers are initialised only after this switch, so they start under the
			// imported module's ID.
			DBCurrent.RunTime.ActivModuleID = moduleID;

			cItemsBrowser.Init();
            cImportedItemsPlays.Init();

			RefreshImportedItems();

			Translate();
		}
		#endregion
		#region form events
		private void FormImportPlays_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only restores when Init saved a value.
			if(currentModuleID != null)
			{
				DBCurrent.RunTime.ActivModuleID = currentModuleID;
			}
		}
		#endregion
		#region methods
		private void Translate()
		{
			string code = string.Format("Import{0}ForPlan", importedModuleID);
			// The translation code includes the imported module ID, and the plan's name fills {0}
			// of the translated text.
			Text = string.Format(DBControlsWorker.Translate(code), ((DBModuleFileDataBase)plan.ModuleData).Name);
		}
		private void RefreshImportedItems()
		{
			cImportedItemsPlays.RefreshItems(importedItems);
		}
		private void cBrowser_SelectedFileChanged(object sender, DBSelectedFileChangedEventArgs e)
		{
			RefreshDetail(e.FileName);
        }
        private void RefreshDetail(string fileName)
        {
            // Uses whichever module is active, which Init set to the imported one. Data is cleared
            // first, so an empty file name leaves the detail pane blank.
            DBModuleBase sourceModuleBase = DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase;
            sourceModuleBase.ClearData();

            if (!string.IsNullOrEmpty(fileName))
            {
                sourceModuleBase.OpenFile(fileName);
            }

            cModuleDetail.FileHeader = sourceModuleBase.FileHeader;
            cModuleDetail.Data = sourceModuleBase.ModuleFile != null ? sourceModuleBase.ModuleFile.FileData : null;
        }
		private void cImportAllButton_Click(object sender, EventArgs e)
		{
            // ImportItem adds entries to the browser's ActualFileLevel, so nothing happens unless
            // the browser is on a file level.
            if (!cItemsBrowser.IsOnFileLevel)
            {
                return;
            }

			// Each selected item is imported on its own. A null result, from a null item or a
			// cancelled question, keeps the item in the list.
			foreach(ListViewItem item in cImportedItemsPlays.SelectedItems)
			{
                KeyValuePair<string, DBExportItem> kvItem = (KeyValuePair<string, DBExportItem>)item.Tag;
				string fileName = ImportItem(kvItem.Value, kvItem.Key, cItemsBrowser);
                                
                if(fileName != null)
                {
                    cImportedItemsPlays.RemoveItem(item);
                }

                // Checked after each item, so the result becomes OK as soon as the last item has
                // been removed.
                if (cImportedItemsPlays.ItemsCount == 0)
                {
                    this.DialogResult = DialogResult.OK;
                }
			}
		}
        /// <summary>
        /// Saves the export item's module file into the browser's current folder and returns a real
        /// file name, or null for a null item or a cancelled question. An empty realFileName is
        /// replaced by a new one from DBFileSystemManager. An existing entry with the same display
        /// name leads to the overwrite/rename path; otherwise the file is added as a new entry.
        /// </summary>
        public string ImportItem(DBExportItem exportItem, string realFileName, DBModulesCommanderBrowserControl cItemsBrowser)
        {
            if(exportItem != null)
            {
                DBModuleBase module = DBModuleWorker.GetModuleLogic(importedModuleID) as DBModuleBase;
                module.SupportBinary = false;
                // The module works on the result of Clone() rather than on the export item's own
                // file object.
                module.ModuleFile = (DBModuleFile)exportItem.FileData.Clone();

                DBFileSystemLevel actualDirectoryLevel = cItemsBrowser.ActualFileLevel.SubLevels == null ? null : cItemsBrowser.ActualFileLevel.SubLevels[new DBFileKey(module.ModuleFile.FileData.Name)];
                if (actualDirectoryLevel != null)
                {
                    string newFileName;
                    if (!DBControlsWorker.ShowOverwriteRenameQuestion(module.ModuleFile.FileData.Name, cItemsBrowser.ActualFileLevel.SubLevels.ToStringList(), out newFileName))
                    {
                        return null;
                    }

                    // Keeping the same name overwrites: the file is saved under the existing
                    // entry's real file, and the plan's link from realFileName is moved to that
                    // file.
                    if (module.ModuleFile.FileData.Name == newFileName)
                    {
                        string oldLink = module.ModuleFile.ExportLink;
                        // The export link is null only while saving and is set back afterwards on
                        // the module's file object.
                        module.ModuleFile.ExportLink = null;
                        module.SaveFile(actualDirectoryLevel.FileName);
                        module.ModuleFile.ExportLink = oldLink;
                        plan.ModuleData.UpdateItemFileLink(realFileName, actualDirectoryLevel.FileName);
                    }
                    else
                    {
                        // A new name saves the file under realFileName, or a fresh name, and adds
                        // it as a further entry next to the existing one.
                        if (string.IsNullOrEmpty(realFileName))
                        {
                            realFileName = DBFileSystemManager.GetRealFileName();
                        }
                        module.ModuleFile.FileData.Name = newFileName;
                        string oldLink = module.ModuleFile.ExportLink;
                        module.ModuleFile.ExportLink = null;
                        module.SaveFile(realFileName);
                        module.ModuleFile.ExportLink = oldLink;
                        DBFileSystemLevel newLevel = new DBFileSystemLevel(newFileName, realFileName);
                        cItemsBrowser.ActualFileLevel.SubLevels.Add(newLevel);
                    }

                    cItemsBrowser.Refresh();
                    // Returns the real file name of the entry that was found under the item's
                    // original name.
                    return actualDirectoryLevel.FileName;
                }
                else
                {
                    if (string.IsNullOrEmpty(realFileName))
                    {
                        realFileName = DBFileSystemManager.GetRealFileName();
                    }
                    // With no entry of that name, the file is saved without an export link and the
                    // plan gets a new link for module ID, display name and real file.
                    module.ModuleFile.ExportLink = null;
                    module.SaveFile(realFileName);

                    plan.ModuleData.SetItemFileLink(module.ModuleID, module.ModuleFile.FileData.Name, realFileName);

                    DBFileSystemLevel level = new DBFileSystemLevel(module.ModuleFile.FileData.Name, realFileName);
                    // A folder with no entries yet gets its sub-level collection created here.
                    if(cItemsBrowser.ActualFileLevel.SubLevels == null)
                    {
                        cItemsBrowser.ActualFileLevel.SubLevels = new DBFileSystemSubLevels();
                    }
                    cItemsBrowser.ActualFileLevel.SubLevels.Add(level);

                    cItemsBrowser.Refresh();

                    return realFileName;
                }
            }
            return null;
        }
		private void cImportedItemsPlays_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cImportedItemsPlays.SelectedItems.Count > 0)
			{
                // Only the first selected item is shown, and its Tag holds the pair from
                // importedItems.
                KeyValuePair<string, DBExportItem> kvItem = (KeyValuePair<string, DBExportItem>)cImportedItemsPlays.SelectedItems[0].Tag;
                DBExportItem exportItem = (DBExportItem)kvItem.Value;
				
				if(exportItem != null)
				{
					cModuleDetail.FileHeader = exportItem.FileData.FileHeader;
					cModuleDetail.Data = exportItem.FileData != null ? exportItem.FileData.FileData : null;
				}
			}
			else 
			{
				// With nothing selected the detail pane is cleared.
				cModuleDetail.FileHeader = null;
				cModuleDetail.Data = null;
			}
		}
		private void cContinueButton_Click(object sender, EventArgs e)
		{
			// Continue gives OK even if some items were not imported.
			DialogResult = DialogResult.OK;
        }
        #endregion
		#region designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormImportPlays));
			tlpContent = new TableLayoutPanel();
			cImportedItemsPlays = new DBModuleCommanderImportBrowserControl();
			cModuleDetail = new DBModuleDetailControl();
			cItemsBrowser = new DBModulesCommanderBrowserControl();
			cImportAllButton = new DBButton();
			Title = new ColumnHeader();
			ModuleID = new ColumnHeader();
			cButtonsPanel = new Panel();
			cContinueButton = new DBButton();
			tlpContent.SuspendLayout();
			cButtonsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpContent
			// 
			tlpContent.ColumnCount = 8;
			tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
			tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 350F));
			tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
			tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
			tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
			tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
			tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
			tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tlpContent.Controls.Add(cImportedItemsPlays, 5, 1);
			tlpContent.Controls.Add(cModuleDetail, 1, 1);
			tlpContent.Controls.Add(cItemsBrowser, 3, 1);
			tlpContent.Controls.Add(cButtonsPanel, 5, 3);
			tlpContent.Dock = DockStyle.Fill;
			tlpContent.Location = new Point(0, 0);
			tlpContent.Name = "tlpContent";
			tlpContent.RowCount = 5;
			tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
			tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 320F));
			tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
			tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
			tlpContent.Size = new Size(970, 355);
			tlpContent.TabIndex = 0;
			// 
			// cImportedItemsPlays
			// 
			cImportedItemsPlays.Dock = DockStyle.Fill;
			cImportedItemsPlays.Location = new Point(665, 5);
			cImportedItemsPlays.Margin = new Padding(0);
			cImportedItemsPlays.Name = "cImportedItemsPlays";
			cImportedItemsPlays.Size = new Size(300, 320);
			cImportedItemsPlays.TabIndex = 4;
			cImportedItemsPlays.SelectedIndexChanged += new EventHandler(cImportedItemsPlays_SelectedIndexChanged);
			// 
			// cModuleDetail
			// 
			cModuleDetail.Dock = DockStyle.Fill;
			cModuleDetail.Location = new Point(5, 5);
			cModuleDetail.Margin = new Padding(0);
			cModuleDetail.Name = "cModuleDetail";
			cModuleDetail.SelectedPlayIndex = -1;
			cModuleDetail.Size = new Size(350, 320);
			cModuleDetail.TabIndex = 3;
			// 
			// cItemsBrowser
			// 
			cItemsBrowser.CurrentDirectories = (List<string>)resources.GetObject("cItemsBrowser.CurrentDirectories");
			cItemsBrowser.Dock = DockStyle.Fill;
			cItemsBrowser.EnableFileOpening = false;
			cItemsBrowser.Location = new Point(360, 5);
			cItemsBrowser.Margin = new Padding(0);
			cItemsBrowser.Name = "cItemsBrowser";
			cItemsBrowser.Size = new Size(300, 320);
			cItemsBrowser.TabIndex = 0;
			cItemsBrowser.SelectedFileChanged += new EventHandler<DBSelectedFileChangedEventArgs>(cBrowser_SelectedFileChanged);
			// 
			// cImportAllButton
			// 
			cImportAllButton.Location = new Point(0, 0);
			cImportAllButton.Margin = new Padding(0);
			cImportAllButton.Name = "cImportAllButton";
			cImportAllButton.Size = new Size(150, 20);
			cImportAllButton.TabIndex = 2;
			cImportAllButton.Text = "ImportItem";
			cImportAllButton.TextAlign = ContentAlignment.TopLeft;
			cImportAllButton.TextTranslateCode = "ImportItem";
			cImportAllButton.TextTranslated = false;
			cImportAllButton.UseVisualStyleBackColor = true;
			cImportAllButton.Click += new EventHandler(cImportAllButton_Click);
			// 
			// Title
			// 
			Title.Text = "Exported items";
			Title.Width = 218;
			// 
			// ModuleID
			// 
			ModuleID.Text = "ModueID";
			// 
			// cButtonsPanel
			// 
			cButtonsPanel.Controls.Add(cContinueButton);
			cButtonsPanel.Controls.Add(cImportAllButton);
			cButtonsPanel.Dock = DockStyle.Fill;
			cButtonsPanel.Location = new Point(665, 330);
			cButtonsPanel.Margin = new Padding(0);
			cButtonsPanel.Name = "cButtonsPanel";
			cButtonsPanel.Size = new Size(300, 20);
			cButtonsPanel.TabIndex = 5;
			// 
			// cContinueButton
			// 
			cContinueButton.Location = new Point(215, 0);
			cContinueButton.Margin = new Padding(0);
			cContinueButton.Name = "cContinueButton";
			cContinueButton.Size = new Size(85, 20);
			cContinueButton.TabIndex = 2;
			cContinueButton.Text = "Continue";
			cContinueButton.TextTranslateCode = "Continue";
			cContinueButton.TextTranslated = false;
			cContinueButton.UseVisualStyleBackColor = true;
			cContinueButton.Click += new EventHandler(cContinueButton_Click);
			// 
			// FormImportPlays
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(970, 355);
			this.Controls.Add(tlpContent);
			this.Name = "FormImportPlays";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			this.Text = "FormImportPlays";
			FormClosing += new FormClosingEventHandler(FormImportPlays_FormClosing);
			tlpContent.ResumeLayout(false);
			cButtonsPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
