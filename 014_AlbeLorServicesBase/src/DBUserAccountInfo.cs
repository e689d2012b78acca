using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Xml.Serialization;
using AlbeLor.Global;
using AlbeLor.XmlLogic;

namespace AlbeLor.ServicesBase
{
    /// <summary>
    /// Uzivatelsky ucet licence; statickymi metodami *OnSQL aktivuje klient klic na aktivacnim serveru (DBSqlWorker).
    /// </summary>
    public class DBUserAccountInfo
    {
        private DBLicenceCollection licences = new DBLicenceCollection();
        private DBPortalRoleCollection portalRoles = new DBPortalRoleCollection();

        public DBUserAccountInfo()
        {
        }

        /// <summary>
        /// Novy ucet ze zadosti o licence.
        /// </summary>
        public DBUserAccountInfo(DBLicenceApplication application)
        {
            UserID = application.UserID;
            licences.AddLicences(application.Licences);
        }

        [XmlAttribute]
        public string UserID { get; set; }

        [XmlAttribute]
        public string UserKey { get; set; }

        [XmlAttribute]
        public string UserName { get; set; }

        [XmlAttribute]
        public string FirstName { get; set; }

        [XmlAttribute]
        public string SureName { get; set; }

        [XmlAttribute]
        public string EmailAddress { get; set; }

        [XmlAttribute]
        public bool LicenceBlocked { get; set; }

        [XmlAttribute]
        public bool LicenceConfirmed { get; set; }

        [XmlAttribute]
        public DateTime LicenceConfirmedDate { get; set; }

        /// <summary>
        /// Odpoved sluzby: licence uz byla aktivovana.
        /// </summary>
        [XmlAttribute]
        public bool LicenceAlreadyActivated { get; set; }

        /// <summary>
        /// Odpoved sluzby: klic nepatri k uctu.
        /// </summary>
        [XmlAttribute]
        public bool WrongUserKey { get; set; }

        public DBPortalRoleCollection PortalRoles
        {
            get { return portalRoles; }
            set { portalRoles = value; }
        }

        public DBLicenceCollection Licences
        {
            get { return licences; }
            set { licences = value; }
        }

        /// <summary>
        /// Prevezme udaje uctu upravene administraci.
        /// </summary>
        public void Update(DBUserAccountInfo info)
        {
            UserID = info.UserID;
            UserKey = info.UserKey;
            UserName = info.UserName;
            FirstName = info.FirstName;
            SureName = info.SureName;
            EmailAddress = info.EmailAddress;
            LicenceBlocked = info.LicenceBlocked;
            LicenceConfirmed = info.LicenceConfirmed;
            LicenceConfirmedDate = info.LicenceConfirmedDate;
            PortalRoles = info.PortalRoles;
            Licences = info.Licences;
        }

        public byte[] ToBytes()
        {
            return DBXmlWorker.SerializeToXmlBytes(this);
        }

        public static DBUserAccountInfo FromBytes(byte[] data)
        {
            return (DBUserAccountInfo)DBXmlWorker.DeserializeFromXmlStream(new MemoryStream(data), typeof(DBUserAccountInfo));
        }

        public static string FormatUserKey(string userKey)
        {
            return DbSqlUser.FormatUserKey(userKey);
        }

        /// <summary>
        /// Klic nema prirazeny pocitac (CompID je prazdny, ulozeny jako prazdna maska).
        /// </summary>
        private static bool IsFree(DbSqlUser user)
        {
            return user.UserIDFormated == DbSqlUser.FormatUserID(null);
        }

        /// <summary>
        /// Aktivuje klic pro toto UserID: neznamy klic = FailedKey, blokovany = UserBlocked, volny se priradi (OK),
        /// uz prirazeny tomuto UserID = UserLicenceConfirmed, jinemu = ForeignId.
        /// </summary>
        public static DbSqlUserState ActivateUserOnSQL(string userKey, string userID)
        {
            DbSqlUser user = DBSqlWorker.Get(DbSqlUser.FormatUserKey(userKey));

            if (user == null)
                return DbSqlUserState.FailedKey;
            if (user.Blocked)
                return DbSqlUserState.UserBlocked;
            if (IsFree(user))
            {
                user.UserID = userID;
                DBSqlWorker.Update(user);
                return DbSqlUserState.OK;
            }

            return user.UserIDFormated == DbSqlUser.FormatUserID(userID) ? DbSqlUserState.UserLicenceConfirmed : DbSqlUserState.ForeignId;
        }

        /// <summary>
        /// Overi, ze klic je stale aktivovan pro toto UserID (OK); jinak NotFound, UserBlocked nebo ForeignId.
        /// </summary>
        public static DbSqlUserState EnsureUserOnSQL(string userID, string userKey)
        {
            DbSqlUser user = DBSqlWorker.Get(DbSqlUser.FormatUserKey(userKey));

            if (user == null || IsFree(user))
                return DbSqlUserState.NotFound;
            if (user.Blocked)
                return DbSqlUserState.UserBlocked;

            return user.UserIDFormated == DbSqlUser.FormatUserID(userID) ? DbSqlUserState.OK : DbSqlUserState.ForeignId;
        }

        /// <summary>
        /// Uvolni klic z pocitace a zvysi pocet deaktivaci (OK); neznamy nebo volny klic = NotFound, blokovany = Blocked.
        /// </summary>
        public static DbSqlUserState DeactivateUserOnSQL(string userKey)
        {
            DbSqlUser user = DBSqlWorker.Get(DbSqlUser.FormatUserKey(userKey));

            if (user == null || IsFree(user))
                return DbSqlUserState.NotFound;
            if (user.Blocked)
                return DbSqlUserState.Blocked;

            user.UserID = null;
            user.DeactivationCount++;
            DBSqlWorker.Update(user);
            return DbSqlUserState.OK;
        }
    }

    /// <summary>
    /// Seznam uzivatelskych uctu.
    /// </summary>
    public class DBUserAccountInfoCollection : List<DBUserAccountInfo>
    {
        /// <summary>
        /// Ucet podle UserID; null, pokud neexistuje.
        /// </summary>
        public DBUserAccountInfo this[string userID]
        {
            get { return Find(a => a.UserID == userID); }
        }

        public DBUserAccountInfo GetUserAccountInfoByUserKey(string userKey)
        {
            return Find(a => a.UserKey == userKey);
        }

        public byte[] ToBytes()
        {
            return DBXmlWorker.SerializeToXmlBytes(this);
        }

        public static DBUserAccountInfoCollection FromBytes(byte[] data)
        {
            return (DBUserAccountInfoCollection)DBXmlWorker.DeserializeFromXmlStream(new MemoryStream(data), typeof(DBUserAccountInfoCollection));
        }
    }

    /// <summary>
    /// Soubor uzivatelskych uctu sluzby (App_Data/UsersAccounts.xml, sifrovany).
    /// </summary>
    public class DBUserAccountsManager : DBXmlSerializable
    {
        private DBUserAccountInfoCollection usersAccountList = new DBUserAccountInfoCollection();

        public DBUserAccountsManager()
            : base(HttpContext.Current == null ? "Data\\UsersAccounts" : HttpContext.Current.Server.MapPath("~/App_Data/UsersAccounts"), DBXmlSerializableType.CompleteEncrypted) { }

        public DBUserAccountInfoCollection UsersAccountList
        {
            get { return usersAccountList; }
            set { usersAccountList = value; }
        }
    }
}
