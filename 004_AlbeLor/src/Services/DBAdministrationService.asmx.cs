/*
 * Web service that keeps licence applications, user accounts and a price list as XML files, each
 * read and written whole through DBXmlWorker by way of a manager object that supplies the file
 * path and name. Most write operations deserialize the current file, change the in-memory list and
 * serialize the whole manager back, so the class itself keeps no state between calls. Lists and
 * records cross the service boundary as byte arrays made by ToBytes and FromBytes. Confirming a
 * licence application moves it into the accounts file, either as a new account or as extra
 * licences on an existing one, and then removes it from the application list. The log methods
 * append lines to per-day text files in App_Data and read them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.IO;

using AlbeLor.XmlLogic;

using AlbeLor.ServicesBase;

namespace AlbeLor.Services
{
    #region DBAdministrationService
    /// <summary>
    /// Summary description for DBAdministrationService
    /// </summary>
    [WebService(Namespace = "http://AlbeLor.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class DBAdministrationService : System.Web.Services.WebService
    {
        /// <summary>
        /// The service has no fields, so each call works only with what is currently in the XML and
        /// log files.
        /// </summary>
        public DBAdministrationService()
        {
        }

        //kontrolni webove sluzby
        #region Licence Methods
        [WebMethod]
        public bool ExistsLicenceApplicationList()
        {
            DBLicenceApplicationManager caller = new DBLicenceApplicationManager();

            // Checks only that the file exists at the manager's FilePath, not that it holds a
            // valid list.
            bool retval = File.Exists(caller.FilePath);
            return retval;
        }

        [WebMethod]
        public string GetUserLogDirectory()
        {
            // A trailing separator is appended so callers can append a file name directly.
            return Server.MapPath("~/App_Data/UserLogs") + Path.DirectorySeparatorChar;
        }
 
        #endregion


        //Správa licencí uživatelů
        #region Licence Methods for Users

        [WebMethod]
        public void CreateLicenceApplicationList()
        {
            DBLicenceApplicationManager licenceApplicationManager = new DBLicenceApplicationManager();

            try
            {
                // A new empty list is written only when the file is missing, so an existing list
                // is never overwritten; any failure is rethrown as DBServicesException naming the
                // file.
                if (!File.Exists(licenceApplicationManager.FilePath))
                    DBXmlWorker.SerializeToXml(licenceApplicationManager);
            }
            catch (Exception ex)
            {
                throw new DBServicesException(string.Format("Nepodařilo se vytvořit {0}", licenceApplicationManager.FileName), ex);
            }
        }

        [WebMethod]
        public byte[] GetLicenceApplicationList()
        {
            DBLicenceApplicationManager licenceApplicationManager = new DBLicenceApplicationManager();
            
            // Returns null rather than an empty list when the file does not exist, so callers must
            // handle null.
            if (File.Exists(licenceApplicationManager.FilePath))
            {
                licenceApplicationManager = (DBLicenceApplicationManager)DBXmlWorker.DeserializeFromXml(licenceApplicationManager);
                return licenceApplicationManager.ApplicationList.ToBytes();
            }
            else
                return null;
        }

        [WebMethod]
        public void RemoveLicenceApplication(string userID)
        {
            // Loads the file without an existence check, unlike GetLicenceApplicationList.
            DBLicenceApplicationManager licenceApplicationManager = (DBLicenceApplicationManager)DBXmlWorker.DeserializeFromXml(new DBLicenceApplicationManager());
            DBLicenceApplication licenceApplication = licenceApplicationManager.ApplicationList[userID];
            // An unknown userID changes nothing and the file is not rewritten.
            if (licenceApplication != null)
            {
                licenceApplicationManager.ApplicationList.Remove(licenceApplication);
                DBXmlWorker.SerializeToXml(licenceApplicationManager);
            }
        }        

        #endregion

        #region Prices

        /// <summary>
        /// Vrátí ceník jako pole objektů DBPricesSettingsManager
        /// </summary>
        [WebMethod]
        public byte[] GetPrices()
        {
            DBPricesSettingsManager pricesSettings = new DBPricesSettingsManager();

            // Returns null when no price file exists yet.
            if (File.Exists(pricesSettings.FilePath))
            {
                pricesSettings = (DBPricesSettingsManager)DBXmlWorker.DeserializeFromXml(pricesSettings);
                return pricesSettings.ToBytes();
            }
            else
                return null;
        }

        /// <summary>
        /// Uloží ceník
        /// </summary>
        [WebMethod]
        public void SavePrices(byte[] pricesManagerData)
        {
            // The whole price list is replaced by the deserialized data and written back as it
            // stands.
            DBPricesSettingsManager pricesSettings = DBPricesSettingsManager.FromBytes(pricesManagerData);
            DBXmlWorker.SerializeToXml(pricesSettings);
        }

        #endregion        

        //Seznam účtů uživatelů
        #region Users Account Methods

        [WebMethod]
        public bool ExistsUsersAccountList()
        {
            DBUserAccountsManager usersAccountManager = new DBUserAccountsManager();

            bool retval = File.Exists(usersAccountManager.FilePath);
            return retval;
        }

        [WebMethod]
        public void CreateUsersAccountList()
        {
            DBUserAccountsManager usersAccountManager = new DBUserAccountsManager();

            try
            {
                if (!File.Exists(usersAccountManager.FilePath))
                    DBXmlWorker.SerializeToXml(usersAccountManager);
            }
            catch (Exception ex)
            {
                throw new DBServicesException(string.Format("Nepodařilo se vytvořit {0}", usersAccountManager.FileName), ex);
            }
        }

        [WebMethod]
        public bool ExistsUserAccount(string userID)
        {
            DBUserAccountsManager usersAccountManager = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager());
            // The account counts as existing when the ID lookup on the loaded list yields a
            // non-null entry.
            return usersAccountManager.UsersAccountList[userID] != null;
        }

        /// <summary>
        /// Not a WebMethod, so it is reachable only in-process; it serializes the whole account
        /// list to bytes and back again in order to look up a single entry.
        /// </summary>
        public byte[] GetUserAccountInfo(string userID)
        {
            byte[] usersAccounts = GetUsersAccountList();
            DBUserAccountInfoCollection accountInfoColl = DBUserAccountInfoCollection.FromBytes(usersAccounts);
            DBUserAccountInfo userInfo = (DBUserAccountInfo)accountInfoColl[userID];
            return userInfo.ToBytes();
        }

        [WebMethod]
        public byte[] GetUsersAccountList()
        {
            DBUserAccountsManager usersAccountManager = new DBUserAccountsManager();

            if (File.Exists(usersAccountManager.FilePath))
            {
                usersAccountManager = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(usersAccountManager);
                return usersAccountManager.UsersAccountList.ToBytes();
            }
            else
                return null;
        }

        [WebMethod]
        public void BackUpUserAccounts()
        {
            DBUserAccountsManager usersAccountManager = new DBUserAccountsManager();

            if (File.Exists(usersAccountManager.FilePath))
            {
                usersAccountManager = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(usersAccountManager);
                // The backup is written under the current FileName plus "_" and the current tick
                // count, e.g. "Users" with 123 ticks becomes "Users_123", leaving the live file
                // untouched.
                usersAccountManager.FileName = string.Format("{0}_{1}", usersAccountManager.FileName, DateTime.Now.Ticks);
                DBXmlWorker.SerializeToXml(usersAccountManager);
            }
        }

        [WebMethod]
        public void SaveUsersAccountList(byte[] usersAccountListData)
        {
            // The stored list is replaced wholesale by the sent data, so accounts missing from it
            // are dropped from the file.
            DBUserAccountsManager usersAccountManager = new DBUserAccountsManager();
            DBUserAccountInfoCollection usersAccountInfoColl = DBUserAccountInfoCollection.FromBytes(usersAccountListData);
            usersAccountManager.UsersAccountList = usersAccountInfoColl;
            DBXmlWorker.SerializeToXml(usersAccountManager);
        }

        /// <summary>
        /// Smaže licenci uživatele - nastaví LicenceConfirmed na false
        /// </summary>
        [WebMethod]
        public void ResetUserLicence(string userID)
        {
            DBUserAccountsManager usersAccountManager = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager());
            DBUserAccountInfo userAccountInfo = usersAccountManager.UsersAccountList[userID];
            // Clears only the confirmation flag; the account and its licences stay in the file.
            userAccountInfo.LicenceConfirmed = false;
            DBXmlWorker.SerializeToXml(usersAccountManager);
        }

        /// <summary>
        /// Zablokuje / odblokuje licenci účtu
        /// </summary>
        [WebMethod]
        public void BlockUserLicence(string userID, bool blocked)
        {
            DBUserAccountsManager usersAccountManager = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager());
            DBUserAccountInfo userAccountInfo = usersAccountManager.UsersAccountList[userID];
            // true blocks the licence and false unblocks it; the whole account file is rewritten
            // either way.
            userAccountInfo.LicenceBlocked = blocked;
            DBXmlWorker.SerializeToXml(usersAccountManager);
        }

        /// <summary>
        /// Smaže uživatelský účet
        /// </summary>
        [WebMethod]
        public void RemoveUserAccount(string userID, string userKey)
        {
            DBUserAccountsManager usersAccountManager = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager());
            DBUserAccountInfo accountInfo;
            // userID takes precedence; userKey is used only when userID is null or empty, and when
            // both are empty nothing happens.
            if (!string.IsNullOrEmpty(userID))
            {
                accountInfo = usersAccountManager.UsersAccountList[userID];
                if (accountInfo != null)
                {
                    usersAccountManager.UsersAccountList.Remove(accountInfo);
                    DBXmlWorker.SerializeToXml(usersAccountManager);
                }
            }
            else if (!string.IsNullOrEmpty(userKey))
            {
                accountInfo = usersAccountManager.UsersAccountList.GetUserAccountInfoByUserKey(userKey);
                if (accountInfo != null)
                {
                    usersAccountManager.UsersAccountList.Remove(accountInfo);
                    DBXmlWorker.SerializeToXml(usersAccountManager);
                }
            }
        }
        #endregion Users Account Methods

        //Správa licencí uživatelů
        #region Licence Methods for Users

        #region Private Methods

        private void AddUserAccount(DBUserAccountInfo userLicenceInfo)
        {
            // Rejects a duplicate by checking the ID first and then the key, throwing
            // DBServicesException for either; a null, empty or whitespace-only ID or key skips
            // that check.
            DBUserAccountsManager userAccountsManager = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager());
            DBUserAccountInfo accountInfo = null;

            if ((userLicenceInfo.UserID != null) && (userLicenceInfo.UserID.Trim() != ""))
                accountInfo = userAccountsManager.UsersAccountList[userLicenceInfo.UserID];
            if (accountInfo != null)
                throw new DBServicesException("Uživatelský účet s tímto ID již existuje!");

            if ((userLicenceInfo.UserKey != null) && (userLicenceInfo.UserKey.Trim() != ""))
                accountInfo = userAccountsManager.UsersAccountList.GetUserAccountInfoByUserKey(userLicenceInfo.UserKey);
            if (accountInfo != null)
                throw new DBServicesException("Uživatelský účet s tímto klíčem již existuje!");

            // Reached only when neither lookup found a match, because both matches throw above.
            if (accountInfo == null)
            {
                userAccountsManager.UsersAccountList.Add(userLicenceInfo);
                DBXmlWorker.SerializeToXml(userAccountsManager);
            }
        }

        #endregion

        [WebMethod]
        public void AddUserAccount(byte[] userLicenceInfoData)
        {
            // The public byte overload deserializes the record and hands it to the private
            // overload, which performs the duplicate checks and the save.
            DBUserAccountInfo userLicenceInfo = DBUserAccountInfo.FromBytes(userLicenceInfoData);
            AddUserAccount(userLicenceInfo);
        }

        /// <summary>
        /// Potvrzuje licenci pro uživatele a 
        /// </summary>
        /// <param name="userID"></param>
        [WebMethod]
        public bool ConfirmLicenceApplicationByUserID(string userID)
        {
            // Returns false when no application exists for userID; the application file is loaded
            // without an existence check.
            DBLicenceApplicationManager licenceApplicationManager = (DBLicenceApplicationManager)DBXmlWorker.DeserializeFromXml(new DBLicenceApplicationManager());
            DBLicenceApplication licenceApplication = licenceApplicationManager.ApplicationList[userID];

            if (licenceApplication != null)
            {
                return ConfirmLicenceApplication(licenceApplication);
            }

            return false;
        }

        /// <summary>
        /// Vytvoří uživateli nový účet nebo přidá licenci k jeho stávajícímu účtu a odstraní žádost
        /// </summary>
        private bool ConfirmLicenceApplication(DBLicenceApplication application)
        {
            // The list loaded here is used only to decide between creating an account and
            // extending one; both helpers reload the file themselves before writing.
            DBUserAccountsManager usersAccountManager = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager());
            DBUserAccountInfo accountInfo = usersAccountManager.UsersAccountList[application.UserID];
            if (accountInfo == null)
            {
                // The new account is built from the application through the DBUserAccountInfo
                // constructor, and AddUserAccount throws if its key is already in use.
                DBUserAccountInfo newAccount = new DBUserAccountInfo(application);
                AddUserAccount(newAccount);
                // The account file is saved before the application is removed, so if the removal
                // fails, the new account is kept and the application stays in its list.
                RemoveLicenceApplication(application.UserID);
            }
            else
            {

                AddLicenceToAccount(application);
                RemoveLicenceApplication(application.UserID);
            }

            // Returns true whenever no exception was thrown; failures surface as exceptions rather
            // than false.
            return true;
        }

        [WebMethod]
        public bool ConfirmLicenceApplication(byte[] applicationData)
        {
            // The application comes from the caller, not from the file; RemoveLicenceApplication
            // then deletes any stored application with the same UserID.
            DBLicenceApplication application = DBLicenceApplication.FromBytes(applicationData);
            return ConfirmLicenceApplication(application);
        }

        /// <summary>
        /// Přidá ke stávající licenci další licenci
        /// </summary>
        private void AddLicenceToAccount(DBLicenceApplication application)
        {
            DBUserAccountsManager usersAccountManager = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager());
            DBUserAccountInfo accountInfo = usersAccountManager.UsersAccountList[application.UserID];
            // An unknown UserID leaves the file unchanged.
            if (accountInfo != null)
            {
                // The application's licences are merged into the account's existing licence
                // collection by AddLicences.
                accountInfo.Licences.AddLicences(application.Licences);
                DBXmlWorker.SerializeToXml(usersAccountManager);
            }
        }

        [WebMethod]
        public void AddLicenceToAccount(byte[] applicationData)
        {
            DBLicenceApplication application = DBLicenceApplication.FromBytes(applicationData);
            AddLicenceToAccount(application);
        }

        [WebMethod]
        public void UpdateUsersAccountList(byte[] userAccountInfoData)
        {
            DBUserAccountInfo userAccountInfo = DBUserAccountInfo.FromBytes(userAccountInfoData);
            DBUserAccountsManager manager = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager());
            DBUserAccountInfo accountInfo;
            // A non-empty UserKey is preferred for the lookup, and the ID is used otherwise; in
            // both cases a missing account throws instead of creating one.
            if (!string.IsNullOrEmpty(userAccountInfo.UserKey))
            {
                accountInfo = manager.UsersAccountList.GetUserAccountInfoByUserKey(userAccountInfo.UserKey);
                if (accountInfo != null)
                {
                    // Update copies the sent values onto the stored entry, which is then saved
                    // with the rest of the list.
                    accountInfo.Update(userAccountInfo);
                    DBXmlWorker.SerializeToXml(manager);
                }
                else
                    throw new DBServicesException("Uživatelský účet s tímto UserKey neexistuje!");
            }
            else
            {
                accountInfo = manager.UsersAccountList[userAccountInfo.UserID];
                if (accountInfo != null)
                {
                    accountInfo.Update(userAccountInfo);
                    DBXmlWorker.SerializeToXml(manager);
                }
                else
                    throw new DBServicesException("Uživatelský účet s tímto ID neexistuje!");
            }
        }
        #endregion


        #region Log Methods

        [WebMethod]
        public string[] GetLogFiles()
        {
            string logSearchPath = Server.MapPath("~/App_Data");
            // Matches the names WriteToLog creates, Log_ followed by day, month and year separated
            // by underscores, with a .txt extension.
            string logSearchPattern = "Log_*.txt*";

            string[] files = Directory.GetFiles(logSearchPath, logSearchPattern);
            for (int i = 0; i < files.Length; i++)
            {
                // Only bare file names are returned, which is the form GetLog expects.
                files[i] = Path.GetFileName(files[i]);
            }

            return files;
        }

        [WebMethod]
        public string[] GetLog(string logFileName)
        {
            string logSearchPath = Server.MapPath("~/App_Data");
            List<string> result = new List<string>();
            // Path.GetFileName keeps only the last part of the given name, so the file is always
            // opened directly in App_Data; a missing file makes the StreamReader constructor
            // throw.
            using (StreamReader reader = new StreamReader(Path.Combine(logSearchPath, Path.GetFileName(logFileName))))
            {
                while (!reader.EndOfStream)
                    result.Add(reader.ReadLine());
            }

            return result.ToArray();
        }

        private DBLogMessageStatus ParseLogMessageStatus(string statusString)
        {
            // Enum.Parse matches names case-sensitively and throws on an unknown name.
            return (DBLogMessageStatus)Enum.Parse(typeof(DBLogMessageStatus), statusString);
        }

        [WebMethod]
        public string WriteToLog(string sourceApplication, string statusString, string text)
        {
            // "{0}" is a placeholder filled with today's date below, giving one log file per day.
            string logPath = Path.Combine(Server.MapPath("~/App_Data"), "Log_{0}.txt");
            // Parsed outside the try block, so an unknown status string throws to the caller
            // instead of being returned as text.
            DBLogMessageStatus status = ParseLogMessageStatus(statusString);
            StreamWriter writer = null;

            try
            {
                // dd_MM_yyyy puts day, month and year in that order, separated by underscores.
                logPath = string.Format(logPath, DateTime.Today.ToString("dd_MM_yyyy"));

                if (!File.Exists(logPath))
                    File.Create(logPath).Close();

                writer = new StreamWriter(logPath, true);
                // Each line has the form [time][source][status] text, where status is the parsed
                // enum name.
                string msg = string.Format(@"[{0}][{1}][{2}] {3}", DateTime.Now.ToLongTimeString(), sourceApplication, status, text);
                writer.WriteLine(msg);
            }
            catch (Exception ex)
            {
                // Errors are returned as the exception text rather than thrown, and success
                // returns the log path, so a caller that ignores the result cannot tell the two
                // apart.
                return ex.ToString();
            }
            finally
            {
                // The writer is closed in finally so the file handle is released after a failed
                // write as well.
                if (writer != null)
                    writer.Close();
            }

            return logPath;
        }
        #endregion

    }
    #endregion
}
