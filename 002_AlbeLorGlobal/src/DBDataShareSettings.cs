/*
 * Defines data-sharing credentials and a holder that pairs them with cluster settings. It also has
 * helpers that pack a timestamp, password, user name and file name into a zip file name and split
 * them out again. DigoutSharedDataFileName uses TryDigoutSharedDataParams to recover only the file
 * name.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace AlbeLor.Global
{
    // *** Class DBDataSharingSettings ***

    public class DBDataSharingSettings
    {
        #region *** Properties ***

        private string name;
        [XmlAttribute]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string password;
        [XmlAttribute]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        #endregion
    }

    // *** Class DBUserGroupsSettings ***

    public class DBUserGroupsSettings
    {
        private DBDataSharingSettings dataSharingSettings;
        private DBClusterSettings clusterSettings;

        #region *** Properties ***

        public DBUserGroupsSettings() { }

        public DBDataSharingSettings DataSharingSettings
        {
            // Creates an empty object on first read, so this getter never returns null. Assigning
            // null only makes the next read create a new one.
            get { 
                if (dataSharingSettings == null) dataSharingSettings = new DBDataSharingSettings(); 
                return dataSharingSettings; 
            }
            set { dataSharingSettings = value; }
        }

        public DBClusterSettings ClusterSettings
        {
            get { 
                if (clusterSettings == null) clusterSettings = new DBClusterSettings();
                return clusterSettings;
            }
            set { clusterSettings = value; }
        }

        #endregion

        #region *** Methods ***

        public static string GetSharedDataFileName(string password, string userName, string fileName)
        {
            // Example: with Ticks 123, password pw, user bob and file plan, the name is
            // "123_pw_bob_plan.zip". Underscores are the separators, so any value containing one
            // will not split back into four parts.
            return string.Format("{0}_{1}_{2}_{3}.zip", DateTime.Now.Ticks, password, userName, fileName);
        }

        public static bool TryDigoutSharedDataParams(string file, out DateTime date, out string password, out string userName, out string fileName)
        {
            date = new DateTime();
            password = null;
            userName = null;
            fileName = null;

            // Drops any directory and the extension, then requires exactly four parts. Otherwise
            // the method returns false and the outputs keep their defaults.
            string[] parts = Path.GetFileNameWithoutExtension(file).Split('_');
            if (parts.Length != 4) return false;

            // A first part that is not an Int64, or that lies outside the DateTime tick range,
            // makes the method return false.
            try { date = new DateTime(Int64.Parse(parts[0])); }
            catch (Exception) { return false; }

            password = parts[1];
            userName = parts[2];
            fileName = parts[3];

            return true;
        }

        public static string DigoutSharedDataFileName(string file)
        {
            DateTime date;
            string userName, password, fileName;
            // A name that does not parse is returned unchanged, so ordinary file names pass
            // through.
            if (!TryDigoutSharedDataParams(file, out date, out userName, out password, out fileName))
                return file;

            return fileName;
        }

        #endregion
    }
}
