/*
 * Stores named FTP connections, each with an alias, address, user name and password. A list type
 * finds the well-known connections by alias. Each lookup property scans the list for one fixed
 * alias.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace AlbeLor.Global
{
    public class DBFtpConnectionSettings
    {
        /// <summary>
        /// XmlSerializer uses this parameterless constructor to create entries while reading.
        /// </summary>
        public DBFtpConnectionSettings() { }
        public DBFtpConnectionSettings(string alias, string connectionAddres, string userName, string password)
        {
            this.alias = alias;
            this.connectionAddres = connectionAddres;
            this.userName = userName;
            this.password = password;
        }

        private string alias;
        [XmlAttribute]
        public string Alias
        {
            get { return alias; }
            set { alias = value; }
        }

        private string connectionAddres;
        [XmlAttribute]
        public string ConnectionAddres
        {
            get { return connectionAddres; }
            set { connectionAddres = value; }
        }

        private string userName;
        [XmlAttribute]
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        private string password;
        [XmlAttribute]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
    }

    /// <summary>
    /// XmlRoot applies only when this collection is the root of a document. As a member of another
    /// class, the member's own element name is used instead.
    /// </summary>
    [XmlRoot("FtpSettings")]
    public class DBFtpConnectionSettingsCollection : List<DBFtpConnectionSettings>
    {
        public DBFtpConnectionSettings PortalData
        {
            get 
            {
                // Alias matching is ordinal and case-sensitive, and the first matching entry wins.
                // Null means no entry has this alias, so callers must check for null before use.
                foreach (DBFtpConnectionSettings connectionSetting in this)
                    if (connectionSetting.Alias == "PortalData") return connectionSetting;

                return null;
            }
        }

        public DBFtpConnectionSettings DataShare
        {
            get
            {
                foreach (DBFtpConnectionSettings connectionSetting in this)
                    if (connectionSetting.Alias == "DataShare") return connectionSetting;

                return null;
            }
        }

        public DBFtpConnectionSettings ClusterStorage
        {
            get { 
                foreach (DBFtpConnectionSettings cs in this)
                    if (cs.Alias == "ClusterStorage") return cs;
                return null;
            }
        }

        public DBFtpConnectionSettings OnlineUpdate
        {
            get { 
                foreach (DBFtpConnectionSettings cs in this)
                    if (cs.Alias == "OnlineUpdate") return cs;
                return null;
            }
        }
    }
}
