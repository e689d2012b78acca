/*
 * Loads exported module data, from a local zip backup or from the shared FTP store, and copies
 * selected items into the folder open in the module browser. Init fills the module and channel
 * combos. Changing the module writes the global active module ID, then resets the browser, the
 * imported list and the detail pane. Each load replaces importedData and refills the imported
 * list. The import button copies selected items through ImportItem, which for plans first runs the
 * linked-practise dialogs. The module ID captured in Init is restored when the form closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    public partial class FormImportManager : Form
    {
        #region Properties

        /// <summary>
        /// Active module ID read in Init before the module combo is bound, because the combo's
        /// selection handler overwrites DBCurrent.RunTime.ActivModuleID. FormClosing writes it
        /// back; it stays null if Init never ran, and then nothing is restored.
        /// </summary>
        private string currentModuleID;

        /// <summary>
        /// Last loaded export. It is read by RefreshImportedItems and ImportPractises, and
        /// ImportPractises dereferences it without a null check. Both loaders assign a new instance
        /// before reading data into it.
        /// </summary>
        private DBModulesExport importedData;
        public DBModulesExport ImportedData
        {
            get { return importedData; }
            set { importedData = value; }
        }

        #endregion

        public FormImportManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run after construction and before the form is shown; everything here depends on
        /// DBCurrent translator and settings.
        /// </summary>
        public void Init()
        {
            this.Text = DBControlsWorker.Translate("ImportManager");
            currentModuleID = DBCurrent.RunTime.ActivModuleID;

            cImportedItemsList.Init();

            // Keys are module IDs, which reach ActivModuleID through SelectedValue; values are
            // translated titles shown through DisplayMember.
            List<KeyValuePair<string, string>> modulesList = new List<KeyValuePair<string, string>>();
            modulesList.Add(new KeyValuePair<string, string>("Plays", DBCurrent.Translator.SimpleWords["PlaysModuleTitle"]));
            modulesList.Add(new KeyValuePair<string, string>("TextPractises", DBCurrent.Translator.SimpleWords["TextPractisesModuleTitle"]));
            modulesList.Add(new KeyValuePair<string, string>("Plan", DBCurrent.Translator.SimpleWords["PlanModuleTitle"]));
            modulesList.Add(new KeyValuePair<string, string>("PlanDepository", DBCurrent.Translator.SimpleWords["PlanDepositoryModuleTitle"]));
            modulesList.Add(new KeyValuePair<string, string>("Cards", DBCurrent.Translator.SimpleWords["CardsModuleTitle"]));
            modulesList.Add(new KeyValuePair<string, string>("Tactics", DBCurrent.Translator.SimpleWords["TacticsModuleTitle"]));

            cModuleID.DisplayMember = "Value";
            cModuleID.ValueMember = "Key";
            cModuleID.DataSource = modulesList;
            
            // Video and Explorer are not in the list above, so for them the combo keeps whatever
            // entry the binding selected.
            if (currentModuleID != DBCurrent.Settings.Modules.VideoID.Value && currentModuleID != DBCurrent.Settings.Modules.ExplorerID.Value)
            {
                cModuleID.SelectedValue = currentModuleID;
            }

            // The click handler later matches cChannel.Text against "LocalFileSystem", "Ftp" and
            // "Service".
            cChannel.DataSource = DBCurrent.Settings.Modules.ChannelList;
            cChannel.Translate();
        }

        /// <summary>
        /// Also refreshes the module browser, which base.Refresh does not do.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            cItemsBrowser.Refresh();
        }

        /// <summary>
        /// With no export loaded the list keeps its current items. The import button is enabled
        /// only while the list holds at least one item.
        /// </summary>
        private void RefreshImportedItems()
        {
            if (this.ImportedData != null)
            {
                this.cImportedItemsList.RefreshItems(this.ImportedData.ModuleData.ExportItems);
            }
            this.cImportItemButton.Enabled = this.cImportedItemsList.ItemsCount > 0;
        }

        /// <summary>
        /// Uses the active module's logic object as a loader: it clears it, opens the file when a
        /// name is given, and copies header and data to the detail pane. A null or empty name shows
        /// the cleared state, and a null ModuleFile gives null Data. This changes what the active
        /// module has loaded.
        /// </summary>
        private void RefreshDetail(string fileName)
        {
            DBModuleBase module = DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase;

            module.ClearData();
            if (!String.IsNullOrEmpty(fileName))
            {
                module.OpenFile(fileName);
            }
            this.cModuleDetail.FileHeader = module.FileHeader;
            this.cModuleDetail.Data = module.ModuleFile == null ? null : module.ModuleFile.FileData;
        }

        #region Events

        /// <summary>
        /// The ready message appears only after a successful load; the loader reports its own
        /// errors.
        /// </summary>
        private void cOpanImportFileButton_Click(object sender, EventArgs e)
        {
            bool openedSuccessfully = false;

            switch (this.cChannel.Text)
            {
                case "LocalFileSystem":
                    {
                        openedSuccessfully = ImportFromLocalFileSystem();
                        break;
                    }
                case "Ftp":
                    {
                        break;
                    }
                case "Service":
                    {
                        break;
                    }
            }

            if (openedSuccessfully)
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.ItemsReadyToImport.Text);
            }
        }

        /// <summary>
        /// Returns true only when the dialog is confirmed and the zip is both unpacked and read
        /// without an exception.
        /// </summary>
        private bool ImportFromLocalFileSystem()
        {
            bool openedSuccessfully = false;
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "DrllBook backup (*.zip)|*.zip";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The zip is unpacked to an XML file beside it, for example C:\x\backup.zip
                // becomes C:\x\backup_<ticks>.xml; the tick count keeps the name apart from
                // existing files.
                string outFileName = Path.Combine(Path.GetDirectoryName(dlg.FileName), String.Format("{0}_{1}.xml", Path.GetFileNameWithoutExtension(dlg.FileName), DateTime.Now.Ticks));

                try
                {
                    AlbeLor.LogLogic.DBLogWorker.UnZipFile(dlg.FileName, outFileName, null);
                    this.importedData = new DBModulesExport();
                    this.ImportedData.SupportBinary = false;
                    this.ImportedData.UseDepository = false;
                    this.ImportedData.OpenFile(outFileName);
                    RefreshImportedItems();
                    openedSuccessfully = true;
                }
                catch (Exception ex)
                {
                    AlbeLor.LogLogic.DBLogWorker.LogError("Při pokusu importovat soubor došlo k chybě!", ex);
                    DBControlsWorker.ShowErrorMessage(String.Format(DBCurrent.Translator.Errors.ImportError.Text, dlg.FileName), ex);
                }
                finally
                {
                    // Runs on success and on failure, so the unpacked XML never outlives the call;
                    // the existence check covers UnZipFile failing before it writes anything.
                    if (File.Exists(outFileName))
                    {
                        File.Delete(outFileName);
                    }
                }
            }
            return openedSuccessfully;
        }

        /// <summary>
        /// Shows the first selected item in the detail pane. Plan items and an empty selection
        /// clear the pane. An item whose Tag is not a DBExportItem, or has no FileData, leaves the
        /// pane unchanged.
        /// </summary>
        private void cImportedItemsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cImportedItemsList.SelectedItems.Count > 0)
            {
                DBExportItem exportItem = this.cImportedItemsList.SelectedItems[0].Tag as DBExportItem;
                if (exportItem != null && exportItem.FileData != null)
                {
                    // u planu se detail nezobrazuje
                    if (exportItem.FileData.FileHeader.ModuleID == DBCurrent.Settings.Modules.PlanID.Value)
                    {
                        this.cModuleDetail.FileHeader = null;
                        this.cModuleDetail.Data = null;
                        return;
                    }

                    this.cModuleDetail.FileHeader = exportItem.FileData.FileHeader;
                    this.cModuleDetail.Data = exportItem.FileData.FileData;
                }
            }
            else
            {
                this.cModuleDetail.FileHeader = null;
                this.cModuleDetail.Data = null;
            }
        }

        private void cItemsBrowser_SelectedFileChanged(object sender, DBSelectedFileChangedEventArgs e)
        {
            RefreshDetail(e.FileName);
        }

        /// <summary>
        /// Acts only when the browser is at file level. From the selection it skips items carrying
        /// an ExportLink, which are offered through their plan's practise dialogs, and items of any
        /// module other than the active one.
        /// </summary>
        private void cImportItemButton_Click(object sender, EventArgs e)
        {
            
            if (this.cItemsBrowser.IsOnFileLevel == false)
            {
                return;
            }

            foreach (ListViewItem item in this.cImportedItemsList.SelectedItems)
            {
                DBExportItem exportItem = item.Tag as DBExportItem;

                // pro aktivni zobrazeni neni dovoleno aby data byla napojena na exportni retezec
                if (string.IsNullOrEmpty(exportItem.FileData.ExportLink) == false)
                {
                    continue;
                }

                // importovat je mozne pouze udaje patric do sdruzenych modulu
                if (exportItem.ModuleID != DBCurrent.RunTime.ActivModuleID)
                {
                    continue;
                }
                ImportItem(exportItem, this.cItemsBrowser);
            }

            this.cImportedItemsList.Focus();
        }

        /// <summary>
        /// Works on a Clone of the item's file data inside a fresh logic object for the item's
        /// module. If a file of the same name already exists in the current level, the user must
        /// choose overwrite or rename. Otherwise the item is saved to a new storage path and added
        /// to the level.
        /// </summary>
        private void ImportItem(DBExportItem exportItem, DBModulesCommanderBrowserControl cItemsBrowser)
        {
            if (exportItem != null)
            {
                DBModuleBase importModule = DBModuleWorker.GetModuleLogic(exportItem.ModuleID) as DBModuleBase;
                importModule.SupportBinary = false;
                importModule.ModuleFile = (DBModuleFile)exportItem.FileData.Clone();

                // The null branch below handles a name that is not yet in the current folder.
                DBFileSystemLevel actualFile = cItemsBrowser.ActualFileLevel.SubLevels[new DBFileKey(importModule.ModuleFile.FileData.Name)];
                bool imported = false;

                if (actualFile != null)
                {
                    string newModuleFileName;
                    if (DBControlsWorker.ShowOverwriteRenameQuestion(importModule.ModuleFile.FileData.Name, cItemsBrowser.ActualFileLevel.SubLevels.ToStringList(), out newModuleFileName))
                    {
                        // A plan is saved only after ImportPractises succeeds for its linked
                        // practises. If the question or either practise dialog is cancelled,
                        // nothing is saved and imported stays false.
                        if (!(importModule is DBModulePlan) || (importModule is DBModulePlan && ImportPractises(importModule)))
                        {
                            // Keeping the same name means overwrite: the save goes to the existing
                            // entry's FileName. A new name creates a level with a null path, saves
                            // to its FileName and adds it to the folder.
                            if (importModule.ModuleFile.FileData.Name == newModuleFileName)
                            {
                                importModule.AfterImport();
                                importModule.SaveFile(actualFile.FileName);
                            }
                            else
                            {
                                importModule.ModuleFile.FileData.Name = newModuleFileName;
                                DBFileSystemLevel newFile = new DBFileSystemLevel(newModuleFileName, null);
                                importModule.AfterImport();
                                importModule.SaveFile(newFile.FileName);
                                cItemsBrowser.ActualFileLevel.SubLevels.Add(newFile);
                            }
                            imported = true;
                            cItemsBrowser.Refresh();
                        }
                    }
                }
                else
                {
                    // A new storage path is taken before the plan check, and the level is created
                    // with the display name and that path.
                    string newFilePath = DBFileSystemManager.GetRealFileName();
                    if (!(importModule is DBModulePlan) || (importModule is DBModulePlan && ImportPractises(importModule)))
                    {
                        importModule.AfterImport();
                        importModule.SaveFile(newFilePath);
                        imported = true;
                        DBFileSystemLevel newFile = new DBFileSystemLevel(importModule.ModuleFile.FileData.Name, newFilePath);
                        cItemsBrowser.ActualFileLevel.SubLevels.Add(newFile);
                        cItemsBrowser.Refresh();
                    }
                }

                // pokud je to planovy depozitar, je treba mu prirazit druzstvo, do kterého je nakonec importovan
                switch (exportItem.ModuleID)
                {
                    // A depository plan takes the current level key as its team; for example,
                    // importing while browsing team level "U12" sets Team to "U12".
                    // ForceDataChanged marks the data dirty so the second SaveFile writes it. This
                    // happens only when the import actually saved the item.
                    case "PlanDepository":
                        {
                            DBModulePlanDepository moduleDepository = importModule as DBModulePlanDepository;
                            if (imported && moduleDepository.ModuleData.PlanHeader != null)
                            {
                                string teamName = cItemsBrowser.ActualFileLevel.LevelKey;
                                moduleDepository.ModuleData.PlanHeader.Team = teamName;
                                moduleDepository.ModuleData.ForceDataChanged();
                                moduleDepository.SaveFile();
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Collects the loaded export items linked to the plan's ExportSuperLink, split into Plays
        /// and TextPractises. Each group that is not empty gets its own dialog, plays first.
        /// Cancelling the first returns false before the second is shown, and with no linked items
        /// the method returns true without any dialog.
        /// </summary>
        private bool ImportPractises(DBModuleBase module)
        {
            Dictionary<string, DBExportItem> plays = this.ImportedData.ModuleData.ExportItems.GetItemsWithExportLink(module as DBModulePlan, module.ModuleFile.ExportSuperLink, DBCurrent.Settings.Modules.PlaysID.Value);
            Dictionary<string, DBExportItem> textPractises = this.ImportedData.ModuleData.ExportItems.GetItemsWithExportLink(module as DBModulePlan, module.ModuleFile.ExportSuperLink, DBCurrent.Settings.Modules.TextPractisesID.Value);
            if (plays.Count > 0)
            {
                if (ImportPractises(module, DBCurrent.Settings.Modules.PlaysID.Value, plays) == false)
                {
                    return false;
                }
            }
            if (textPractises.Count > 0)
            {
                if (ImportPractises(module, DBCurrent.Settings.Modules.TextPractisesID.Value, textPractises) == false)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only OK counts as success; the dialog is disposed in finally whatever the result.
        /// </summary>
        private bool ImportPractises(DBModuleBase module, string moduleID, Dictionary<string, DBExportItem> items)
        {
            FormImportPlays dlg = new FormImportPlays();
            dlg.Init((DBModulePlan)module, moduleID, items);

            try
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                dlg.Dispose();
            }
        }

        /// <summary>
        /// The global module ID is set first, then the browser and imported list are
        /// re-initialised. The list is refilled from the loaded export, and RefreshDetail(null)
        /// clears the detail pane using the newly active module's logic.
        /// </summary>
        private void cModuleID_SelectedIndexChanged(object sender, EventArgs e)
        {
            DBCurrent.RunTime.ActivModuleID = this.cModuleID.SelectedValue.ToString();
            cItemsBrowser.Init();
            this.cImportedItemsList.Init();
            RefreshImportedItems();

            RefreshDetail(null);
        }

        /// <summary>
        /// Restores the module that was active when Init ran, so switching modules in this form
        /// does not last after it closes.
        /// </summary>
        private void FormImportManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (currentModuleID != null)
            {
                DBCurrent.RunTime.ActivModuleID = currentModuleID;
            }
        }

        private void cCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Needs a group name and a password before it contacts FTP. The password prompt starts
        /// with the stored value, and its result is written back into local settings.
        /// </summary>
        private void cOpenSharedDataButton_Click(object sender, EventArgs e)
        {
            if(String.IsNullOrEmpty(DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Name))
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UserGroupsDataNotSetForDataShare.Text);
                return;
            }

                DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password = DBControlsWorker.GetTextDialog(
                    "Password",
                    DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password,
                    DBTextValidationType.FtpFileName);

                if(String.IsNullOrEmpty(DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password))
                {
                    DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UserGroupsDataNotSetForDataShare.Text);
                    return;
                }

            List<string> fileNames = new List<string>();
            // Only files whose name parses into sharing parameters and whose password matches the
            // entered one are offered; names that fail to parse are dropped.
            foreach (string file in NetLogic.DBFtpWorker.GetFileList(DBCurrent.Settings.FtpSettings.DataShare, "", false, 5)) 
            {
                DateTime created; string password, group, team;
                if(DBUserGroupsSettings.TryDigoutSharedDataParams(file, out created, out password, out group, out team))
                {
                    if(DBCurrent.LocalSettings.UserGroupsSettings.DataSharingSettings.Password == password)
                    {
                        fileNames.Add(file);
                    }
                }
            }

            FormImportSharedData dlg = new FormImportSharedData();
            dlg.Init(fileNames);
            if (dlg.ShowDialog() == DialogResult.OK && !String.IsNullOrEmpty(dlg.SelectedFile))
            {
                try
                {
                    // The selected file is streamed from FTP and deserialised straight into
                    // ModuleFile, with no temporary file on disk.
                    Stream stream = AlbeLor.NetLogic.DBFtpWorker.DownloadFileStream(DBCurrent.Settings.FtpSettings.DataShare, dlg.SelectedFile);
                    this.importedData = new DBModulesExport();
                    this.ImportedData.SupportBinary = false;
                    this.ImportedData.UseDepository = false;
                    DBCurrent.RunTime.IsOpening = true; // pokud se tady nepredhodi, chci to deserializovat jako key ale ono je to jako text
                    this.ImportedData.ModuleFile = (DBModuleFile)AlbeLor.XmlLogic.DBXmlWorker.DeserializeFromXmlStream(stream, typeof(DBModuleFile));
                    DBCurrent.RunTime.IsOpening = false;
                    RefreshImportedItems();
                    
                }
                catch (Exception ex)
                {
                    // Resets IsOpening on failure as well, so a failed deserialisation does not
                    // leave the flag set for the rest of the application.
                    DBCurrent.RunTime.IsOpening = false;
                    AlbeLor.LogLogic.DBLogWorker.LogError("Při pokusu importovat soubor z FTP došlo k chybě!", ex);
                    // The error text shows the readable name derived from the FTP file name, not
                    // the raw name.
                    DBControlsWorker.ShowErrorMessage(String.Format(DBCurrent.Translator.Errors.ImportError.Text, DBUserGroupsSettings.DigoutSharedDataFileName(dlg.SelectedFile)), ex);
                }
            }
        }
        #endregion      
    }
}
