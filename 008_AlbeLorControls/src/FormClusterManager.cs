/*
 * Drives a window that logs into a cluster on the FTP cluster storage, lists module files with
 * their state between the local file system and the cluster, and runs the upload, download or
 * delete action the user picks for each row. Load first tries the stored cluster settings, then
 * offers to create the cluster or leaves the log-in and creation panels showing. LogInResult is
 * the shared state that UpdateFormState and EnableControls turn into layout and enabled buttons.
 * Long work goes through DBControlsWorker.RunBackgroundOperation via adapter methods that unpack
 * parameter arrays, and LoadData makes its grid changes through Invoke. Transfers called alone
 * take and release the cluster lock themselves; during synchronization they run with useLock false
 * under the single lock that SynchronizeWithCluster holds.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Modules;
using AlbeLor.LogLogic;
using System.Collections.Generic;
using AlbeLor.NetLogic;
using System.IO;

#endregion

namespace AlbeLor.Controls
{
    public partial class FormClusterManager: Form
    {
        /// <summary>
        /// Result of the latest log-in or creation attempt; UpdateFormState, EnableControls and
        /// EnsureLoggedIn all branch on it, so it must be set before they run.
        /// </summary>
        public DBLogInResult LogInResult { get; set; }
        private DBFtpWorker ftpWorker = new DBFtpWorker();

        /// <summary>
        /// Action columns built in code and appended in the constructor after the ten designer
        /// columns, so they sit at positions 10 to 12 and take the last three values of each
        /// Rows.Add in LoadData.
        /// </summary>
        private DataGridViewRadioButtonColumn cUploadActionColumn = new DataGridViewRadioButtonColumn();
        private DataGridViewRadioButtonColumn cDownloadActionColumn = new DataGridViewRadioButtonColumn();
        private DataGridViewRadioButtonColumn cDeleteActionColumn = new DataGridViewRadioButtonColumn();

        /// <summary>
        /// Read from DBCurrent on every access, so a change to the global FTP settings is picked up
        /// by the next cluster call.
        /// </summary>
        public DBFtpConnectionSettings FtpSettings
        {
            get
            {
                return DBCurrent.Settings.FtpSettings.ClusterStorage;
            }
        }

        /// <summary>
        /// Pass-through to the shared local settings; Download, Delete and Upload read the same
        /// object through DBCurrent, so the identifier and password written here after a log-in or
        /// creation are what later transfers use.
        /// </summary>
        public DBClusterSettings ClusterSettings
        {
            get { return DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings; }
            set { DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings = value; }
        }

        /// <summary>
        /// The three radio columns are added after InitializeComponent and in upload, download,
        /// delete order, because LoadData supplies row values by position.
        /// </summary>
        public FormClusterManager()
        {
            InitializeComponent();

            this.cUploadActionColumn.Name = "cUploadActionColumn";
            this.cUploadActionColumn.Width = 80;
            this.cPractisesGrid.Columns.Add(this.cUploadActionColumn);
            this.cDownloadActionColumn.Name = "cDownloadActionColumn";
            this.cDownloadActionColumn.Width = 80;
            this.cPractisesGrid.Columns.Add(this.cDownloadActionColumn);
            this.cDeleteActionColumn.Name = "cDeleteActionColumn";
            this.cDeleteActionColumn.Width = 80;
            this.cPractisesGrid.Columns.Add(this.cDeleteActionColumn);
        }

        public void Init()
        {
        }

        private void FormClusterManager_Load(object sender, EventArgs e)
        {
            // Headers are translated before any rows exist, including the three code-built
            // columns, which the designer never labels.
            this.Translate();

            // RunBackgroundOperation hands back the operation's return value, here the
            // DBLogInResult from TryLogIn with the stored settings; an empty stored identifier
            // yields None without any server call.
            LogInResult = (DBLogInResult)DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("LogIn2"), new BackgroundOperation(TryLogInOperation), ClusterSettings);
            if (LogInResult == DBLogInResult.Error)
            {
                // pokud pri prihlasovani do clusteru doslo k chybe, pak zavri manazer clusteru
                this.Close();
                // Returning here skips UpdateFormState for a form that is already closing.
                return;
            }

            // pokud je vse v poradku, pak nahraj informace o clusteru ze serveru a zobraz je
            if (LogInResult == DBLogInResult.Ok)
            {
                // Rows are loaded only after a successful log-in, because LoadData reads the
                // module list and file structure from the cluster.
                DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("ReadingClusterInfo"), new BackgroundOperation(LoadDataOperation));
            }
            else if (LogInResult == DBLogInResult.NotExists)
            {
                // neexistujici cluster
                if (DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.ClusterNotExistsCreate.Text))
                {
                    // chce-li uzivatel pokracovat, vytvori se novy cluster
                    if ((bool)DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("ClusterCreation"), new BackgroundOperation(CreateClusterOperation), ClusterSettings))
                    {
                        // After the cluster is created from the stored settings the user counts as
                        // logged in, so the form switches to the list view.
                        LogInResult = DBLogInResult.Ok;
                        DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("ReadingClusterInfo"), new BackgroundOperation(LoadDataOperation));
                    }
                    else
                    {
                        // A declined creation question leaves LogInResult at NotExists, which
                        // keeps both header panels visible; a failed creation sets Error instead.
                        LogInResult = DBLogInResult.Error;
                    }
                }
            }
            // Runs for every outcome that did not close the form, so None, NotExists and
            // InvalidPassword also get their layout here.
            UpdateFormState();
        }

        /// <summary>
        /// Adapter that matches the BackgroundOperation signature; the callers in the shown code
        /// ignore its null result.
        /// </summary>
        private object LoadDataOperation(BackgroundWorker worker, params object[] parameters)
        {
            LoadData(worker);
            return null;
        }

        /// <summary>
        /// Runs on the background worker, so each grid or label change is sent to the UI thread
        /// with Invoke while the slow cluster reads stay on the worker. Each module is scanned
        /// twice: first its local files, adding one row for every file whose state is not
        /// NotOnCluster, then its cluster files, adding only those with no local entry, so a file
        /// present on both sides appears once.
        /// </summary>
        private void LoadData(BackgroundWorker worker)
        {
            try
            {
                // Vymaz seznam souboru v clusteru
                this.Invoke(new MethodInvoker(() =>
                {
                    // Clearing first keeps a reload, including the one after synchronization, from
                    // showing duplicate rows.
                    this.cPractisesGrid.Rows.Clear();
                }));

                worker.ReportProgress(10);

                // Nahraj celkovy obraz souborove struktury na clusteru
                DBFileSystemManager clusterFileSystem = DBClusterWorker.DownloadFileSystem();

                // After 10 for clearing and 20 for the structure download, the remaining share is
                // spread over modules; with four modules the reports are 20, 40, 60 and 80, and
                // 100 follows after the loop.
                worker.ReportProgress(20);

                // Projdi vsechny moduly, ktere se nachazi na clusteru
                foreach (string moduleID in DBClusterWorker.ClusterModuleIDs)
                {
                    // Projdi vsechny soubory v modulu tak jak je registruji lokalni a clusterova souborova struktura
                    foreach (DBFileSystemLevel localFileLevel in DBCurrent.FileSystemManager.ModuleLevels[moduleID].GetAllFileLevelList())
                    {
                        // najdi soubor v lokalni souborove strukture
                        DBFileSystemLevel localFileSystemLevel = DBCurrent.FileSystemManager.FindLevel(localFileLevel.FileName);

                        // najdi soubor ve vzdalene souborove strukture
                        DBFileSystemLevel clusterFileSystemLevel = clusterFileSystem.FindLevel(localFileLevel.FileName);

                        // zjisti stav souboru
                        DBClusterState clusterState = DBClusterWorker.GetClusterState(clusterFileSystemLevel, localFileSystemLevel, clusterFileSystem.DeletedFiles, DBCurrent.FileSystemManager.DeletedFiles);

                        // pokud stav souboru neni NotInCluster, pak jej pridej do seznamu
                        if (clusterState != DBClusterState.NotOnCluster)
                        {
                            string createdBy = "";
                            string modifiedBy = "";

                            if (clusterFileSystemLevel == null)
                            {
                                // With no cluster record the authors come from the local FileInfo,
                                // which is built from the local file when still null; the null
                                // checks below keep empty strings if FileInfo is missing.
                                EnsureFileInfo(moduleID, localFileSystemLevel.FileName, localFileSystemLevel);

                                createdBy = localFileSystemLevel.FileInfo == null ? "" : localFileSystemLevel.FileInfo.CreatedBy;
                                modifiedBy = localFileSystemLevel.FileInfo == null ? "" : localFileSystemLevel.FileInfo.ModifiedBy;
                            }
                            else
                            {
                                // When the cluster knows the file, its authors are shown instead
                                // of the local ones.
                                createdBy = clusterFileSystemLevel.FileInfo == null ? "" : clusterFileSystemLevel.FileInfo.CreatedBy;
                                modifiedBy = clusterFileSystemLevel.FileInfo == null ? "" : clusterFileSystemLevel.FileInfo.ModifiedBy;
                            }

                            // pridej soubor do seznamu a nastav jeho prvotni stav
                            this.Invoke(new MethodInvoker(() =>
                            {
                                // Values follow column order: unchecked selection, translated
                                // module title, hidden module ID, categories, FileKey, hidden file
                                // name, both authors, translated state, the raw DBClusterState in
                                // the two-pixel column, upload preset, download preset and delete
                                // unset. CanUpload and CanDownload accept disjoint states, so a
                                // new row starts with at most one action checked.
                                this.cPractisesGrid.Rows.Add(
                                    false,
                                    DBControlsWorker.Translate(moduleID + "ModuleTitle"),
                                    moduleID,
                                    ExtractCategories(localFileSystemLevel),
                                    localFileSystemLevel.FileKey,
                                    localFileSystemLevel.FileName,
                                    createdBy,
                                    modifiedBy,
                                    DBControlsWorker.Translate(clusterState.ToString()),
                                    clusterState,
                                    CanUpload(clusterState),
                                    CanDownload(clusterState),
                                    false
                                    );
                            }));
                        }
                    }

                    // projdi vsechny soubory na clusteru
                    foreach (DBFileSystemLevel clusterFileLevel in clusterFileSystem.ModuleLevels[moduleID].GetAllFileLevelList())
                    {
                        // najdi soubor v lokalni souborove strukture
                        DBFileSystemLevel localFileSystemLevel = DBCurrent.FileSystemManager.FindLevel(clusterFileLevel.FileName);

                        // najdi soubor ve vzdalene souborove strukture (je to totez jako clusterFileLevel ale udrzuju si jmena)
                        DBFileSystemLevel clusterFileSystemLevel = clusterFileSystem.FindLevel(clusterFileLevel.FileName);

                        // zjisti stav
                        DBClusterState clusterState = DBClusterWorker.GetClusterState(clusterFileSystemLevel, localFileSystemLevel, clusterFileSystem.DeletedFiles, DBCurrent.FileSystemManager.DeletedFiles);

                        // pokud je soubor k dispozici pouze na clusteru, pak jej prida do seznamu
                        this.Invoke(new MethodInvoker(() =>
                        {
                            // Files that exist locally are skipped here, so this loop adds only
                            // files known to the cluster alone.
                            if (localFileSystemLevel == null && clusterState != DBClusterState.NotOnCluster)
                            {
                                this.cPractisesGrid.Rows.Add(
                                    false,
                                    DBControlsWorker.Translate(moduleID + "ModuleTitle"),
                                    moduleID,
                                    ExtractCategories(clusterFileSystemLevel),
                                    clusterFileSystemLevel.FileKey,
                                    clusterFileSystemLevel.FileName,
                                    clusterFileSystemLevel.FileInfo.CreatedBy,
                                    clusterFileSystemLevel.FileInfo.ModifiedBy,
                                    DBControlsWorker.Translate(clusterState.ToString()),
                                    clusterState,
                                    CanUpload(clusterState),
                                    CanDownload(clusterState),
                                    false
                                    );
                            }
                        }));
                    }

                    // po dokonceni prace s modulem zaber dalsi cast progressu
                    worker.ReportProgress(20 + ((80 * DBClusterWorker.ClusterModuleIDs.IndexOf(moduleID)) / DBClusterWorker.ClusterModuleIDs.Count));
                }

                // aktualizuj informacni text popisujici pocet souboru v seznamu
                this.Invoke(new MethodInvoker(() =>
                {
                    // The count covers every row just added; EnableControls later uses the same
                    // row count to decide whether Synchronize is enabled.
                    this.cSynchronizationInfo.Text = DBControlsWorker.Translate("FilesCount") + ": " + this.cPractisesGrid.Rows.Count.ToString();
                    this.cPractisesGrid.Invalidate();
                }));

                // vse je v poradku a je dokonceno, proto plny status
                worker.ReportProgress(100);
            }
            catch (Exception exception)
            {
                // On failure the grid keeps the rows added before the exception and the count
                // label is not updated; the error is logged and shown with the stored cluster
                // identifier.
                DBLogWorker.LogError("Nastala chyba při zídkání dat z clusteru: {0}!", exception, ClusterSettings.GlobalIdentifier);
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Messages.ClusterComunicationError.Text, exception, ClusterSettings.GlobalIdentifier);
            }
        }

        /// <summary>
        /// Skips the first and last parent levels and joins the rest, each followed by a slash;
        /// with parents root, A, B, leaf (count 4) it visits indexes 1 and 2 and returns "A/B/",
        /// and with two or fewer parents it returns an empty string.
        /// </summary>
        private static string ExtractCategories(DBFileSystemLevel localFileLevel)
        {
            // extrahuj kategorie (vynechava se prvni a posledni nadrazena uroven)
            string categories = "";
            for (int i = 1; i < localFileLevel.ParentLevels.Count - 1; i++)
            {
                categories += localFileLevel.ParentLevels[i] + "/";
            }
            return categories;
        }

        /// <summary>
        /// Commits a pending cell edit as soon as the cell turns dirty, so the cell Value already
        /// holds the new state when other handlers read it.
        /// </summary>
        private void cPractisesGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.cPractisesGrid.IsCurrentCellDirty)
            {
                this.cPractisesGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void cPractisesGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// parameters[0] must be a DBClusterSettings; the boxed DBLogInResult it returns is cast
        /// back by Load and the log-in button.
        /// </summary>
        private object TryLogInOperation(BackgroundWorker worker, params object[] parameters)
        {
            DBClusterSettings logInClusterSettings = (DBClusterSettings)parameters[0];

            return TryLogIn(worker, logInClusterSettings);
        }

        /// <summary>
        /// Progress goes to 50 before any check and to 100 on every return path, so the progress
        /// display always finishes. Failures are logged and shown here and become Error, which Load
        /// answers by closing the form; EnableControls has no case for Error, so the panels stay as
        /// they were while Synchronize and Reload are disabled.
        /// </summary>
        private DBLogInResult TryLogIn(BackgroundWorker worker, DBClusterSettings logInClusterSettings)
        {
            worker.ReportProgress(50);
            // With no stored identifier there is nothing to log into, so None is returned without
            // contacting the server.
            if (string.IsNullOrEmpty(logInClusterSettings.GlobalIdentifier))
            {
                worker.ReportProgress(100);
                return DBLogInResult.None;
            }
            try
            {
                var result = DBClusterWorker.TryLogIn(FtpSettings, logInClusterSettings);
                worker.ReportProgress(100);
                return result;
            }

            catch (Exception exception)
            {
                DBLogWorker.LogError("Nastala chyba při pokusu se zalogovat ke clusteru: {0}!", exception, logInClusterSettings.GlobalIdentifier);
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Messages.LoginError.Text, exception, logInClusterSettings.GlobalIdentifier);
                worker.ReportProgress(100);
                return DBLogInResult.Error;
            }
        }

        /// <summary>
        /// Ok hides both header panels and enables the grid; None, NotExists and InvalidPassword
        /// show both panels and disable the grid; Error and any other value leave panel visibility
        /// and the grid as they were.
        /// </summary>
        private void EnableControls()
        {
            switch (this.LogInResult)
            {
                case DBLogInResult.Ok:
                    this.cClusterCreation.Visible = false;
                    this.cClusterLogIn.Visible = false;
                    this.cPractisesGrid.Enabled = true;
                    break;

                case DBLogInResult.None:
                case DBLogInResult.NotExists:
                    this.cClusterCreation.Visible = true;
                    this.cClusterLogIn.Visible = true;
                    this.cPractisesGrid.Enabled = false;
                    break;

                case DBLogInResult.InvalidPassword:
                    this.cClusterCreation.Visible = true;
                    this.cClusterLogIn.Visible = true;
                    this.cPractisesGrid.Enabled = false;
                    break;
            }

            // Synchronize needs a log-in and at least one row, so an empty list or a failed load
            // keeps it disabled.
            this.cSynchronizeButton.Enabled = (LogInResult == DBLogInResult.Ok && this.cPractisesGrid.Rows.Count > 0);
            this.cReloadButton.Enabled = LogInResult == DBLogInResult.Ok;
        }

        /// <summary>
        /// The title comes from SimpleWords while the headers go through
        /// DBControlsWorker.Translate; UpdateFormState later overwrites the title for Ok, NotExists
        /// and InvalidPassword.
        /// </summary>
        private void Translate()
        {
            this.Text = DBCurrent.Translator.SimpleWords["ClusterManager"];

            this.cModuleNameColumn.HeaderText = DBControlsWorker.Translate("Module");
            this.cCategoriesColumn.HeaderText = DBControlsWorker.Translate("Categories");
            this.cPractiseNameColumn.HeaderText = DBControlsWorker.Translate("FileName");
            this.cCreatedByColumn.HeaderText = DBControlsWorker.Translate("CreatedBy");
            this.cModifiedByColumn.HeaderText = DBControlsWorker.Translate("ChangedBy");
            this.cFileStateColumn.HeaderText = DBControlsWorker.Translate("State");

            this.cUploadActionColumn.HeaderText = DBControlsWorker.Translate("Upload");
            this.cDownloadActionColumn.HeaderText = DBControlsWorker.Translate("Download");
            this.cDeleteActionColumn.HeaderText = DBControlsWorker.Translate("Delete");
        }

        /// <summary>
        /// Same sequence as the reload button: reload the rows, then refresh layout and button
        /// states.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("ReadingClusterInfo"), new BackgroundOperation(LoadDataOperation));
            UpdateFormState();
        }

        /// <summary>
        /// Both fields are required; an empty name or password shows the required-fields message
        /// and nothing is sent to the cluster.
        /// </summary>
        private void cCreateClusterButton_Click(object sender, EventArgs e)
        {
            // kontrola rozhrani
            if (string.IsNullOrEmpty(this.cCreateClusterIdentification.ClusterName) || string.IsNullOrEmpty(this.cCreateClusterIdentification.Password))
            {
                DBControlsWorker.ShowFillRequirdItemsMessage(DBCurrent.Translator.SimpleWords["ClusterName"], DBCurrent.Translator.SimpleWords["Password"]);
                return;
            }

            // navaz spojeni
            DBClusterSettings createClusterSettings = new DBClusterSettings(this.cCreateClusterIdentification.ClusterName, this.cCreateClusterIdentification.Password);
            // CreateClusterOperation returns true only after the cluster was created and its
            // credentials copied into ClusterSettings, so the load that follows reads the new
            // cluster.
            if ((bool)DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("ClusterCreation"), new BackgroundOperation(CreateClusterOperation), createClusterSettings))
            {
                LogInResult = DBLogInResult.Ok;
                DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("ReadingClusterInfo"), new BackgroundOperation(LoadDataOperation));
                UpdateFormState();
            }
            else
            {
                // On failure only LogInResult changes; UpdateFormState runs only on the success
                // branch.
                LogInResult = DBLogInResult.Error;
            }
        }

        private object CreateClusterOperation(BackgroundWorker worker, params object[] parameters)
        {
            // parameters[0] must be the settings of the cluster to create; the bool result is
            // boxed for RunBackgroundOperation.
            DBClusterSettings createClusterSettings = (DBClusterSettings)parameters[0];

            return CreateCluster(worker, createClusterSettings);
        }

        /// <summary>
        /// Existence is checked first, so an existing cluster is reported and left untouched
        /// instead of being created again. On success the new identifier and password are written
        /// into the shared ClusterSettings, which later transfers and the next Load use.
        /// </summary>
        private bool CreateCluster(BackgroundWorker worker, DBClusterSettings createClusterSettings)
        {
            try
            {
                worker.ReportProgress(50);

                if (DBClusterWorker.ClusterExists(FtpSettings, createClusterSettings))
                {
                    worker.ReportProgress(100);

                    DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.ClusterExists.Text);
                    return false;
                }

                DBClusterWorker.CreateCluster(FtpSettings, createClusterSettings);

                ClusterSettings.GlobalIdentifier = createClusterSettings.GlobalIdentifier;
                ClusterSettings.Password = createClusterSettings.Password;

                worker.ReportProgress(100);
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.ClusterCreated.Text);
                return true;
            }
            catch (Exception e)
            {
                // The log names the identifier stored before this attempt, because the new one is
                // copied in only after CreateCluster succeeds.
                DBLogWorker.LogError("Nastala chyba při pokusu vytvořit cluster: {0}!", e, ClusterSettings.GlobalIdentifier);
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Messages.ClusterCreationError.Text, e, ClusterSettings.GlobalIdentifier);
                return false;
            }
        }

        /// <summary>
        /// Only an Ok result copies the typed credentials into the shared settings; NotExists,
        /// InvalidPassword or Error keep the cluster stored before, and UpdateFormState then shows
        /// the matching layout or password message.
        /// </summary>
        private void cLogInButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.cLogInClusterIdentification.ClusterName) || string.IsNullOrEmpty(this.cLogInClusterIdentification.Password))
            {
                DBControlsWorker.ShowFillRequirdItemsMessage(DBCurrent.Translator.SimpleWords["ClusterName"], DBCurrent.Translator.SimpleWords["Password"]);
                return;
            }

            DBClusterSettings logInClusterSettings = new DBClusterSettings(cLogInClusterIdentification.ClusterName, cLogInClusterIdentification.Password);
            LogInResult = (DBLogInResult)DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("LogIn2"), new BackgroundOperation(TryLogInOperation), logInClusterSettings);
            if (LogInResult == DBLogInResult.Ok)
            {
                ClusterSettings.GlobalIdentifier = logInClusterSettings.GlobalIdentifier;
                ClusterSettings.Password = logInClusterSettings.Password;

                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.LoginSuccessfull.Text);
                DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("ReadingClusterInfo"), new BackgroundOperation(LoadDataOperation));
            }
            UpdateFormState();
        }

        /// <summary>
        /// Called at the start of each transfer on the worker thread; any state other than Ok shows
        /// a message and returns false, so no transfer starts without a log-in.
        /// </summary>
        private bool EnsureLoggedIn()
        {
            if (LogInResult != DBLogInResult.Ok)
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.NotLogged.Text);
                return false;
            }
            return true;
        }

        /// <summary>
        /// parameters must be, in order, the file name, module ID, useLock flag and a cluster file
        /// system or null.
        /// </summary>
        private object DownloadFileFromClusterOperation(BackgroundWorker worker, params object[] parameters)
        {
            string fileName = (string)parameters[0];
            string moduleID = (string)parameters[1];
            bool useLock = (bool)parameters[2];
            DBFileSystemManager clusterFileSystem = (DBFileSystemManager)parameters[3];

            DownloadFileFromCluster(worker, fileName, moduleID, useLock, clusterFileSystem);

            return null;
        }

        /// <summary>
        /// With useLock true the method runs on its own: it takes the cluster lock, downloads the
        /// cluster structure when none was passed, reports 20, 40, 80 and 100, and releases the
        /// lock. SynchronizeWithCluster calls it with useLock false and its own structure, so no
        /// lock or progress is touched here and the outer loop owns both.
        /// </summary>
        private void DownloadFileFromCluster(BackgroundWorker worker, string fileName, string moduleID, bool useLock, DBFileSystemManager clusterFileSystem)
        {
            // musi byt zalogovan
            if (!this.EnsureLoggedIn())
            {
                return;
            }
            try
            {
                DBClusterLock clusterLock = null;
                // pokud neni v pozadavku synchronizace, nebo lze provest zamek na cluster a cluster je volny
                if (!useLock || DBClusterWorker.TryGetLock(out clusterLock))
                {
                    // pokud nejde o dalsi operaci v ramci jine, pak ji provadej samostatne
                    if (useLock)
                    {
                        worker.ReportProgress(20);
                    }

                    // pokud je to nutne, pak se souborova struktura stahuje znovu ze serveru
                    if (clusterFileSystem == null)
                    {
                        // A standalone call is given no structure, so a fresh one is fetched from
                        // the cluster before the file is looked up.
                        clusterFileSystem = DBClusterWorker.DownloadFileSystem();
                    }

                    // pokud nejde o dalsi operaci v ramci jine, pak ji provadej samostatne
                    if (useLock)
                    {
                        worker.ReportProgress(40);
                    }

                    DBFileSystemLevel clusterLevel = clusterFileSystem.FindLevel(fileName);
                    // The file is written into the module's depository directory as the file name
                    // plus ".xml"; file p1 of module M goes to M's DepositoryDirectory\p1.xml.
                    DBClusterWorker.DownloadModuleFile(DBCurrent.Settings.FtpSettings.ClusterStorage, DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings, clusterLevel.FileName, Path.Combine(DBCurrent.RunTime.Modules[moduleID].DepositoryDirectory, fileName) + ".xml", clusterFileSystem);

                    // pokud nejde o dalsi operaci v ramci jine, pak ji provadej samostatne
                    if (useLock)
                    {
                        worker.ReportProgress(80);
                    }

                    // aktualni informace o lokalnim souboru ted odpovida informacim o clusterovem souboru
                    DBFileSystemLevel localLevel = DBCurrent.FileSystemManager.FindLevel(clusterLevel.FileName);
                    localLevel.FileInfo.IsOnCluster = true;
                    localLevel.FileInfo.ClusterVersionID = clusterLevel.FileInfo.ClusterVersionID; // po kopirovani souboru se verze souboru lokalniho a zdroloveho ztoznostnuje

                    // odstran soubor ze seznamu smazanych souboru, pokud se zde stupuje
                    if (DBCurrent.FileSystemManager.DeletedFiles.Contains(localLevel.FileName))
                    {
                        DBCurrent.FileSystemManager.DeletedFiles.Remove(localLevel.FileName);
                    }
                    DBCurrent.SaveFileSystemManager();

                    // v pripade, ze nelze uvolnit zamek clusteru, informuj uzivatele
                    if (!(useLock && DBClusterWorker.ReleaseLock(out clusterLock)))
                    {
                        HandleClusterReleaseLockResult(clusterLock);
                    }

                    // pokud nejde o dalsi operaci v ramci jine, pak ji provadej samostatne
                    if (useLock)
                    {
                        worker.ReportProgress(100);
                    }
                }
                else
                {
                    // Reached only when useLock was true and TryGetLock failed, so clusterLock
                    // holds what that call returned.
                    HandleClusterLockResult(clusterLock);
                }
            }
            catch (Exception exception)
            {
                // A lock taken above is given back; in a batch the outer call holds it.
                if (useLock)
                {
                    DBClusterLock clusterLock;
                    DBClusterWorker.ReleaseLock(out clusterLock);
                }
                DBLogWorker.LogError("Nastala chyba při kopírování dat z clusteru: {0}!", exception, ClusterSettings.GlobalIdentifier);
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Messages.ClusterComunicationError.Text, exception, ClusterSettings.GlobalIdentifier);
            }
        }

        /// <summary>
        /// Same parameter order as the download adapter: file name, module ID, useLock flag,
        /// cluster file system or null.
        /// </summary>
        private object DeleteFileFromClusterOperation(BackgroundWorker worker, params object[] parameters)
        {
            string fileName = (string)parameters[0];
            string moduleID = (string)parameters[1];
            bool useLock = (bool)parameters[2];
            DBFileSystemManager clusterFileSystem = (DBFileSystemManager)parameters[3];

            DeleteFileFromCluster(worker, fileName, moduleID, useLock, clusterFileSystem);

            return null;
        }

        /// <summary>
        /// Follows the same log-in check, lock and progress pattern as DownloadFileFromCluster.
        /// </summary>
        private void DeleteFileFromCluster(BackgroundWorker worker, string fileName, string moduleID, bool useLock, DBFileSystemManager clusterFileSystem)
        {
            // musi byt zalogovan
            if (!this.EnsureLoggedIn())
            {
                return;
            }
            try
            {
                DBClusterLock clusterLock = null;
                // pokud neni v pozadavku synchronizace, nebo lze provest zamek na cluster a cluster je volny
                if (!useLock || DBClusterWorker.TryGetLock(out clusterLock))
                {
                    // pokud nejde o dalsi operaci v ramci jine, pak ji provadej samostatne
                    if (useLock)
                    {
                        worker.ReportProgress(20);
                    }

                    // pokud je to nutne, pak se souborova struktura stahuje znovu ze serveru
                    if (clusterFileSystem == null)
                    {
                        clusterFileSystem = DBClusterWorker.DownloadFileSystem();
                    }

                    // pokud nejde o dalsi operaci v ramci jine, pak ji provadej samostatne
                    if (useLock)
                    {
                        worker.ReportProgress(40);
                    }

                    DBFileSystemLevel clusterLevel = clusterFileSystem.FindLevel(fileName);

                    // posilam prikazy pro odstraneni souboru, ktery zapiseme do seznamu prikazu
                    // tento seznam bude klientem pravidelne stahovan a podle nej budou mazany lokalni
                    // verze souboru (pokud budou stejne)
                    if (!clusterFileSystem.DeletedFiles.Contains(clusterLevel.FileName))
                    {
                        // zaktualizuj seznam s odstranenyma souborama
                        clusterFileSystem.DeletedFiles.Add(clusterLevel.FileName);
                    }

                    // odstran soubor
                    DBClusterWorker.DeleteModuleFile(DBCurrent.Settings.FtpSettings.ClusterStorage, DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings, clusterLevel.FileName, clusterFileSystem);

                    // pokud nejde o dalsi operaci v ramci jine, pak ji provadej samostatne
                    if (useLock)
                    {
                        worker.ReportProgress(80);
                    }

                    // nespravne je zaneseny soubor v seznamu danym ke smazani na klientovi
                    if (DBCurrent.FileSystemManager.DeletedFiles.Contains(clusterLevel.FileName))
                    {
                        DBCurrent.FileSystemManager.DeletedFiles.Remove(clusterLevel.FileName);
                    }
                    DBCurrent.SaveFileSystemManager();

                    // v pripade, ze nelze uvolnit zamek clusteru, informuj uzivatele
                    if (!(useLock && DBClusterWorker.ReleaseLock(out clusterLock)))
                    {
                        HandleClusterReleaseLockResult(clusterLock);
                    }

                    // pokud nejde o dalsi operaci v ramci jine, pak ji provadej samostatne
                    if (useLock)
                    {
                        worker.ReportProgress(100);
                    }
                }
                else
                {
                    HandleClusterLockResult(clusterLock);
                }
            }
            catch (Exception exception)
            {
                // A lock taken above is given back; in a batch the outer call holds it.
                if (useLock)
                {
                    DBClusterLock clusterLock;
                    DBClusterWorker.ReleaseLock(out clusterLock);
                }
                DBLogWorker.LogError("Nastala chyba při mazáni dat z clusteru: {0}!", exception, ClusterSettings.GlobalIdentifier);
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Messages.ClusterComunicationError.Text, exception, ClusterSettings.GlobalIdentifier);
            }
        }

        private object SynchronizeWithClusterOperation(BackgroundWorker worker, params object[] parameters)
        {
            SynchronizeWithCluster(worker);
            return null;
        }

        /// <summary>
        /// Holds one cluster lock for the whole batch and downloads the cluster structure once,
        /// then runs each selected row's action with useLock false against that shared structure.
        /// </summary>
        private void SynchronizeWithCluster(BackgroundWorker worker)
        {
            // musi byt prave zalogovan
            if (!EnsureLoggedIn())
            {
                return;
            }
            try
            {
                DBClusterLock clusterLock;

                // pokus se zabloukovat cluster
                if (DBClusterWorker.TryGetLock(out clusterLock))
                {
                    DBFileSystemManager clusterFileSystem = DBClusterWorker.DownloadFileSystem();
                    DBFileSystemManager localFileSystem = DBCurrent.FileSystemManager;

                    // Selected rows are counted first so progress can be a share of them; with
                    // three selected rows the reports are 33, 66 and 100.
                    int selectedFilesCount = 0;
                    // nejdrive si spocitej kolik souboru je k dispozici pro synchronizaci
                    foreach (DataGridViewRow row in cPractisesGrid.Rows)
                    {
                        // vyber pouze oznacene soubory
                        if ((bool)row.Cells[cPractisesGrid.Columns[cSelectedColumn.Name].Index].Value)
                        {
                            selectedFilesCount++;
                        }
                    }

                    int index = 0;
                    // postupne projdi vsechny soubory
                    foreach (DataGridViewRow row in cPractisesGrid.Rows)
                    {
                        // vyber pouze oznacene soubory
                        if ((bool)row.Cells[cPractisesGrid.Columns[cSelectedColumn.Name].Index].Value)
                        {
                            // Module ID and file name come from the hidden columns filled by
                            // LoadData, not from the visible FileKey.
                            string moduleID = row.Cells[cPractisesGrid.Columns[cModuleIDColumn.Name].Index].Value.ToString();
                            string fileName = row.Cells[cPractisesGrid.Columns[cFileNameColumn.Name].Index].Value.ToString();

                            // najdi soubor na clusteru
                            DBFileSystemLevel clusterFileSystemLevel = clusterFileSystem.FindLevel(fileName);

                            // najdi soubor v lokalnich datech
                            DBFileSystemLevel localFileSystemLevel = localFileSystem.FindLevel(fileName);
                            // A local record without FileInfo gets one from the file's header
                            // before any transfer; a file that exists only on the cluster has no
                            // local level and skips this.
                            if ((localFileSystemLevel != null) && (localFileSystemLevel.FileInfo == null))
                            {
                                // pokud neznam informace o souboru, pak si je zjisti a uloz do levelu
                                DBModuleBase playsLogic = (DBModuleBase)DBModuleWorker.GetModuleLogic(moduleID);
                                playsLogic.OpenFile(fileName);

                                localFileSystemLevel.FileInfo = new DBFileSystemFileInfo(playsLogic.FileHeader);
                            }

                            // kontrola zda chci provest danou akci
                            if ((bool)row.Cells[cPractisesGrid.Columns[cDownloadActionColumn.Name].Index].Value)
                            {
                                DownloadFileFromCluster(worker, fileName, moduleID, false, clusterFileSystem);
                            }

                            // kontrola zda chci provest danou akci
                            if ((bool)row.Cells[cPractisesGrid.Columns[cUploadActionColumn.Name].Index].Value)
                            {
                                UploadFileToCluster(worker, fileName, moduleID, false, clusterFileSystem);
                            }

                            // kontrola zda chci provest danou akci
                            if ((bool)row.Cells[cPractisesGrid.Columns[cDeleteActionColumn.Name].Index].Value)
                            {
                                DeleteFileFromCluster(worker, fileName, moduleID, false, clusterFileSystem);
                            }

                            // posun ukazatele na dokonceni z jednoho na sto procentni
                            worker.ReportProgress((int)(100 * ((double)(index + 1) / (double)selectedFilesCount)));

                            index++;
                        }
                    }

                    // v pripade, ze nelze uvolnit zamek clusteru, informuj uzivatele
                    if (!DBClusterWorker.ReleaseLock(out clusterLock))
                    {
                        HandleClusterReleaseLockResult(clusterLock);
                    }

                    // The completion message also appears when single rows failed, since each
                    // transfer reports its own error and returns normally.
                    DBControlsWorker.ShowMessage("Synchronizace dat byla dokončena.");
                }
                else
                {
                    // TryGetLock failed, so nothing was transferred; clusterLock tells whether to
                    // show the in-use or the communication message.
                    HandleClusterLockResult(clusterLock);
                }
            }
            catch (Exception exception)
            {
                // A lock taken above is given back, so others are not kept out of the cluster.
                DBClusterLock clusterLock;
                DBClusterWorker.ReleaseLock(out clusterLock);
                DBLogWorker.LogError("Nastala chyba při synchronizaci dat s clusterem: {0}!", exception, ClusterSettings.GlobalIdentifier);
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Messages.ClusterComunicationError.Text, exception, ClusterSettings.GlobalIdentifier);
            }
        }

        /// <summary>
        /// Initial upload choice for a new row in LoadData; its states overlap none of
        /// CanDownload's, so a row never starts with both actions checked.
        /// </summary>
        private static bool CanUpload(DBClusterState state)
        {
            return state == DBClusterState.ClusterFileCreated || state == DBClusterState.DifferentForUpload;
        }

        /// <summary>
        /// Initial download choice for a new row; the click handler accepts a wider set of states
        /// when the user picks download by hand.
        /// </summary>
        private static bool CanDownload(DBClusterState state)
        {
            return state == DBClusterState.LocalFileCreated || state == DBClusterState.DifferentForDownload;
        }

        /// <summary>
        /// Same parameter order as the other transfer adapters: file name, module ID, useLock flag,
        /// cluster file system or null.
        /// </summary>
        private object UploadFileToClusterOperation(BackgroundWorker worker, params object[] parameters)
        {
            string fileName = (string)parameters[0];
            string moduleID = (string)parameters[1];
            bool useLock = (bool)parameters[2];
            DBFileSystemManager clusterFileSystem = (DBFileSystemManager)parameters[3];

            UploadFileToCluster(worker, fileName, moduleID, useLock, clusterFileSystem);

            return null;
        }

        /// <summary>
        /// Same log-in check, lock and progress pattern as the download path, but the local file is
        /// read from disk and sent to the cluster together with the given cluster structure.
        /// </summary>
        private void UploadFileToCluster(BackgroundWorker worker, string fileName, string moduleID, bool useLock, DBFileSystemManager clusterFileSystem)
        {
            // musi byt zalogovan
            if (!this.EnsureLoggedIn())
            {
                return;
            }
            try
            {
                DBClusterLock clusterLock = null;
                // pokud neni v pozadavku synchronizace, nebo lze provest zamek na cluster a cluster je volny
                if (!useLock || DBClusterWorker.TryGetLock(out clusterLock))
                {
                    // pokud nejde o dalsi operaci v ramci jine, pak ji provadej samostatne
                    if (useLock)
                    {
                        worker.ReportProgress(20);
                    }

                    // najdi soubor v lokalnich datech
                    DBFileSystemLevel fileSystemLevel = DBCurrent.FileSystemManager.FindLevel(fileName);

                    // pokud nejde o dalsi operaci v ramci jine, pak ji provadej samostatne
                    if (useLock)
                    {
                        worker.ReportProgress(40);
                    }

                    // cte se soubor
                    byte[] data;
                    // Reads the whole module file from the depository directory into one buffer
                    // sized to the file length; a missing file throws and lands in the catch
                    // below.
                    using (FileStream fileStream = new FileStream(Path.Combine(DBCurrent.RunTime.Modules[moduleID].DepositoryDirectory, fileName) + ".xml", FileMode.Open, FileAccess.Read))
                    {
                        // nahraji se data do pole
                        data = new byte[fileStream.Length];

                        // soubor se nacte do pameti
                        fileStream.Read(data, 0, (int)fileStream.Length);
                    }

                    // uloz upravene soubory do clusteru
                    DBClusterWorker.UploadModuleFile(DBCurrent.Settings.FtpSettings.ClusterStorage, DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings, fileSystemLevel.FileName, data, clusterFileSystem);

                    // pokud nejde o dalsi operaci v ramci jine, pak ji provadej samostatne
                    if (useLock)
                    {
                        worker.ReportProgress(80);
                    }

                    // v pripade, ze nelze uvolnit zamek clusteru, informuj uzivatele
                    if (!(useLock && DBClusterWorker.ReleaseLock(out clusterLock)))
                    {
                        HandleClusterReleaseLockResult(clusterLock);
                    }

                    // pokud nejde o dalsi operaci v ramci jine, pak ji provadej samostatne
                    if (useLock)
                    {
                        worker.ReportProgress(100);
                    }
                }
                else
                {
                    HandleClusterLockResult(clusterLock);
                }
            }
            catch (Exception exception)
            {
                // A lock taken above is given back; in a batch the outer call holds it.
                if (useLock)
                {
                    DBClusterLock clusterLock;
                    DBClusterWorker.ReleaseLock(out clusterLock);
                }
                DBLogWorker.LogError("Nastala chyba při kopírování dat na cluster: {0}!", exception, ClusterSettings.GlobalIdentifier);
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Messages.ClusterComunicationError.Text, exception, ClusterSettings.GlobalIdentifier);
            }
        }

        /// <summary>
        /// Used after a failed TryGetLock: a lock with Error set gives the communication message,
        /// otherwise the in-use message names clusterLock.UserName.
        /// </summary>
        private static void HandleClusterLockResult(DBClusterLock clusterLock)
        {
            if (clusterLock.Error)
            {
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Messages.ClusterComunicationError.Text, (Exception)null);
            }
            else
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.ClusterInUse.Text, clusterLock.UserName);
            }
        }

        /// <summary>
        /// The null check is what lets batch calls, which never take a lock, pass through without a
        /// message.
        /// </summary>
        private static void HandleClusterReleaseLockResult(DBClusterLock clusterLock)
        {
            if (clusterLock == null)
            {
                return;
            }

            if (clusterLock.Error)
            {
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Messages.ClusterComunicationError.Text, (Exception)null);
            }
            else
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.ClusterCannotRelease.Text, clusterLock.UserName);
            }
        }

        // upload souboru do slozky clusteru
        private void UploadFile(string fileName, DBModulePlays plays)
        {
            // The target path is the cluster identifier folder plus the file name and ".xml"; for
            // identifier team and file p1 that is team\p1.xml.
            DBFtpWorker.UploadFileSave(FtpSettings, plays.GetXmlStream(), Path.Combine(ClusterSettings.GlobalIdentifier, fileName + ".xml"), 3);
        }

        /// <summary>
        /// Header clicks, with RowIndex -1, are ignored. A click on any action column also marks
        /// the row selected, and because the grid is edited programmatically the selection box is
        /// toggled here in code. A click on an action column then sets that action and clears the
        /// other two only when the row's stored state allows it, so each row keeps at most one
        /// action.
        /// </summary>
        private void cPractisesGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }

            DataGridViewRow row = this.cPractisesGrid.Rows[e.RowIndex];

            // pokud zvolim nektere z prikazu, pak se predpoklada, ze mam zvoleno, ze chci provest synchronizaci s tim souborem
            if (this.cPractisesGrid.Columns[cDownloadActionColumn.Name].Index == e.ColumnIndex
                || this.cPractisesGrid.Columns[cUploadActionColumn.Name].Index == e.ColumnIndex
                || this.cPractisesGrid.Columns[cDeleteActionColumn.Name].Index == e.ColumnIndex)
            {
                row.Cells[cPractisesGrid.Columns[cSelectedColumn.Name].Index].Value = true;
            }

            // pokud kliknu na chceckbox oznaceni...
            if (this.cPractisesGrid.Columns[cSelectedColumn.Name].Index == e.ColumnIndex)
            {
                // Flips the selection; rows from LoadData always hold a bool, so the cast holds.
                row.Cells[cPractisesGrid.Columns[cSelectedColumn.Name].Index].Value = !(bool)row.Cells[cPractisesGrid.Columns[cSelectedColumn.Name].Index].Value;
            }

            string moduleID = row.Cells[cPractisesGrid.Columns[cModuleIDColumn.Name].Index].Value.ToString();
            string fileName = row.Cells[cPractisesGrid.Columns[cFileNameColumn.Name].Index].Value.ToString();

            // Reads the raw DBClusterState that LoadData stored in the narrow state column, looked
            // up by column name.
            DBClusterState state = (DBClusterState)row.Cells[cClusterStateColumn.Name].Value;

            if (cPractisesGrid.Columns[cDownloadActionColumn.Name].Index == e.ColumnIndex)
            {
                // Download is allowed for five states, including OK and DifferentForUpload; for
                // any other state the click changes only the selection.
                if (state == DBClusterState.DifferentForDownload
                    || state == DBClusterState.LocalFileCreated
                    || state == DBClusterState.OK
                    || state == DBClusterState.ClusterFileWasDeleted
                    || state == DBClusterState.DifferentForUpload)
                {
                    row.Cells[cPractisesGrid.Columns[cDownloadActionColumn.Name].Index].Value = true;
                    row.Cells[cPractisesGrid.Columns[cUploadActionColumn.Name].Index].Value = false;
                    row.Cells[cPractisesGrid.Columns[cDeleteActionColumn.Name].Index].Value = false;
                }
            }

            if (cPractisesGrid.Columns[cUploadActionColumn.Name].Index == e.ColumnIndex)
            {
                // Upload is allowed for five states, including OK and DifferentForDownload; other
                // states leave the actions as they were.
                if (state == DBClusterState.DifferentForUpload
                    || state == DBClusterState.LocalFileWasDeleted
                    || state == DBClusterState.DifferentForDownload
                    || state == DBClusterState.ClusterFileCreated
                    || state == DBClusterState.OK)
                {
                    row.Cells[cPractisesGrid.Columns[cUploadActionColumn.Name].Index].Value = true;
                    row.Cells[cPractisesGrid.Columns[cDownloadActionColumn.Name].Index].Value = false;
                    row.Cells[cPractisesGrid.Columns[cDeleteActionColumn.Name].Index].Value = false;
                }
            }

            if (cPractisesGrid.Columns[cDeleteActionColumn.Name].Index == e.ColumnIndex)
            {
                // Delete is allowed only for the two was-deleted states; a row in state OK cannot
                // get a delete action but is still marked selected by the click.
                if (state == DBClusterState.ClusterFileWasDeleted
                    || state == DBClusterState.LocalFileWasDeleted)
                {
                    row.Cells[cPractisesGrid.Columns[cDeleteActionColumn.Name].Index].Value = true;
                    row.Cells[cPractisesGrid.Columns[cUploadActionColumn.Name].Index].Value = false;
                    row.Cells[cPractisesGrid.Columns[cDownloadActionColumn.Name].Index].Value = false;
                }
            }
        }

        /// <summary>
        /// Zajisti, ze objekt fileLevel ma naplneny FileInfo. Jestlize FileInfo neexistuje, pak jej nacte
        /// ze souboru, ktery je na lokalnim disku.
        /// </summary>
        /// <param name="fileLevel">Objekt, u kterho se zajsiti, ze existuje alespon FileInformation</param>
        private static void EnsureFileInfo(string moduleID, string fileName, DBFileSystemLevel fileLevel)
        {
            // jestlize neexistuji informace o FileInfo, pak zkus FileInfo nacist ze souboru, ktery je v lokalni slozce
            if (fileLevel.FileInfo == null)
            {
                // Opens the local file through the module logic and builds FileInfo from its
                // header; a level that already has FileInfo is left unchanged.
                DBModuleBase playsLogic = (DBModuleBase)DBModuleWorker.GetModuleLogic(moduleID);
                playsLogic.OpenFile(fileName);

                fileLevel.FileInfo = new DBFileSystemFileInfo(playsLogic.FileHeader);
            }
        }

        /// <summary>
        /// Row 1 of tlpContent is the 77-pixel header holding the log-in and creation panels; Ok
        /// collapses it to zero and puts the cluster identifier into the title, and every other
        /// state restores it. EnableControls runs last, so the buttons follow the same LogInResult.
        /// </summary>
        private void UpdateFormState()
        {
            switch (LogInResult)
            {
                case DBLogInResult.None:
                    this.tlpContent.RowStyles[1].Height = 77f;
                    break;
                case DBLogInResult.Ok:
                    this.Text = DBControlsWorker.Translate("ClusterManager") + " - " + string.Format(DBControlsWorker.Translate("ClusterLoggedIn"), DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.GlobalIdentifier);
                    this.tlpContent.RowStyles[1].Height = 0f;
                    break;
                case DBLogInResult.NotExists:
                    this.Text = DBControlsWorker.Translate("ClusterManager");
                    this.tlpContent.RowStyles[1].Height = 77f;
                    break;
                case DBLogInResult.InvalidPassword:
                    // The password error appears on every call with this state, for example once
                    // after each failed log-in click.
                    DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Messages.InvalidPassword.Text, (Exception)null);
                    this.Text = DBControlsWorker.Translate("ClusterManager");
                    this.tlpContent.RowStyles[1].Height = 77f;
                    break;
                default:
                    this.tlpContent.RowStyles[1].Height = 77f;
                    break;
            }
            this.EnableControls();
        }

        private void cReloadButton_Click(object sender, EventArgs e)
        {
            // The layout refresh after the reload recomputes Synchronize, which needs a non-empty
            // list.
            DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("ReadingClusterInfo"), new BackgroundOperation(LoadDataOperation));
            UpdateFormState();
        }

        private void cSynchronizeButton_Click(object sender, EventArgs e)
        {
            // Synchronization is followed by a reload, so the grid shows the states left by the
            // transfers before the buttons are refreshed.
            DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("SynchronizeWithCluster"), new BackgroundOperation(SynchronizeWithClusterOperation));
            DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("ReadingClusterInfo"), new BackgroundOperation(LoadDataOperation));
            UpdateFormState();
        }

        private void cClouseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only the selection column changes and the action choices are kept, so
            // synchronization runs whatever action each row already has; selected rows with no
            // action set only advance the progress.
            foreach (DataGridViewRow row in cPractisesGrid.Rows)
            {
                // oznac vsechny soubory podle zaskrtnuti
                row.Cells[cPractisesGrid.Columns[cSelectedColumn.Name].Index].Value = this.cSelectAll.Checked;
            }
        }
    }
}
