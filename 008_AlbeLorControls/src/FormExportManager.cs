/*
 * Collects files from the modules' browsers into one export package and then writes that package
 * to a zip file or uploads it to the data-share FTP location. Init must run after construction: it
 * fills the module and channel choices and records the active module. Picking a module changes the
 * global active module and reloads the browser. Adding items and showing details both reuse that
 * module's shared logic object, which is cleared and reloaded on every use. The Add, Remove,
 * Export and Share buttons all edit or send exportedData. Closing the form puts back the module
 * that was active when Init ran.
 */
using AlbeLor.Global;
using AlbeLor.Modules;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using AlbeLor.LogLogic;
using AlbeLor.NetLogic;
using AlbeLor.XmlLogic;

namespace AlbeLor.Controls
{
    public partial class FormExportManager : Form
    {
        /// <summary>
        /// Active module ID captured in Init; the closing handler writes it back, because choosing
        /// a module in this form changes the global setting.
        /// </summary>
        private string currentModuleID;
        /// <summary>
        /// Stays null until the caller assigns a package or the first item is added, which creates
        /// an empty one.
        /// </summary>
        private AlbeLor.Modules.DBModulesExport exportedData;

        public AlbeLor.Modules.DBModulesExport ExportedData
        {
            get { return exportedData; }
            set { exportedData = value; }
        }

        public FormExportManager()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Callers run this before showing the form. It translates the captions, binds the six
        /// module choices as Key/Value pairs, and binds the channel list.
        /// </summary>
        public void Init()
        {
            this.Text = DBControlsWorker.Translate("ExportManager");
            currentModuleID = DBCurrent.RunTime.ActivModuleID;
            this.cExportedItemsList.Columns[0].Text = DBCurrent.Translator.SimpleWords.ExportedItems;
            this.cExportedItemsList.Columns[1].Text = DBCurrent.Translator.SimpleWords.Module;
            List<KeyValuePair<string, string>> valuePairList = new List<KeyValuePair<string, string>>();
            valuePairList.Add(new KeyValuePair<string, string>("Plays", DBCurrent.Translator.SimpleWords["PlaysModuleTitle"]));
            valuePairList.Add(new KeyValuePair<string, string>("TextPractises", DBCurrent.Translator.SimpleWords["TextPractisesModuleTitle"]));
            valuePairList.Add(new KeyValuePair<string, string>("Plan", DBCurrent.Translator.SimpleWords["PlanModuleTitle"]));
            valuePairList.Add(new KeyValuePair<string, string>("PlanDepository", DBCurrent.Translator.SimpleWords["PlanDepositoryModuleTitle"]));
            valuePairList.Add(new KeyValuePair<string, string>("Cards", DBCurrent.Translator.SimpleWords["CardsModuleTitle"]));
            valuePairList.Add(new KeyValuePair<string, string>("Tactics", DBCurrent.Translator.SimpleWords["TacticsModuleTitle"]));
            cModuleID.DisplayMember = "Value";
            cModuleID.ValueMember = "Key";
            cModuleID.DataSource = valuePairList;
            // Video and Explorer are not among the six choices, so for those modules the combo
            // keeps its default selection. Changing the selection here runs
            // cModuleID_SelectedIndexChanged.
            if ((currentModuleID != DBCurrent.Settings.Modules.VideoID.Value) && (currentModuleID != DBCurrent.Settings.Modules.ExplorerID.Value))
            {
                cModuleID.SelectedValue = currentModuleID;
            }
            cChannel.DataSource = DBCurrent.Settings.Modules.ChannelList;
            cChannel.Translate();
        }

        /// <summary>
        /// Also refreshes the browser, which Form.Refresh alone would not reload.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            cItemsBrowser.Refresh();
        }

        private void cItemsBrowser_SelectedFileChanged(object sender, DBSelectedFileChangedEventArgs e)
        {
            RefreshDetail(e.FileName);
        }

