using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using System.Xml.Serialization;
using AlbeLor.Global;
using AlbeLor.XmlLogic;

namespace AlbeLor.ServicesBase
{
    /// <summary>
    /// Zadost uzivatele o licence (posila se sluzbe jako pole bytu).
    /// </summary>
    public class DBLicenceApplication
    {
        private const string Characters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private static readonly Random random = new Random();

        private DBLicenceCollection licences = new DBLicenceCollection();

        [XmlAttribute]
        public string UserID { get; set; }

        [XmlAttribute]
        public DateTime ApplicationDate { get; set; }

        public DBLicenceCollection Licences
        {
            get { return licences; }
            set { licences = value; }
        }

        public byte[] ToBytes()
        {
            return DBXmlWorker.SerializeToXmlBytes(this);
        }

        public static DBLicenceApplication FromBytes(byte[] data)
        {
            return (DBLicenceApplication)DBXmlWorker.DeserializeFromXmlStream(new MemoryStream(data), typeof(DBLicenceApplication));
        }

        /// <summary>
        /// Vygeneruje nahodne UserID podle masky Settings.UserIDMask (bez oddelovacu masky):
        /// za cislici masky (0, 9, #) cislici, za pismeno (L, ?) velke pismeno, za ostatni znaky (A, a, &amp;, C) cislici nebo pismeno.
        /// </summary>
        public static string GenerateUserID()
        {
            string mask = DBCurrent.Settings.UserIDMask.Value;
            StringBuilder userID = new StringBuilder();

            lock (random)
            {
                for (int i = 0; i < mask.Length; i++)
                {
                    switch (mask[i])
                    {
                        case '0': case '9': case '#':
                            userID.Append(Characters[random.Next(10)]);
                            break;
                        case 'L': case '?':
                            userID.Append(Characters[10 + random.Next(Characters.Length - 10)]);
                            break;
                        case 'A': case 'a': case '&': case 'C':
                            userID.Append(Characters[random.Next(Characters.Length)]);
                            break;
                        case '\\':
                            i++;
                            break;
                    }
                }
            }

            return userID.ToString();
        }

        public static string FormatUserID(string userID)
        {
            return DbSqlUser.FormatUserID(userID);
        }

        /// <summary>
        /// Potvrzovaci cislo e-mailu vydava jen vyrobce licence; klient zadne neodvozuje (null),
        /// takze se s nim zadne zadane cislo neshoduje.
        /// </summary>
        public static string GenerateEmailKey(string emailAddress, string userKey, string userID)
        {
            return null;
        }

        /// <summary>
        /// Viz GenerateEmailKey.
        /// </summary>
        public static string GenerateEmailConfirmationKey(string emailAddress, string userKey, string userID)
        {
            return GenerateEmailKey(emailAddress, userKey, userID);
        }
    }

    /// <summary>
    /// Seznam zadosti o licence.
    /// </summary>
    public class DBLicenceApplicationCollection : List<DBLicenceApplication>
    {
        /// <summary>
        /// Zadost podle UserID; null, pokud neexistuje.
        /// </summary>
        public DBLicenceApplication this[string userID]
        {
            get { return Find(a => a.UserID == userID); }
        }

        public byte[] ToBytes()
        {
            return DBXmlWorker.SerializeToXmlBytes(this);
        }
    }

    /// <summary>
    /// Soubor zadosti o licence sluzby (App_Data/LicenceApplications.xml, sifrovany).
    /// </summary>
    public class DBLicenceApplicationManager : DBXmlSerializable
    {
        private DBLicenceApplicationCollection applicationList = new DBLicenceApplicationCollection();

        public DBLicenceApplicationManager()
            : base(HttpContext.Current == null ? "Data\\LicenceApplications" : HttpContext.Current.Server.MapPath("~/App_Data/LicenceApplications"), DBXmlSerializableType.CompleteEncrypted) { }

        public DBLicenceApplicationCollection ApplicationList
        {
            get { return applicationList; }
            set { applicationList = value; }
        }
    }
}
