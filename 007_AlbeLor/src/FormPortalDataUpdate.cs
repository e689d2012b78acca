/*
 * Runs a dialog that moves module data between the local file-system tree and a portal chosen by
 * role, using the licence service and FTP. On load it fetches the user's portal roles. Picking a
 * role fetches that portal's file-system manager into a shared field and rebuilds the module list.
 * Picking a module fills two grids of sub-level keys, local on the left and portal on the right.
 * Upload packs the checked local levels plus all playground drawings into an export, writes it to
 * FTP as XML and reports the file prefix to the service. Download asks the service for the checked
 * portal categories and writes each returned file into the local tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using AlbeLor.Controls;
using AlbeLor.Global;
using AlbeLor.LogLogic;
using AlbeLor.Modules;
using AlbeLor.NetLogic;
using AlbeLor.LicenceService;
using AlbeLor.ServicesBase;
using AlbeLor.XmlLogic;

namespace AlbeLor
{
    public partial class FormPortalDataUpdate : Form
    {
        /// <summary>
        /// Holds the portal tree for the selected role. It is set on a role change, after an upload
        /// and at the start of a download. It is null when the fetch failed, which leaves the
        /// module list unbuilt and the portal grid empty.
        /// </summary>
        private DBFileSystemManager currentPortalFileSystemManager;

        public FormPortalDataUpdate()
        {
            InitializeComponent();
        }

        private void FormPortalDataUpdate_Load(object sender, EventArgs e)
        {
            // A null result leaves the role combo unbound, so no role is selected and no module or
            // item lists are filled.
            DBPortalRoleCollection roles = GetPortalRoles();

            if (roles != null)
            {
                // Binding the roles normally selects the first one, which raises
                // cPortalRoles_SelectedIndexChanged and loads that portal's tree.
                this.cPortalRoles.DataSource = roles;
            }

        }

        public DBPortalRoleCollection GetPortalRoles()
        {
            try
            {
                string userID = DBCurrent.LocalSettings.UserID.Value;

                // Without a user ID the method returns null after the message but does not set
                // DialogResult, so the dialog stays open and empty.
                if (string.IsNullOrEmpty(userID))
                {
                    DBControlsWorker.ShowMessage("#T Tato služba je jen pro " +
                        "držitele licence!");
                    return null;
                }
              
                var lService = FormMain.GetLicenceService();
                string portalRoles = lService.GetPortalRoles(userID);

              if (string.IsNullOrEmpty(portalRoles))
                {
                    DBControlsWorker.ShowMessage(string.Format("{0} {1}", 
DBCurrent.Translator.Messages.CannotAccessPortal, 
DBCurrent.Translator.Messages.DontOwnAccessRules));
                    // Aborting here closes the dialog when it is shown modally, because the user
                    // has no portal access rules.
                    this.DialogResult = DialogResult.Abort;

                    return null;
                }

              DBPortalRoleCollection result = new DBPortalRoleCollection(portalRoles);
                return result;
            }
            catch (Exception ex)
            {
                DBLogWorker.LogError(string.Format("Doslo k chybe pri pokusu zavolat DBLicenceApplication.ApplyForUserLicence"), ex);
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.UserAccountServiceError.Text);
                // Any failure from the service call or from parsing the role string ends here and
                // also aborts the dialog.
                this.DialogResult = DialogResult.Abort;
                return null;
            }

        }


        /// <summary>
        /// Fetches the serialized portal tree for the role by its name and rebuilds it with
        /// FromBytes. Any failure, including a null role, is logged and shown, and the method
        /// returns null.
        /// </summary>
        private DBFileSystemManager GetPortalFileSystemManager(DBPortalRole role)
        {
            try
            {
                var lService = FormMain.GetLicenceService();
                byte[] result =
                    lService.GetPortalFileSystemManager(role.Name.ToString());
                DBFileSystemManager fsManager =
                    DBFileSystemManager.FromBytes(result);
                return fsManager;
            }
            catch (Exception ex)
            {
                DBLogWorker.LogError(string.Format("Doslo k chybe pri pokusu zavolat DBLicenceApplication.GetPortalFileSystemManager"), ex);
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.UserAccountServiceError.Text);
                return null;
            }

        }

        private void cPortalRoles_SelectedIndexChanged(object sender, EventArgs e)
        {
            DBPortalRole role = this.cPortalRoles.SelectedItem as DBPortalRole;
            DBFileSystemManager fsManager = GetPortalFileSystemManager(role);
            // The result is stored even when it is null, so a failed fetch clears the previous
            // role's tree.
            this.currentPortalFileSystemManager = fsManager;
            RefreshModules();
        }

        private void RefreshModules()
        {
            // The index is kept so the same module position stays selected after the list is
            // rebuilt for another role.
            int currentIndex = this.cModules.SelectedIndex;

            // If the role's tree could not be fetched, the old module list stays in place.
            if (this.currentPortalFileSystemManager != null)
            {
                DataTable table = new DataTable();
                table.Columns.Add("Value");
                table.Columns.Add("TranslatedText");
                // The Level column holds the local level object, and RefreshLocalItems,
                // RefreshPortalItems and both button handlers read it back. Value and
                // TranslatedText match the combo's ValueMember and DisplayMember.
                table.Columns.Add("Level", typeof(DBFileSystemLevel));

                foreach (string moduleID in DBCurrent.RunTime.PortalEnabledModuleIDs)
                {
                    // The title is looked up by module ID plus a fixed suffix; for example, ID "X"
                    // reads the word under "XModuleTitle".
                    string key = string.Format("{0}ModuleTitle", moduleID);

                    table.Rows.Add(moduleID, DBCurrent.Translator.SimpleWords[key], DBCurrent.FileSystemManager.ModuleLevels[moduleID]);
                }

                this.cModules.DataSource = table;
            }

            // Restoring the index can raise cModules_SelectedIndexChanged, which reloads both
            // grids.
            this.cModules.SelectedIndex = currentIndex;
        }

        private void RefreshLocalItems()
        {
            DataRowView moduleRow = this.cModules.SelectedItem as DataRowView;

            if (moduleRow != null)
            {
                DBFileSystemLevel moduleLevel0 = moduleRow["Level"] as DBFileSystemLevel;
                // The key from the bound row is looked up again in the local manager, so the grid
                // reflects that manager's current entry for the module.
                DBFileSystemLevel moduleLevel = DBCurrent.FileSystemManager.ModuleLevels[moduleLevel0.LevelKey];
                this.RefreshItems(moduleLevel, this.cLocalItems);
            }
            else
            {
                this.RefreshItems(null, this.cLocalItems);
            }
        }

        private void RefreshPortalItems()
        {
            DataRowView moduleRow = this.cModules.SelectedItem as DataRowView;

            if (moduleRow != null)
            {

                DBFileSystemLevel moduleLevel0 = moduleRow["Level"] as DBFileSystemLevel;
                // The same module key is resolved in the portal tree. With no portal tree, null is
                // passed and the grid is just cleared.
                DBFileSystemLevel moduleLevel = this.currentPortalFileSystemManager == null ? null : this.currentPortalFileSystemManager.ModuleLevels[moduleLevel0.LevelKey];
                this.RefreshItems(moduleLevel, this.cPortalItems);
            }
            else
            {
                this.RefreshItems(null, this.cPortalItems);
            }
        }

        /// <summary>
        /// Rebuilds a grid from scratch with one unchecked row per direct sub-level, holding its
        /// key. The upload and download handlers later read these keys back by column name.
        /// </summary>
        private void RefreshItems(DBFileSystemLevel moduleLevel, DataGridView grid)
        {
            grid.Rows.Clear();

            if ((moduleLevel != null) && (moduleLevel.SubLevels != null))
            {
                foreach (DBFileSystemLevel level in moduleLevel.SubLevels)
                {
                    // The two values fill the checkbox column and the category column in that
                    // order.
                    grid.Rows.Add(false, level.LevelKey);
                }
            }
        }

        private void cModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshUpdateItems();
        }

        private void RefreshUpdateItems()
        {
            RefreshLocalItems();
            RefreshPortalItems();
        }

        private void cUploadButton_Click(object sender, EventArgs e)
        {
            DBPortalRole role = this.cPortalRoles.SelectedItem as DBPortalRole;
            DataRowView moduleRow = this.cModules.SelectedItem as DataRowView;

            if (moduleRow != null)
            {
                DBFileSystemLevel moduleLevel0 = moduleRow["Level"] as DBFileSystemLevel;
                // Checked items are resolved against the current local level for the module key,
                // not against the object stored in the combo row.
                DBFileSystemLevel moduleLevel = DBCurrent.FileSystemManager.ModuleLevels[moduleLevel0.LevelKey];
                DBModulesExport exportModule = new DBModulesExport();
                exportModule.CreateData("PortalUpdate");

                foreach (DataGridViewRow row in this.cLocalItems.Rows)
                {
                    // Every row was added with a bool, so this cast expects the checkbox cell to
                    // still hold a bool.
                    bool isChecked = (bool)row.Cells["CheckBox"].Value;

                    if (isChecked)
                    {
                        string itemName = (string)row.Cells["UpdateItem"].Value;
                        DBFileSystemLevel level =
                            moduleLevel[itemName];
                        // Each checked level is added under the module's key, which tells the
                        // receiving side which module it belongs to.
                        exportModule.ModuleData.ExportItems.AddLevel(moduleLevel.LevelKey, level);
                    }
                }

                // The count is checked before the playground drawings are added, so drawings alone
                // never trigger an upload.
                if (exportModule.ModuleData.ExportItems.Count == 0)
                {
                    DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.ChosenItemsEmpty.Text);
                    return;
                }
                
                AddPlayGrounds(exportModule);

                if (DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.PortalPractiseUploadQuestion.Text))
                {
                    UploadPortalData(role, exportModule);
                    // The portal tree is fetched again after the upload so that the right grid
                    // shows the categories just sent.
                    this.currentPortalFileSystemManager =
                        GetPortalFileSystemManager(role);
                    RefreshPortalItems();
                }
            }
        }

        /// <summary>
        /// Adds every playground drawing returned by the module worker to the export under the
        /// "Drawing" kind, whichever items were checked.
        /// </summary>
        private void AddPlayGrounds(DBModulesExport exportModule)
        {
            List<DBModuleDrawing> drawings =
                DBModuleWorker.GetPlayGroundFiles();
            foreach (DBModuleDrawing drawing in drawings)
            {
                exportModule.ModuleData.ExportItems.AddExportItem(
                    "Drawing", drawing);
            }
        }

        /// <summary>
        /// Adds up the byte values rather than counting them; for example, {1, 2, 255} gives 258.
        /// </summary>
        private static long GetArrayCount(byte[] bytes)
        {
            long result = 0;

            foreach (byte b in bytes)
            {
                result += b;
            }

            return result;
        }

        private static void UploadPortalData(DBPortalRole role, DBModulesExport exportModule)
        {
            // The FTP settings are checked first, then FTP is checked for reachability, and only
            // then is the service asked for the upload directory, so no service call happens when
            // FTP is unusable.
            if (exportModule.ModuleData.ExportItems.Count > 0)
            {
                try
                {
                    if (DBCurrent.Settings.FtpSettings.PortalData == null)
                    {
                        DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.FtpServerNotConfiguredError.Text);
                        return;
                    }

                    if (!DBFtpWorker.IsFtpAvailable(DBCurrent.Settings.FtpSettings.PortalData))
                    {
                        DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.FtpUnreachableError.Text);
                        return;
                    }

                    var lService = FormMain.GetLicenceService();
                    string uploadDirectory = lService.GetPortalFtpUploadDirectory();

                    // Tick count and user ID make the prefix distinct per upload and per user. For
                    // example, "PortalExport_638000_u1" becomes the file
                    // "PortalExport_638000_u1.xml".
                    string uploadFilePrefix = string.Format("PortalExport_{0}_{1}", DateTime.Now.Ticks, DBCurrent.LocalSettings.UserID.Value);
                    // The directory is joined to the file name by plain concatenation, so it must
                    // already end with its own separator.
                    string uploadFilePath = uploadDirectory + uploadFilePrefix + ".xml";

                    DBFtpWorker.UploadFile(DBCurrent.Settings.FtpSettings.PortalData, DBXmlWorker.SerializeToXmlStream(exportModule), uploadFilePath);
                    // The service is told only the prefix, not the full path, after the file has
                    // been written to FTP.
                    lService.UpdatePortalData(role.ToString()
                        , uploadFilePrefix);
                }
                catch (Exception ex)
                {
                    DBLogWorker.LogError(string.Format("Doslo k chybe pri uploadovani dat na portal (Ftp)"), ex);
                    // FTP and service failures both show the same account-service error text; the
                    // detail goes only to the log.
                    DBControlsWorker.ShowErrorMessage(
DBCurrent.Translator.Errors.UserAccountServiceError.Text);
                }

            }
        }

        private void cDownloadButton_Click(object sender, EventArgs e)
        {
            if (DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.PortalPractiseDownloadQuestion.Text))
            {
                DBPortalRole role = this.cPortalRoles.SelectedItem as DBPortalRole;
                // The download also refetches the portal tree, but the portal grid is not redrawn
                // afterwards.
                DBModulesExport exportModule = this.DownloadPortalData(role);

                if (exportModule != null)
                {
                    foreach (DBExportItem ei in exportModule.ModuleData.ExportItems)
                    {
                        // Each item names its module and a path of directories below that module's
                        // local level.
                        DBFileSystemLevel projLevel = DBCurrent.FileSystemManager.ModuleLevels[ei.ModuleID];

                        // The local tree is walked along the item's directories, and each missing
                        // level is created on the way. For example, ["A", "B"] ends at Module/A/B.
                        foreach (string dirName in ei.Directories)
                        {
                            DBFileSystemLevel subProjLevel = projLevel[dirName];

                            if (subProjLevel == null)
                            {
                                subProjLevel = new DBFileSystemLevel(dirName);
                                projLevel.AddSubLevel(subProjLevel);
                            }

                            projLevel = subProjLevel;
                        }

                        if (projLevel != null)
                        {
                            DBModuleBase module = DBModuleWorker.GetModuleLogic(
                                ei.ModuleID) as DBModuleBase;

                            module.SupportBinary = false;
                            module.ModuleFile = ei.FileData;
                            // An existing file level with the same name is reused, so its local
                            // file is overwritten instead of duplicated.
                            DBFileSystemLevel fsLevel = projLevel[new DBFileKey(module.ModuleFile.FileData.Name)];

                            if (fsLevel == null)
                            {
                                // A new file gets a fresh real file name from the manager, while
                                // the level keeps the display name from the export.
                                string newFileName = DBFileSystemManager.GetRealFileName();
                                fsLevel = new DBFileSystemLevel(module.ModuleFile.FileData.Name, newFileName);
                            }

                            module.SaveFile(fsLevel.FileName);

                            // The new level is attached only after the file has been saved, and
                            // only if no level with that key already exists.
                            if (projLevel[new DBFileKey(fsLevel.FileKey)] == null)
                            {
                                projLevel.AddSubLevel(fsLevel);
                            }
                        }
                    }

                    // Only the local grid is refreshed, because the download changes the local
                    // tree alone.
                    RefreshLocalItems();
                }
            }
        }

        private DBModulesExport DownloadPortalData(DBPortalRole role)
        {
            this.currentPortalFileSystemManager =
                        GetPortalFileSystemManager(role);
            try
            {
                DataRowView moduleRow = this.cModules.SelectedItem as DataRowView;
                // With no module selected, moduleRow is null, so this line throws and the method
                // ends in the catch with an error message.
                DBFileSystemLevel moduleLevel = moduleRow["Level"] as DBFileSystemLevel;

                if (moduleLevel != null)
                {
                    List<string> updateCategories = new List<string>();

                    foreach (DataGridViewRow row in this.cPortalItems.Rows)
                    {
                        bool isChecked = (bool)row.Cells["PortalCheckBox"].Value;

                        if (isChecked)
                        {
                            // The category keys sent to the service are the texts shown in the
                            // portal grid, which came from the portal tree's sub-level keys.
                            updateCategories.Add(row.Cells["PortalCategory"].Value.ToString());
                        }
                    }

                    if (updateCategories.Count == 0)
                    {
                        DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.ChosenItemsEmpty.Text);
                        return null;
                    }

                    var lService = FormMain.GetLicenceService();
                    byte[] exportData =
                        lService.DownloadPortalData(role.ToString(),
                        moduleLevel.LevelKey, updateCategories.ToArray());
                    // The service returns a serialized export, and the download handler walks its
                    // items to place files in the local tree.
                    return DBModulesExport.FromBytes(exportData);
                }


            }
            catch (Exception ex)
            {
                DBLogWorker.LogError(string.Format("Doslo k chybe pri pokusu zavolat DBLicenceService.UpdatePortalData"), ex);
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.UserAccountServiceError.Text);
                return null;
            }


            return null;
        }

        private void cPortalItems_Click(object sender, EventArgs e)
        {

        }


        private void cCloseButton_Click(object sender, EventArgs e)
        {
            // Setting OK closes the dialog when it is shown modally.
            this.DialogResult = DialogResult.OK;

        }
    }
}