        /// <summary>
        /// Uses the active module's shared logic object: it clears it, opens the file if a name is
        /// given, and shows its header and data. A null or empty name leaves the detail view
        /// showing the cleared state.
        /// </summary>
        private void RefreshDetail(string fileName)
        {
            DBModuleBase moduleLogic = DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase;
            moduleLogic.ClearData();
            if (!string.IsNullOrEmpty(fileName))
            {
                moduleLogic.OpenFile(fileName);
            }
            cModuleDetail.FileHeader = moduleLogic.FileHeader;
            cModuleDetail.Data = moduleLogic.ModuleFile != null ? moduleLogic.ModuleFile.FileData : null;
        }

        /// <summary>
        /// Rebuilds the list from scratch. Each row's Tag holds its DBExportItem so that Remove and
        /// selection can reach it.
        /// </summary>
        private void RefreshExportedItems()
        {
            cExportedItemsList.Items.Clear();
            if (ExportedData != null)
            {
                foreach (DBExportItem exportItem in ExportedData.ModuleData.ExportItems)
                {
                    ListViewItem listViewItem = new ListViewItem(new string[]
                    {
                        exportItem.FileData.FileData.Name,
                        DBControlsWorker.TranslateModuleTitle(exportItem.ModuleID)
                    });
                    listViewItem.Tag = exportItem;
                    // Plays and TextPractises items with an ExportLink are shown indented and in
                    // dark green, marking them as linked entries rather than ones chosen directly.
                    if (((exportItem.ModuleID == DBCurrent.Settings.Modules.PlaysID.Value) || (exportItem.ModuleID == DBCurrent.Settings.Modules.TextPractisesID.Value)) &&(!string.IsNullOrEmpty(exportItem.FileData.ExportLink)))
                    {
                        listViewItem.ForeColor = Color.DarkGreen;
                        listViewItem.Text = "   " + listViewItem.Text;
                    }
                    cExportedItemsList.Items.Add(listViewItem);
                }
            }
            // Export, Share and Remove are enabled only when the list has rows. The list has rows
            // only when ExportedData is non-null, so the export and share paths can rely on it.
            cExportFileButton.Enabled = cExportedItemsList.Items.Count > 0;
            cShareButton.Enabled = cExportedItemsList.Items.Count > 0;
            cRemoveExportedItemButton.Enabled = cExportedItemsList.Items.Count > 0;
        }

        private void cExportItemButton_Click(object sender, EventArgs e)
        {
            // Items can only be added when a file, not a folder, is selected.
            if (!cItemsBrowser.IsOnFileLevel)
            {
                return;
            }
            if (exportedData == null)
            {
                // Creates the package on first use, with binary support and the depository turned
                // off.
                exportedData = new DBModulesExport();
                this.ExportedData.CreateData("");
                this.ExportedData.SupportBinary = false;
                this.ExportedData.UseDepository = false;
            }
            foreach (ListViewItem listViewItem in cItemsBrowser.InnerListView.SelectedItems)
            {
                DBModuleBase moduleLogic = GetModuleLogic(listViewItem);
                // A selected item that loads no data ends the whole loop, so the items after it
                // are not added.
                if (!moduleLogic.HasData)
                {
                    return;
                }
                // A duplicate check on the active module ID and file stops the same file from
                // being added twice; the user is told instead.
                if (!exportedData.ModuleData.ExportItems.ContainsExportItem(DBCurrent.RunTime.ActivModuleID, moduleLogic.ModuleFile))
                {
                    exportedData.ModuleData.ExportItems.AddExportItem(DBCurrent.RunTime.ActivModuleID, moduleLogic);
                }
                else
                {
                    DBControlsWorker.ShowMessage(string.Format(DBCurrent.Translator.Messages.ItemAlreadyExists.Text, moduleLogic.ModuleFile.FileData.Name));
                }
                RefreshExportedItems();
            }
            cItemsBrowser.Focus();
        }

