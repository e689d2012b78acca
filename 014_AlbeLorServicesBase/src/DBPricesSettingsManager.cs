/*
 * Keeps the licence price list as a list of DBLicence entries, stored through the
 * DBXmlSerializable base, and looks up a price by licence type, currency and seller code. ToBytes
 * and FromBytes turn the whole object into XML bytes and back.
 */
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Xml.Serialization;
using AlbeLor.XmlLogic;

namespace AlbeLor.ServicesBase
{
    /// <summary>
    /// Cenik licenci sluzby (App_Data/Prices.xml, sifrovany): cena podle typu, meny a kodu prodejce.
    /// </summary>
    public class DBPricesSettingsManager : DBXmlSerializable
    {
        private List<DBLicence> prices = new List<DBLicence>();

        /// <summary>
        /// Outside a web request the storage path falls back to the relative Data folder; inside a
        /// request it maps into the site's App_Data.
        /// </summary>
        public DBPricesSettingsManager()
            : base(HttpContext.Current == null ? "Data\\Prices" : HttpContext.Current.Server.MapPath("~/App_Data/Prices"), DBXmlSerializableType.CompleteEncrypted) { }

        [XmlArrayItem("Price")]
        public List<DBLicence> Prices
        {
            get { return prices; }
            set { prices = value; }
        }

        /// <summary>
        /// Cena licence pro kod prodejce, jinak cena bez kodu; -1, pokud cena neni.
        /// </summary>
        public double GetPrice(DBLicenceType licenceType, DBCurrency currency, string sellerID)
        {
            // A seller-specific entry wins, and null and empty seller codes count as equal.
            // Failing that, the first entry for the same type and currency with no seller code is
            // used.
            DBLicence price = prices.Find(p => p.LicenceType == licenceType && p.Currency == currency && (p.SellerID ?? "") == (sellerID ?? ""))
                ?? prices.Find(p => p.LicenceType == licenceType && p.Currency == currency && string.IsNullOrEmpty(p.SellerID));

            // -1 means neither search found an entry.
            return price == null ? -1 : price.Price;
        }

        public byte[] ToBytes()
        {
            return DBXmlWorker.SerializeToXmlBytes(this);
        }

        public static DBPricesSettingsManager FromBytes(byte[] data)
        {
            return (DBPricesSettingsManager)DBXmlWorker.DeserializeFromXmlStream(new MemoryStream(data), typeof(DBPricesSettingsManager));
        }
    }
}
