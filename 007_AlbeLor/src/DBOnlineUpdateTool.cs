using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using AlbeLor.UpdateServiceBase;
using AlbeLor.NetLogic;
using AlbeLor.Controls;
using AlbeLor.Global;
using AlbeLor.LogLogic;
using AlbeLor.XmlLogic;

namespace AlbeLor {
    /// <summary>
    /// Obsluzna trida pro kontrolu on-line aktualizaci.
    /// </summary>
    public class DBOnlineUpdateTool {
        /// <summary>
        /// Navratova hodnota metody BeginInvoke, spusteni aktulizace.
        /// </summary>
        private static IAsyncResult updateAsyncResult;

        /// <summary>
        /// Urcuje, zda posledni stahovani aktualizace skoncilo chybou.
        /// </summary>
        private bool downloadFailed;





        /// <summary>
        /// Udalost je vyvolana po dokonceni stahovani aktualizace.
        /// </summary>
        public event EventHandler<DBOnlineUpdateEventArgs> UpdateDownloadComleted;
        /// <summary>
        /// Signalizuje dokonceni stahovani aktualizace. Tato udalost je vyvolana jak asynchronnim tak synchronnim spusteni metody.
        /// </summary>
        /// <param name="result">Vysledek stahovani aktualizace.</param>
        /// <param name="errorMessage">Chybova zprava.</param>
        public void OnUpdateDownloadCompleted(DBOnlineUpdateResult result, string errorMessage) {
            if (this.UpdateDownloadComleted != null) {
                this.UpdateDownloadComleted(this, new DBOnlineUpdateEventArgs(result, errorMessage));
            }
        }

        /// <summary>
        /// Urcuje jestli je jiz spuzstena funkce na stahovani aktualizaci a jeste nebyla dokoncena.
        /// </summary>
        public static bool IsUpdateDownloadRuning {
            get {
                // The field is static, so this reflects the last download started by any instance.
                // It is false before the first start and again once the worker has finished.
                return updateAsyncResult != null && !updateAsyncResult.IsCompleted;
            }
        }

        /// <summary>
        /// Pozice adresare, kde se uchovavaji aktualizace
        /// </summary>
        public static string AlbeLorUpdatesDirectory {
            get {
                // Downloads and extracted versions go here, under the data root. This is a
                // different folder from UpdateDirectoryPath, which sits under CommonAppDataPath.
                return Path.Combine(DBXmlSerializable.DataRootDirectory, @"Updates");
            }
        }

        /// <summary>
        /// Cesta do adresare h aplikaci AlbeLor.
        /// </summary>
        public static string AlbeLorCorePath {
            get { return Application.StartupPath; }
        }

        /// <summary>
        /// Cesta do adresare aplikace AlbeLor.
        /// </summary>
        public static string AlbeLorTempCorePath {
            get { return Path.Combine(Application.CommonAppDataPath, @"~Core"); }
        }

        /// <summary>
        /// Cesta do adresare aktualizace.
        /// </summary>
        public static string UpdateDirectoryPath {
            get { return Path.Combine(Application.CommonAppDataPath, @"Updates"); }
        }

        private DBOnlineUpdatesManager onlineUpdatesManager;
        /// <summary>
        /// Manazer pro praci s on-line aktualizacemi. 
        /// </summary>
        public DBOnlineUpdatesManager OnlineUpdatesManager {
            get { return this.onlineUpdatesManager; }
            set { this.onlineUpdatesManager = value; }
        }


        /// <summary>
        /// Delegat pro stahovani aktualizaci.
        /// </summary>
        private delegate void DownloadUpdatesDelegate(Version version);
        /// <summary>
        /// spusti stahovani aktualizaci.
        /// </summary>
        public void DownloadUpdatesAsync() {
            DownloadUpdatesDelegate dlgt = new DownloadUpdatesDelegate(DownloadUpdates);
            // Delegate BeginInvoke runs DownloadUpdates on a thread-pool thread.
            // DownloadCompleted, and so UpdateDownloadComleted handlers, run on that worker
            // thread, not the UI thread.
            updateAsyncResult = dlgt.BeginInvoke(DBCurrent.LocalSettings.Version, DownloadCompleted, null);
        }