        /// <summary>
        /// Resolves a browser row to its file name, first by the trimmed text and then by the exact
        /// text. It loads that file into the shared module logic and records the browser's current
        /// directories as its original categories. If neither lookup finds a name, the logic is
        /// returned cleared.
        /// </summary>
        private DBModuleBase GetModuleLogic(ListViewItem selectedItem)
        {
            DBModuleBase moduleLogic = DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase;
            moduleLogic.ClearData();
            string filename = cItemsBrowser.ActualFileLevel[selectedItem.Text.Trim(), DBFileSystemValue.FileName];
            if (string.IsNullOrEmpty(filename))
            {
                filename = cItemsBrowser.ActualFileLevel[selectedItem.Text, DBFileSystemValue.FileName];
            }
            if (!string.IsNullOrEmpty(filename))
            {
                moduleLogic.OpenFile(filename);
                moduleLogic.ModuleFile.FileData.OriginalCategories.Clear();
                moduleLogic.ModuleFile.FileData.OriginalCategories.AddRange(cItemsBrowser.CurrentDirectories);
            }
            return moduleLogic;
        }

        /// <summary>
        /// Removing a plan also removes every item whose ExportLink matches the plan's
        /// ExportSuperLink. A linked item itself, one with a non-empty ExportLink, is never removed
        /// directly; it goes only with its plan.
        /// </summary>
        private void cRemoveExportedItemButton_Click(object sender, EventArgs e)
        {
            if (ExportedData != null)
            {
                foreach (object current in cExportedItemsList.SelectedItems)
                {
                    DBExportItem dBExportItem = (current as ListViewItem).Tag as DBExportItem;
                    if (dBExportItem.ModuleID == DBCurrent.Settings.Modules.PlanID.Value)
                    {
                        DBModulePlan dBModulePlan = new DBModulePlan();
                        dBModulePlan.ModuleFile = dBExportItem.FileData;
                        dBModulePlan.ModuleData.GetLinksFileName();
                        foreach (DBExportItem current2 in ExportedData.ModuleData.ExportItems.GetItemsWithExportLink(dBModulePlan.ModuleFile.ExportSuperLink))
                        {
                            exportedData.ModuleData.ExportItems.Remove(current2);
                        }
                    }
                    if (string.IsNullOrEmpty(dBExportItem.FileData.ExportLink))
                    {
                        exportedData.ModuleData.ExportItems.Remove(dBExportItem);
                        RefreshExportedItems();
                    }
                }
            }
        }

