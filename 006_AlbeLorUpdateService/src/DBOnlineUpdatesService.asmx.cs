/*
 * Reports which update files newer than a client's version sit in the service's App_Data/Updates
 * folder. CheckUpdate parses the version and passes it to GetUpdatesList, which scans the folder
 * for "*.upd" files, gets each file's version from DBOnlineUpdatesManager, and returns the names
 * of the newer ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.IO;
using AlbeLor.UpdateServiceBase;

namespace AlbeLor.UpdateService
{
    [WebService(Namespace = "http://AlbeLor.net/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class DBOnlineUpdatesService : System.Web.Services.WebService
    {
        [WebMethod]
        public string GetVersionsDirectoryOnFtp()
        {
            // The trailing separator lets callers append a file name directly.
            return Server.MapPath("~/App_Data/Updates") + Path.DirectorySeparatorChar;
        }

        public string GetVersionsDirectoryOnService()
        {
            return Server.MapPath("~/App_Data/Updates") + Path.DirectorySeparatorChar;
        }

        #region CheckUpdate
        [WebMethod]
        public bool CheckUpdate(string versionString)
        {
            // There is no catch here, so a malformed version string throws to the caller instead
            // of yielding false.
            Version version = new Version(versionString);
            string[] updatesList = GetUpdatesList(version.ToString());

            // A null result from a failed scan counts as no update.
            bool updateFound = updatesList != null && updatesList.Length > 0;
            return updateFound;
        }
        #endregion CheckUpdate

        #region GetUpdatesList
        [WebMethod]
        public string[] GetUpdatesList(string versionString)
        {

            try
            {
                Version version = new Version(versionString);

                string versionsDirectory = GetVersionsDirectoryOnService();
                string[] pathes = Directory.GetFiles(versionsDirectory, "*.upd");

                List<string> updatesList = new List<string>();

                foreach (string filePath in pathes)
                {
                    Version updateVersion = DBOnlineUpdatesManager.GetVersionFromUpdateFilePath(filePath);

                    // Only strictly newer files qualify: 1.2.0 against 1.2.0 compares as 0 and is
                    // skipped. Note that 1.2 sorts below 1.2.0.
                    if (version.CompareTo(updateVersion) < 0)
                    {
                        // Only the bare file name is returned, not the server path.
                        updatesList.Add(Path.GetFileName(filePath));
                    }
                }

                return updatesList.ToArray();
            }
            catch
            {
                // Any failure, such as a bad version, a missing folder or an unreadable file name,
                // returns null instead of an empty array.
                return null;
            }
        }
        #endregion GetUpdatesList

        #region DownloadUpdates
        [WebMethod]
        public byte[] DownloadUpdates(string version)
        {
            return null;
        }
        #endregion DownloadUpdates
    }
}