        /// <summary>
        /// Odstani vsechny soubory z daneho adresare.
        /// </summary>
        /// <param name="directoryPath">Cesta k adresari.</param>
        public static bool RemoveDirectoryFiles(string directoryPath) {
            // Holds the file being deleted so the log can name it. It is still null if the
            // directory listing itself failed.
            string file = null;
            try {
                if (Directory.Exists(directoryPath)) {
                    foreach (var item in Directory.GetFiles(directoryPath)) {
                        file = item;
                        File.Delete(item);
                    }
                }

                // Also returns true when the directory does not exist.
                return true;
            } catch(Exception e) {
                DBLogWorker.LogError(string.Format("Nastala chyba pri mazani souboru '{0}'", file), e);
                return false;
            }
        }

        /// <summary>
        /// Stahne novejsi aktualizace do adresare aktualizaci.
        /// </summary>
        public void DownloadUpdates(Version version) {
            // Reset first so DownloadCompleted sees only the outcome of this run.
            this.downloadFailed = false;
            try {
                List<string> updatesList = GetUpdatesList(version);
                string ftpDirectory = "";

                // Start from an empty folder so leftover .upd files from an earlier run are never
                // applied by CopyDownloadedVersions.
                if (Directory.Exists(AlbeLorUpdatesDirectory)) {
                    Directory.Delete(AlbeLorUpdatesDirectory, true);
                }
                Directory.CreateDirectory(AlbeLorUpdatesDirectory);

                foreach (string item in updatesList) {
                    string local = Path.Combine(AlbeLorUpdatesDirectory, item);
                    // With ftpDirectory empty, Path.Combine returns item unchanged, so files are
                    // fetched from the server root.
                    string remote = Path.Combine(ftpDirectory, item);
                    try {
                        DownloadFile(DBCurrent.Settings.FtpSettings.OnlineUpdate, local, remote);
                    } catch {
                        // Removes the partial file before rethrowing. A failure to delete is
                        // ignored so the download error is what propagates.
                        try {
                            File.Delete(local);
                        } catch {
                        }
                        throw;
                    }
                }

                // Runs only after every listed file has downloaded. Any failure aborts the whole
                // update.
                CopyDownloadedVersions();
            } catch (Exception ex) {
                // Removes everything downloaded or extracted so far, including version folders
                // already written.
                if (Directory.Exists(AlbeLorUpdatesDirectory)) {
                    Directory.Delete(AlbeLorUpdatesDirectory, true);
                }

                // Set before raising the event so that, on the async path, DownloadCompleted sees
                // it and does not raise a second, OK result.
                this.downloadFailed = true;
                this.OnUpdateDownloadCompleted(DBOnlineUpdateResult.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Vrati uri k danemu souboru na ftp serveru.
        /// </summary>
        /// <param name="connectionAddres">Adresa serveru.</param>
        /// <param name="itemNameOnFtp">Nazev souboru.</param>
        /// <returns>Uri k souboru.</returns>
        private static Uri GetFtpUritoFile(string connectionAddres, string itemNameOnFtp) {

            string ftpServerUri = string.Format("ftp://{0}/{1}", connectionAddres, itemNameOnFtp);
            Uri serverUri = null;
            try {
                serverUri = new Uri(ftpServerUri);
            } catch (UriFormatException) {
                // Rethrown with the composed URI in the message; the original exception is not
                // attached.
                throw new UriFormatException(string.Format("Nezdařilo se vytvořit cestu k ftp serveru: {0}", ftpServerUri));
            }
            if (serverUri.Scheme != Uri.UriSchemeFtp) {
                throw new UriFormatException(string.Format("Špatný formát cesty ftp serveru: {0}", ftpServerUri));
            }

            return serverUri;
        }

        /// <summary>
        /// Priravi ftp request.
        /// </summary>
        /// <param name="userName">Uzivatelske jmeno.</param>
        /// <param name="password">Heslo.</param>
        /// <param name="ftpServerUri">Uri ftp serveru.</param>
        /// <param name="method">Zpusob pripojeni.</param>
        /// <returns>Ftp request.</returns>
        private static FtpWebRequest PrepareFtpRequest(string userName, string password, Uri ftpServerUri, string method) {
            FtpWebRequest ftpWebRequest = null;
            try {
                ftpWebRequest = (FtpWebRequest)WebRequest.Create(ftpServerUri);
                ftpWebRequest.Method = method;
                ftpWebRequest.Credentials = new NetworkCredential(userName, password);
                // This clears the process-wide default proxy, so every later WebRequest in the
                // application goes direct, not just this one.
                WebRequest.DefaultWebProxy = null;
            } catch (System.Security.SecurityException ex) {
                // Security exceptions keep their type; every other failure is wrapped as
                // WebException.
                throw new System.Security.SecurityException("Z bespečnostních důvodů nebylo možné vytvořit request k ftp serveru.", ex);
            } catch (Exception ex) {
                throw new WebException("Nezdařilo se vytvoření requestu k ftp serveru.", ex);
            }
            return ftpWebRequest;
        }

        /// <summary>
        /// Stahne soubor z ftp serveru.
        /// </summary>
        /// <param name="connectionInfo">Nastaveni pripojeni k ftp serveru.</param>
        /// <param name="localFilePath">Lokalni cesta k souboru.</param>
        /// <param name="fileNameOnFtp">Vzdalena cesta k souboru - ftp server.</param>
        public static void DownloadFile(DBFtpConnectionSettings connectionInfo, string localFilePath, string fileNameOnFtp) {
            try {
                Uri serverUri = DBFtpWorker.GetFtpUriToFile(connectionInfo, fileNameOnFtp);

                FtpWebRequest ftpWebRequest = DBFtpWorker.PrepareFtpRequest(connectionInfo, serverUri, WebRequestMethods.Ftp.DownloadFile);

                FtpWebResponse response = null;
                FileStream file = null;
                Stream responseStream = null;
                
                try {
                    response = (FtpWebResponse)ftpWebRequest.GetResponse();
                    responseStream = response.GetResponseStream();
                    // FileMode.Create truncates an existing file. The file is opened only after
                    // the response stream is obtained, so a failed connection leaves no local
                    // file.
                    file = new FileStream(localFilePath, FileMode.Create, FileAccess.Write);
                    byte[] buffer = new byte[4096];
                    int size = 0;
                    // The final Read returns 0, and writing 0 bytes is a no-op before the loop
                    // ends.
                    do {
                        size = responseStream.Read(buffer, 0, buffer.Length);
                        file.Write(buffer, 0, size);
                    } while (size > 0);
                } catch (Exception ex) {
                    throw new WebException("Nastala chyba při pokusu zkopírovat soubor z ftp serveru.", ex);
                } finally {
                    // Runs whether or not the transfer succeeded. Each stream is closed only if it
                    // was opened.
                    if (responseStream != null) {
                        responseStream.Close();
                    }
                    if (response != null) {
                        response.Close();
                    }
                    if (file != null) {
                        file.Close();
                    }
                }
            } catch (Exception ex) {
                // Callers see two wrapping layers: this Exception, then the WebException, then the
                // real cause.
                throw new Exception(string.Format("Nepodařilo se stáhnout soubor z ftp serveru.\n{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Udalost je vyvolana po dokonceni stahovani aktualizace
        /// </summary>
        /// <param name="asyncResult">Objekt - kontext volani jako parametr metody BeginInvoke.</param>
        private void DownloadCompleted(IAsyncResult asyncResult) {
            // After a failure DownloadUpdates has already raised the Error event, so nothing more
            // is raised here.
            if (this.downloadFailed) {
                return;
            }
            if (asyncResult.IsCompleted) {
                this.OnUpdateDownloadCompleted(DBOnlineUpdateResult.OK, string.Empty);
            } else {
                this.OnUpdateDownloadCompleted(DBOnlineUpdateResult.Error, "DownloadCompleted byla zavolana s flagem IsCompleted nastavenym na false");
            }
        }





        /// <summary>
        /// Udalost je vyvolana, po kontrole stahnute verze vzdalene aplikace.
        /// </summary>
        public event EventHandler<DBCheckUpdateEventArgs> CheckUpdateCompleted;
        /// <summary>
        /// Signalizuje dokonceni kontroly zda existuje aktualizace. Tato udalost je vyvolana jak asynchronnim tak synchronnim spusteni metody.
        /// </summary>
        /// <param name="updateExists">Urcuje zda existuje aktualizace.</param>
        /// <param name="error">Vyjimka pokud neco selhalo.</param>
        public void OnCheckUpdateCompleted(bool updateExists, Exception error) {
            if (this.CheckUpdateCompleted != null) {
                this.CheckUpdateCompleted(this, new DBCheckUpdateEventArgs(updateExists, error));
            }
        }

        /// <summary>
        /// Kontroluje existenci aktualizace. O vysledku kontroly je uzivatel informovan pres udalost CheckUpdateCompleted.
        /// </summary>
        public void CheckUpdateAsync() {
            // Runs synchronously on the calling thread; the event is raised before this method
            // returns.
            try {
                List<string> updatesList = GetUpdatesList(DBCurrent.LocalSettings.Version);
                this.OnCheckUpdateCompleted(updatesList.Count > 0, null);
            } catch (Exception ex) {
                // Errors are reported through the event as updateExists false plus the exception;
                // nothing is rethrown.
                this.OnCheckUpdateCompleted(false, ex);
            }
        }

        /// <summary>
        /// Vrati aktualnejsi verzi programu na ftp serveru.
        /// </summary>
        /// <returns>Verze aplikace AlbeLor</returns>
        public static Version GetHighestVersion() {
            try {
                Stream albeLorSettings = DBFtpWorker.DownloadFileStream(DBCurrent.Settings.FtpSettings.OnlineUpdate, @"AlbeLorLocalSettings.xml");
                XmlSerializer serializer = new XmlSerializer(typeof(DBAlbeLorStartUpSettings));
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // DTD processing is prohibited and there is no resolver, so the downloaded XML
                // cannot pull in external entities or files.
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                XmlReader reader = XmlReader.Create(albeLorSettings, readerSettings);
                return ((DBAlbeLorStartUpSettings)serializer.Deserialize(reader)).CurrentVersion;
            } catch (Exception ex) {
                DBLogWorker.LogError("Nastala chyba pri zjistovani posledni verze", ex);
                // new Version() is 0.0, which is lower than any real version, so callers see no
                // newer version.
                return new Version();
            }
        }
        
        /// <summary>
        /// Metoda vrati list pro on line aktualizacemi, ktere je potreba stahnout pro danou verzi aplikace DrilBook
        /// </summary>
        /// <param name="albeLorVersion">Verze aplikace AlbeLor.</param>
        /// <returns>List pro on-line aktualizacemi</returns>
        public static List<string> GetUpdatesList(Version albeLorVersion) {
            string ftpDirectory = "";
            List<string> files = DBFtpWorker.GetFileList(DBCurrent.Settings.FtpSettings.OnlineUpdate, ftpDirectory, false);
            List<string> result = new List<string>();

            // A null listing yields an empty list, which callers treat as no update.
            if (files != null) {
                foreach (string file in files) {
                    // FTP listings can include "." and ".." entries; these are skipped before
                    // version parsing.
                    if (file != "." && file != "..") {
                        Version version = DBOnlineUpdatesManager.GetVersionFromUpdateFilePath(file);
                        // Only strictly newer versions qualify. Example: local 1.2 with files for
                        // 1.2 and 1.3 gives only the 1.3 file.
                        if (albeLorVersion.CompareTo(version) < 0) {
                            result.Add(Path.GetFileName(file));
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Nakopiruje stazene verze.
        /// </summary>
        public void CopyDownloadedVersions() {
            if (Directory.Exists(AlbeLorUpdatesDirectory)) {
                foreach (string file in Directory.GetFiles(AlbeLorUpdatesDirectory, @"*.upd")) {
                    // Compared against the local version at copy time. Files that are not newer
                    // are deleted without being applied.
                    if (DBOnlineUpdatesManager.GetVersionFromUpdateFilePath(file).CompareTo(DBCurrent.LocalSettings.Version) > 0) {
                        // On failure the exception leaves the loop; the .upd has already been
                        // deleted by CopyDownloadedVersion.
                        this.CopyDownloadedVersion(file);
                    }
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Nakopiruje danou stazenou verzi.
        /// </summary>
        /// <param name="updateFilePath">Cesta k aktualizaci.</param>
        private void CopyDownloadedVersion(string updateFilePath) {
            try {
                DBOnlineUpdatesManager updatesManager = DBOnlineUpdatesManager.Load(updateFilePath);
                // Example: version 1.2.3 extracts into "Updates\1_2_3".
                string updateDirectory = Path.Combine(AlbeLorUpdatesDirectory, updatesManager.UpdateFiles.Version.ToString().Replace(@".", @"_"));
                foreach (DBOnlineUpdatesFile file in updatesManager.UpdateFiles) {
                    string filePath = Path.Combine(updateDirectory, file.FileRelativePath);
                    // Rejects entries such as "..\x.dll" that resolve outside the version folder.
                    // Files written before the rejected entry remain until DownloadUpdates deletes
                    // the folder.
                    if (!IsPathInsideDirectory(updateDirectory, filePath)) {
                        throw new InvalidDataException(string.Format("Soubor aktualizace '{0}' lezi mimo adresar aktualizace.", file.FileRelativePath));
                    }
                    FileStream fileStream = null;
                    try {
                        // Needed for relative paths with subfolders.
                        Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                        fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                        BinaryWriter writer = new BinaryWriter(fileStream);
                        writer.Write(file.FileContent);
                        writer.Flush();
                    } finally {
                        if (fileStream != null) {
                            fileStream.Close();
                        }
                    }
                }
            } catch {
                try {
                    File.Delete(updateFilePath);
                } catch {
                }
                // Any failure, including the path check, surfaces as this generic exception after
                // the .upd is deleted.
                throw new Exception("#101: Unexpected error occurred!");
            } finally {
            }
        }

        /// <summary>
        /// Urci, zda dana cesta lezi uvnitr daneho adresare.
        /// </summary>
        /// <param name="directoryPath">Cesta k adresari.</param>
        /// <param name="path">Kontrolovana cesta.</param>
        /// <returns>True, pokud cesta lezi uvnitr adresare.</returns>
        private static bool IsPathInsideDirectory(string directoryPath, string path) {
            // The trailing separator stops "C:\Upd\1_2" from matching "C:\Upd\1_2x\a". The
            // directory path itself returns false.
            string basePath = Path.GetFullPath(directoryPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            // The comparison ignores case.
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Zobrazi chybovou hlasku.
        /// </summary>
        /// <param name="message">Zprava.</param>
        public static void ShowError(string message) {
            MessageBox.Show(message, @"Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Zobrazi dotazovaci okno.
        /// </summary>
        /// <param name="text">Text okna.</param>
        /// <returns>Urcuje zda se data maji smazat.</returns>
        public static bool ShowQuestion(string text) {
            // True only for Yes; closing the box counts as No.
            return (DialogResult.Yes == MessageBox.Show(text, DBCurrent.Translator.SimpleWords.Question, 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question));
        }
    }
}