        /// <summary>
        /// Counts the plans in the package whose linked file names include playsLink. For example,
        /// two plans that both list it give 2.
        /// </summary>
        private int GetPlaysLinkCount(string playsLink)
        {
            int num = 0;
            foreach (DBExportItem current in ExportedData.ModuleData.ExportItems)
            {
                if (current.ModuleID == DBCurrent.Settings.Modules.PlanID.Value)
                {
                    DBModulePlan dBModulePlan = new DBModulePlan();
                    dBModulePlan.ModuleFile = current.FileData;
                    var dBExportPlans = dBModulePlan.ModuleData.GetLinksFileName();
                    if (dBExportPlans.Contains(playsLink))
                    {
                        num++;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Shows the first selected row's data in the detail view and clears the view when nothing
        /// is selected.
        /// </summary>
        private void cExportedItemsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cExportedItemsList.SelectedItems.Count > 0)
            {
                DBExportItem dBExportItem = cExportedItemsList.SelectedItems[0].Tag as DBExportItem;
                if (dBExportItem != null)
                {
                    cModuleDetail.FileHeader = dBExportItem.FileData.FileHeader;
                    cModuleDetail.Data = dBExportItem.FileData != null ? dBExportItem.FileData.FileData : null;
                    return;
                }
            }
            else
            {
                cModuleDetail.FileHeader = null;
                cModuleDetail.Data = null;
            }
        }

        /// <summary>
        /// Switches the global active module and reloads the browser, exported list and detail view
        /// so they match it.
        /// </summary>
        private void cModuleID_SelectedIndexChanged(object sender, EventArgs e)
        {
            DBCurrent.RunTime.ActivModuleID = cModuleID.SelectedValue.ToString();
            cItemsBrowser.Init();
            RefreshExportedItems();
            RefreshDetail(null);
        }

        private void FormExportManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (currentModuleID != null)
            {
                DBCurrent.RunTime.ActivModuleID = currentModuleID;
            }
        }

        /// <summary>
        /// Dispatches on the channel's displayed text. Only the LocalFileSystem case sets isOk, so
        /// the success message follows only that path.
        /// </summary>
        private void cOpanExportFileButton_Click(object sender, EventArgs e)
        {
            bool isOk = false;
            switch (this.cChannel.Text)
            {
                case "LocalFileSystem":
                    isOk = ExportToLocalFileSystem();
                    break;
                case "Ftp":
                    break;

                case "Service":
                    break;
            }

            if (isOk)
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.ExportSuccessFul.Text);
            }
        }

        /// <summary>
        /// Saves the package as a temporary XML file, zips it to the chosen path, and deletes the
        /// XML in finally whether or not the zip succeeded. Cancelling the dialog returns false
        /// with no message.
        /// </summary>
        private bool ExportToLocalFileSystem()
        {
            bool result = false;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "DrllBook backup (*.zip)|*.zip";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // For a chosen path dir\backup.zip, the temporary file is dir\backup_<ticks>.xml;
                // the tick count keeps repeated exports from reusing an older name.
                string fileName = Path.Combine(Path.GetDirectoryName(saveFileDialog.FileName), string.Format("{0}_{1}.xml", Path.GetFileNameWithoutExtension(saveFileDialog.FileName), DateTime.Now.Ticks));
                try
                {
                    this.ExportedData.SaveFile(fileName);
                    DBLogWorker.ZipFile(fileName, saveFileDialog.FileName);
                    result = true;
                }
                catch (Exception exception)
                {
                    DBLogWorker.LogError("Při pokusu exportovat soubor došlo k chybì!", exception);
                    DBControlsWorker.ShowErrorMessage(string.Format(DBCurrent.Translator.Errors.ExportError.Text, saveFileDialog.FileName), exception);
                }
                finally
                {
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                }
            }
            return result;
        }

        private void cCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cShareButton_Click(object sender, EventArgs e)
        {
            this.ExportToFtp();
        }

        /// <summary>
        /// Uploads the serialized package file to the data-share FTP location. Any missing or empty
        /// input shows a message and stops before the upload.
        /// </summary>
        private void ExportToFtp()
        {
            if (String.IsNullOrEmpty(DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Name))
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UserGroupsDataNotSetForDataShare.Text);
                return;
            }
            // The stored password is offered as the default, and whatever the user enters, even an
            // empty value, is saved back into the local settings.
            DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password = DBControlsWorker.GetTextDialog("Password",DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password,DBTextValidationType.FtpFileName);
            if (string.IsNullOrEmpty(DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password))
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UserGroupsDataNotSetForDataShare.Text);
                return;
            }
            string textDialog = DBControlsWorker.GetTextDialog("FileName", DBTextValidationType.FtpFileName);
            if (string.IsNullOrEmpty(textDialog))
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UserGroupsDataNotSetForDataShare.Text);
                return;
            }
            // The remote file name is derived from the password, the group name and the name the
            // user entered.
            string sharedDataFileName = DBUserGroupsSettings.GetSharedDataFileName(DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password, DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Name, textDialog);
            try
            {
                // IsSaving marks the upload as in progress. The finally block clears it again, so
                // a failed upload cannot leave it set.
                DBCurrent.RunTime.IsSaving = true;
                DBFtpWorker.UploadFile(DBCurrent.Settings.FtpSettings.DataShare, DBXmlWorker.SerializeToXmlStream(this.ExportedData.ModuleFile), sharedDataFileName);
                DBCurrent.RunTime.IsSaving = false;
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.ExportSuccessFul.Text);
            }
            catch (Exception exception)
            {
                DBLogWorker.LogError("Při pokusu exportovat soubor na FTP došlo k chybì!", exception);
                DBControlsWorker.ShowErrorMessage(string.Format(DBCurrent.Translator.Errors.ExportError.Text, textDialog), exception);
            }
            finally
            {
                DBCurrent.RunTime.IsSaving = false;
            }
        }

        private void cExportedItemsList_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A with Control as the only modifier selects every row; Ctrl+Shift+A does
            // nothing here.
            if ((e.KeyCode == Keys.A) && (e.Modifiers == Keys.Control))
            {
                this.cExportedItemsList.SelectedItems.Clear();
                foreach (ListViewItem viewItem in this.cExportedItemsList.Items)
                {
                    viewItem.Selected = true;
                }
            }
        }

        private void cExportedItemsList_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
