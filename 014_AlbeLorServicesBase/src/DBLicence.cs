using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using AlbeLor.Global;

namespace AlbeLor.ServicesBase
{
    /// <summary>
    /// Jedna licence (radek objednavky nebo ceniku): typ, cena, mena a kod prodejce.
    /// </summary>
    public class DBLicence
    {
        [XmlAttribute]
        public DBLicenceType LicenceType { get; set; }

        [XmlAttribute]
        public double Price { get; set; }

        [XmlAttribute]
        public DBCurrency Currency { get; set; }

        [XmlAttribute]
        public string SellerID { get; set; }

        /// <summary>
        /// Jmeno typu licence (jmeno modu v ActivatedModes).
        /// </summary>
        public override string ToString()
        {
            return LicenceType.ToString();
        }
    }

    /// <summary>
    /// Seznam licenci objednavky nebo uctu.
    /// </summary>
    public class DBLicenceCollection
    {
        private List<DBLicence> list = new List<DBLicence>();

        [XmlElement("Licence")]
        public List<DBLicence> List
        {
            get { return list; }
            set { list = value; }
        }

        [XmlAttribute]
        public DBPaymentType PaymentType { get; set; }

        public int Count
        {
            get { return list.Count; }
        }

        public DBLicence this[int index]
        {
            get { return list[index]; }
        }

        /// <summary>
        /// Soucet cen vsech licenci.
        /// </summary>
        public double TotalPrice
        {
            get
            {
                double total = 0;
                foreach (DBLicence licence in list)
                    total += licence.Price;
                return total;
            }
        }

        public void Add(DBLicence licence)
        {
            list.Add(licence);
        }

        public void Clear()
        {
            list.Clear();
        }

        public bool Contains(DBLicenceType licenceType)
        {
            return list.Exists(l => l.LicenceType == licenceType);
        }

        /// <summary>
        /// Prida licence, jejichz typ jeste v seznamu neni.
        /// </summary>
        public void AddLicences(DBLicenceCollection licences)
        {
            foreach (DBLicence licence in licences.List)
                if (!Contains(licence.LicenceType))
                    list.Add(licence);
        }

        /// <summary>
        /// Prelozena jmena licenci (klic "Licence" + typ) oddelena carkou.
        /// </summary>
        public string ToTranslatedString()
        {
            return string.Join(", ", list.ConvertAll(l => DBCurrent.Translator.SimpleWords["Licence" + l.LicenceType]).ToArray());
        }
    }

    /// <summary>
    /// Polozka vyberu meny (DisplayMember Display, ValueMember Currency).
    /// </summary>
    public class DBCurrencyBinding
    {
        public string Display { get; set; }

        public DBCurrency Currency { get; set; }

        public static List<DBCurrencyBinding> GetCurrencies()
        {
            List<DBCurrencyBinding> currencies = new List<DBCurrencyBinding>();
            foreach (DBCurrency currency in Enum.GetValues(typeof(DBCurrency)))
                currencies.Add(new DBCurrencyBinding { Display = currency.ToString(), Currency = currency });
            return currencies;
        }
    }
}
