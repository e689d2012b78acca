/*
 * Holds the data model for player cards, team rosters and the cards file roots, shaped for
 * XmlSerializer by its attributes: address, electronic and phone contacts, other player details,
 * records, players, teams and export data. Leaf classes keep a private dataChanged flag that their
 * setters raise only when the new value differs from the stored one, and that ResetDataChanged
 * clears. Container classes report DataChanged as the OR of their own state and that of the
 * objects they hold, and pass ResetDataChanged down the same tree. As a result,
 * DBModuleFileDataCards reports a change made to a single field of a single player in any team.
 * Most child objects are created empty by their getter on first read, so the change-tracking
 * members call into them without null checks; Photo is not created that way and is tested first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AlbeLor.GraphicsVectorLogic;
using System.Xml.Serialization;
using AlbeLor.Global;
using AlbeLor.Modules.Modules.Cards.Data_Layer;

namespace AlbeLor.Modules
{
    /// <summary>
    /// Postal address of a player; each setter marks the object changed only when the value
    /// actually differs, so assigning an identical string leaves DataChanged false.
    /// </summary>
    [Serializable()]
    public class DBAddressInfo : IDataChangedFlag
    {
        /// <summary>
        /// Free-form address text kept beside the structured parts; it has no XmlAttribute, so
        /// XmlSerializer writes it as a child element, and WholeAddress does not use it.
        /// </summary>
        private string addressText;
        /// <summary>
        /// Built on each read from street, house number, city and postal code, skipping null or
        /// empty parts. Example: street Main, house 12, city Town, postal 100 gives "Main 12, Town,
        /// 100"; with no street it gives "12, Town, 100"; with all four empty it gives the empty
        /// string. Having no setter, it is not written by XmlSerializer.
        /// </summary>
        public string WholeAddress
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                if (!string.IsNullOrEmpty(street))
                {
                    sb.Append(street);
                }
                if (!string.IsNullOrEmpty(houseNumber))
                {
                    // The space is added only when a street was written, so a lone house number
                    // gets no leading space.
                    if (!string.IsNullOrEmpty(street))
                    {
                        sb.Append(" ");
                    }
                    sb.Append(houseNumber);
                }
                if (!string.IsNullOrEmpty(city))
                {
                    // City and postal code test the builder length rather than one particular
                    // field, so the comma appears whichever earlier parts were present and never
                    // at the start.
                    if (sb.Length > 0)
                    {
                        sb.Append(", ");
                    }
                    sb.Append(city);
                }
                if (!string.IsNullOrEmpty(postalCode))
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(", ");
                    }
                    sb.Append(postalCode);
                }

                return sb.ToString();
            }
        }
        public string AddressText
        {
            get
            {
                return addressText;
            }
            set
            {
                // Ordinary string equality decides: writing the same text again, or null over
                // null, leaves the flag untouched. Every flagged setter in this file follows the
                // same pattern.
                if (addressText != value)
                {
                    addressText = value;
                    dataChanged = true;
                }
            }
        }

        private string street;
        [System.Xml.Serialization.XmlAttribute()]
        public string Street
        {
            get
            {
                return street;
            }
            set
            {
                if (street != value)
                {
                    street = value;
                    dataChanged = true;
                }
            }
        }

        private string houseNumber;
        [System.Xml.Serialization.XmlAttribute()]
        public string HouseNumber
        {
            get
            {
                return houseNumber;
            }
            set
            {
                if (houseNumber != value)
                {
                    houseNumber = value;
                    dataChanged = true;
                }
            }
        }

        private string city;
        [System.Xml.Serialization.XmlAttribute()]
        public string City
        {
            get
            {
                return city;
            }
            set
            {
                if (city != value)
                {
                    city = value;
                    dataChanged = true;
                }
            }
        }

        private string postalCode;
        [System.Xml.Serialization.XmlAttribute()]
        public string PostalCode
        {
            get
            {
                return postalCode;
            }
            set
            {
                if (postalCode != value)
                {
                    postalCode = value;
                    dataChanged = true;
                }
            }
        }

        private string countryDistrict;
        [System.Xml.Serialization.XmlAttribute()]
        public string CountryDistrict
        {
            get
            {
                return countryDistrict;
            }
            set
            {
                if (countryDistrict != value)
                {
                    countryDistrict = value;
                    dataChanged = true;
                }
            }
        }

        private string country;
        [System.Xml.Serialization.XmlAttribute()]
        public string Country
        {
            get
            {
                return country;
            }
            set
            {
                if (country != value)
                {
                    country = value;
                    dataChanged = true;
                }
            }
        }

        /// <summary>
        /// Raised by the setters above and cleared only by ResetDataChanged; being private and
        /// having no public setter, it is not part of the XML.
        /// </summary>
        private bool dataChanged;
        public bool DataChanged
        {
            get
            {
                return dataChanged;
            }
        }
        /// <summary>
        /// Clears only this object's flag; the stored values stay as they are.
        /// </summary>
        public void ResetDataChanged()
        {
            dataChanged = false;
        }
    }

    /// <summary>
    /// E-mail and messenger identifiers of a player, with the same change tracking as the address:
    /// a setter raises dataChanged only when the new value differs.
    /// </summary>
    [Serializable()]
    public class DBElectronicContacts : IDataChangedFlag
    {
        private string emailAddress;
        [System.Xml.Serialization.XmlAttribute()]
        public string EmailAddress
        {
            get
            {
                return emailAddress;
            }
            set
            {
                if (emailAddress != value)
                {
                    emailAddress = value;
                    dataChanged = true;
                }
            }
        }

        private string icq;
        [System.Xml.Serialization.XmlAttribute()]
        public string Icq
        {
            get
            {
                return icq;
            }
            set
            {
                if (icq != value)
                {
                    icq = value;
                    dataChanged = true;
                }
            }
        }

        private string skype;
        [System.Xml.Serialization.XmlAttribute()]
        public string Skype
        {
            get
            {
                return skype;
            }
            set
            {
                if (skype != value)
                {
                    skype = value;
                    dataChanged = true;
                }
            }
        }

        private bool dataChanged;
        public bool DataChanged
        {
            get
            {
                return dataChanged;
            }
        }
        public void ResetDataChanged()
        {
            dataChanged = false;
        }
    }

    /// <summary>
    /// Root of a cards file: a named set of teams, each holding its players. Its change state adds
    /// the whole Teams tree to whatever the base class tracks.
    /// </summary>
    [Serializable()]
    public class DBModuleFileDataCards : DBModuleFileDataBase
    {
        /// <summary>
        /// Created empty on first read of Teams. The setter accepts any collection, including null,
        /// which the next read replaces with a new empty one.
        /// </summary>
        private DBTeamItemCollection teams;
        public override bool DataChanged
        {
            get
            {
                // Reading Teams here creates the collection if it is missing, so this does not
                // dereference null.
                return (base.DataChanged || Teams.DataChanged);
            }
        }
        public override void ResetDataChanged()
        {
            base.ResetDataChanged();
            // Base first, then teams, so both the base state and every team beneath are asked to
            // clear.
            Teams.ResetDataChanged();
        }
        [XmlArrayItem("Team")]
        public DBTeamItemCollection Teams
        {
            get
            {
                if (teams == null)
                {
                    teams = new DBTeamItemCollection();
                }
                return teams;
            }
            set
            {
                teams = value;
            }
        }

        /// <summary>
        /// XmlSerializer needs this public parameterless form to rebuild the object when reading.
        /// </summary>
        public DBModuleFileDataCards()
        {
            
        }
        public DBModuleFileDataCards(string name)
        {
            Name = name;
        }
    }

    /// <summary>
    /// Stand-alone file form of a single player card, with the same player fields as DBPlayerInfo
    /// plus Files, and a Name that is always derived from the person's names.
    /// </summary>
    [Serializable()]
    public class DBModuleFileDataPlayerCard : DBModuleFileDataBase
    {
        /// <summary>
        /// When DBCurrent is ready, the names are seeded with the translator's words for first name
        /// and surname. The fields are written directly rather than through the setters, so a fresh
        /// card does not start marked changed.
        /// </summary>
        public DBModuleFileDataPlayerCard()
        {
            if (DBCurrent.IsReady)
            {
                firstName = DBCurrent.Translator.SimpleWords.FirstName;
                sureName = DBCurrent.Translator.SimpleWords.SureName;
            }
        }
        /// <summary>
        /// Copies the scalar fields of a player. It takes over the player's Address,
        /// ElectronicContacts, PhoneContacts, OtherInfo, Records, PerformanceInfo and Photo by
        /// reference: each setter only stores the object the player's getter returns, so later
        /// edits through either side reach the same objects and their flags. Reading the player's
        /// getters also creates any missing child on the player. The name and birth-date setters
        /// compare against the card's defaults, so a differing name or birth date marks the card
        /// changed.
        /// </summary>
        public DBModuleFileDataPlayerCard(DBPlayerInfo player)
        {
            Address = player.Address;
            BirthDate = player.BirthDate;
            ElectronicContacts = player.ElectronicContacts;
            FirstName = player.FirstName;
            ID = player.ID;
            OtherInfo = player.OtherInfo;
            PerformanceInfo = player.PerformanceInfo;
            PhoneContacts = player.PhoneContacts;
            Photo = player.Photo;
            Records = player.Records;
            SureName = player.SureName;
        }

        /// <summary>
        /// Always returns ToString(), which is surname then first name. Assignments, including the
        /// one XmlSerializer makes when reading the attribute back, are discarded.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public override string Name
        {
            get
            {
                return ToString();
            }
            set
            {
            }
        }

        /// <summary>
        /// Zero means not yet assigned. The first read of ID, including the one inside ToString and
        /// therefore inside Name, stores DateTime.Now.Ticks, so the value is fixed once read.
        /// Setting ID does not raise dataChanged.
        /// </summary>
        private long id;
        [System.Xml.Serialization.XmlAttribute()]
        public long ID
        {
            get
            {
                if (id == 0)
                {
                    id = DateTime.Now.Ticks;
                }
                return id;
            }
            set
            {
                id = value;
            }
        }

        private string firstName;
        [System.Xml.Serialization.XmlAttribute()]
        public string FirstName
        {
            get
            {
                return firstName;
            }
            set
            {
                if (firstName != value)
                {
                    firstName = value;
                    dataChanged = true;
                }
            }
        }

        private string sureName;
        [System.Xml.Serialization.XmlAttribute()]
        public string SureName
        {
            get
            {
                return sureName;
            }
            set
            {
                if (sureName != value)
                {
                    sureName = value;
                    dataChanged = true;
                }
            }
        }

        /// <summary>
        /// Starts at the fixed default given here rather than default(DateTime), unlike the same
        /// field in DBPlayerInfo.
        /// </summary>
        private DateTime birthDate = new DateTime(2000, 1, 1);
        [System.Xml.Serialization.XmlAttribute()]
        public DateTime BirthDate
        {
            get
            {
                return birthDate;
            }
            set
            {
                if (birthDate != value)
                {
                    birthDate = value;
                    dataChanged = true;
                }
            }
        }

        /// <summary>
        /// Formats "first surname &lt;email&gt;" from the raw fields. A null part becomes empty
        /// text, so a card with only an e-mail address gives "  &lt;address&gt;" with two leading
        /// spaces. Reading it creates ElectronicContacts if missing.
        /// </summary>
        public string EmailContactText
        {
            get
            {
                return string.Format("{0} {1} <{2}>", firstName, sureName, ElectronicContacts.EmailAddress);
            }
        }

        /// <summary>
        /// This child and the ones below, except Photo and PerformanceInfo, are created empty on
        /// first read, so callers and the change-tracking members can use them without null checks.
        /// </summary>
        private DBElectronicContacts electronicContacts;
        public DBElectronicContacts ElectronicContacts
        {
            get
            {
                if (electronicContacts == null)
                {
                    electronicContacts = new DBElectronicContacts();
                }
                return electronicContacts;
            }
            set
            {
                electronicContacts = value;
            }
        }

        private DBPhoneContacts phoneContacts;
        public DBPhoneContacts PhoneContacts
        {
            get
            {
                if (phoneContacts == null)
                {
                    phoneContacts = new DBPhoneContacts();
                }
                return phoneContacts;
            }
            set
            {
                phoneContacts = value;
            }
        }

        private DBAddressInfo address;
        public DBAddressInfo Address
        {
            get
            {
                if (address == null)
                {
                    address = new DBAddressInfo();
                }
                return address;
            }
            set
            {
                address = value;
            }
        }
    
        private DBPlayerOtherInfo otherInfo;
        public DBPlayerOtherInfo OtherInfo
        {
            get
            {
                if (otherInfo == null)
                {
                    otherInfo = new DBPlayerOtherInfo();
                }
                return otherInfo;
            }
            set
            {
                otherInfo = value;
            }
        }
        
        /// <summary>
        /// Not created on demand: it stays null until assigned, which is why DataChanged and
        /// ResetDataChanged test it first.
        /// </summary>
        private DBPicture photo;
        public DBPicture Photo
        {
            get
            {
                return photo;
            }
            set
            {
                photo = value;
            }
        }


        private DBPlayerRecords records;
        public DBPlayerRecords Records
        {
            get
            {
                if (records == null)
                {
                    records = new DBPlayerRecords();
                }
                return records;
            }
            set
            {
                records = value;
            }
        }

        /// <summary>
        /// Created together with the object rather than on first read; XmlElement names it
        /// Performance in the XML. Its setter stores whatever it is given.
        /// </summary>
        private DBPlayerPerformanceInfo performanceInfo = new DBPlayerPerformanceInfo();
        [XmlElement("Performance")]
        public DBPlayerPerformanceInfo PerformanceInfo
        {
            get
            {
                return performanceInfo;
            }
            set
            {
                performanceInfo = value;
            }
        }

        private DBPlayerFiles files;
        public DBPlayerFiles Files
        {
            get
            {
                if (files == null)
                {
                    files = new DBPlayerFiles();
                }
                return files;
            }
            set
            {
                files = value;
            }
        }

        /// <summary>
        /// Format slots 2 and 1 give "surname firstname"; for example, first name F and surname S
        /// give "S F". ID is still evaluated as an argument, so this call assigns an ID if none
        /// exists yet.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{2} {1}", ID, FirstName, SureName);
        }

        /// <summary>
        /// True when this card's own flag or any child reports a change. || stops at the first
        /// true, so the children after it are not read in that case. Children are read through
        /// their getters, which create missing ones; Photo counts as unchanged when it is null.
        /// </summary>
        public override bool DataChanged
        {
            get
            {
                return (
                    dataChanged ||
                    Address.DataChanged ||
                    ElectronicContacts.DataChanged ||
                    PhoneContacts.DataChanged ||
                    OtherInfo.DataChanged ||
                    ((Photo != null) ? Photo.DataChanged : false) ||
                    Records.DataChanged ||
                    PerformanceInfo.DataChanged);
            }
        }
        /// <summary>
        /// Marks the card changed without any field edit. Only this object's flag is set, and
        /// ResetDataChanged clears it again.
        /// </summary>
        public override void ForceDataChanged()
        {
            dataChanged = true;
        }
        /// <summary>
        /// Clears the card's own flag and then each child's, covering the same set of children that
        /// DataChanged reads, so the two members stay in step.
        /// </summary>
        public override void ResetDataChanged()
        {
            dataChanged = false;
            Address.ResetDataChanged();
            ElectronicContacts.ResetDataChanged();
            PhoneContacts.ResetDataChanged();
            OtherInfo.ResetDataChanged();
            if (Photo != null)
            {
                Photo.ResetDataChanged();
            }
            Records.ResetDataChanged();
            PerformanceInfo.ResetDataChanged();
        }

        /// <summary>
        /// Orders against a DBPlayerInfo by surname and then first name, using culture-sensitive
        /// string comparison. Any other argument, or a null surname on either side, gives -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if ((obj is DBPlayerInfo) && (this.SureName != null) && ((obj as DBPlayerInfo).SureName != null))
            {
                if (this.SureName.CompareTo((obj as DBPlayerInfo).SureName) == 0)
                {
                    return this.FirstName.CompareTo((obj as DBPlayerInfo).FirstName);
                }
                return this.SureName.CompareTo((obj as DBPlayerInfo).SureName);
            }
            return -1;
        }
    }

    /// <summary>
    /// Three phone numbers of a player, kept as text, with the same setter-based change tracking as
    /// the other leaf classes.
    /// </summary>
    [Serializable()]
    public class DBPhoneContacts : IDataChangedFlag
    {
        private string callPhoneNumber;
        [System.Xml.Serialization.XmlAttribute()]
        public string CallPhoneNumber
        {
            get
            {
                return callPhoneNumber;
            }
            set
            {
                if (callPhoneNumber != value)
                {
                    callPhoneNumber = value;
                    dataChanged = true;
                }
            }
        }

        private string smsPhoneNumber;
        [System.Xml.Serialization.XmlAttribute()]
        public string SmsPhoneNumber
        {
            get
            {
                return smsPhoneNumber;
            }
            set
            {
                if (smsPhoneNumber != value)
                {
                    smsPhoneNumber = value;
                    dataChanged = true;
                }
            }
        }

        private string parentPhoneNumber;
        [System.Xml.Serialization.XmlAttribute()]
        public string ParentPhoneNumber
        {
            get
            {
                return parentPhoneNumber;
            }
            set
            {
                if (parentPhoneNumber != value)
                {
                    parentPhoneNumber = value;
                    dataChanged = true;
                }
            }
        }

        private bool dataChanged;
        public bool DataChanged
        {
            get
            {
                return dataChanged;
            }
        }
        public void ResetDataChanged()
        {
            dataChanged = false;
        }
    }

    /// <summary>
    /// A player as stored inside a team roster. It has the same fields and change tracking as the
    /// player card, without Files; IComparable orders players by surname and first name.
    /// </summary>
    [Serializable()]
    public class DBPlayerInfo : IDataChangedFlag, IComparable
    {
        public DBPlayerInfo()
        {
            if (DBCurrent.IsReady)
            {

            }
        }

        /// <summary>
        /// Same lazy assignment as the card: the first read of ID, including through ToString,
        /// stores DateTime.Now.Ticks, and later reads return that value.
        /// </summary>
        private long id;
        [System.Xml.Serialization.XmlAttribute()]
        public long ID
        {
            get
            {
                if (id == 0)
                {
                    id = DateTime.Now.Ticks;
                }
                return id;
            }
            set
            {
                id = value;
            }
        }

        private string firstName;
        [System.Xml.Serialization.XmlAttribute()]
        public string FirstName
        {
            get
            {
                return firstName;
            }
            set
            {
                if (firstName != value)
                {
                    firstName = value;
                    dataChanged = true;
                }
            }
        }

        private string sureName;
        [System.Xml.Serialization.XmlAttribute()]
        public string SureName
        {
            get
            {
                return sureName;
            }
            set
            {
                if (sureName != value)
                {
                    sureName = value;
                    dataChanged = true;
                }
            }
        }

        /// <summary>
        /// No initializer, so it starts at default(DateTime) until set.
        /// </summary>
        private DateTime birthDate;
        [System.Xml.Serialization.XmlAttribute()]
        public DateTime BirthDate
        {
            get
            {
                return birthDate;
            }
            set
            {
                if (birthDate != value)
                {
                    birthDate = value;
                    dataChanged = true;
                }
            }
        }

        /// <summary>
        /// Same format as on the card; reading it creates ElectronicContacts if missing.
        /// </summary>
        public string EmailContactText
        {
            get
            {
                return string.Format("{0} {1} <{2}>", firstName, sureName, ElectronicContacts.EmailAddress);
            }
        }
        
        private DBElectronicContacts electronicContacts;
        public DBElectronicContacts ElectronicContacts
        {
            get
            {
                if (electronicContacts == null)
                {
                    electronicContacts = new DBElectronicContacts();
                }
                return electronicContacts;
            }
            set
            {
                electronicContacts = value;
            }
        }
    
        private DBPhoneContacts phoneContacts;
        public DBPhoneContacts PhoneContacts
        {
            get
            {
                if (phoneContacts == null)
                {
                    phoneContacts = new DBPhoneContacts();
                }
                return phoneContacts;
            }
            set
            {
                phoneContacts = value;
            }
        }

        private DBAddressInfo address;
        public DBAddressInfo Address
        {
            get
            {
                if (address == null)
                {
                    address = new DBAddressInfo();
                }
                return address;
            }
            set
            {
                address = value;
            }
        }

        private DBPlayerOtherInfo otherInfo;
        public DBPlayerOtherInfo OtherInfo
        {
            get
            {
                if (otherInfo == null)
                {
                    otherInfo = new DBPlayerOtherInfo();
                }
                return otherInfo;
            }
            set
            {
                otherInfo = value;
            }
        }

        /// <summary>
        /// Stays null until assigned; the change-tracking members below test it before use.
        /// </summary>
        private DBPicture photo;
        public DBPicture Photo
        {
            get
            {
                return photo;
            }
            set
            {
                photo = value;
            }
        }

        private DBPlayerRecords records;
        public DBPlayerRecords Records
        {
            get
            {
                if (records == null)
                {
                    records = new DBPlayerRecords();
                }
                return records;
            }
            set
            {
                records = value;
            }
        }

        private DBPlayerPerformanceInfo performanceInfo = new DBPlayerPerformanceInfo();
        [XmlElement("Performance")]
        public DBPlayerPerformanceInfo PerformanceInfo
        {
            get
            {
                return performanceInfo;
            }
            set
            {
                performanceInfo = value;
            }
        }

        /// <summary>
        /// Gives the same "surname firstname" text as the card and likewise fixes the ID if it was
        /// still zero.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{2} {1}", ID, FirstName, SureName);
        }

        /// <summary>
        /// As in the player card, performance changes are included here and are cleared by
        /// ResetDataChanged.
        /// </summary>
        private bool dataChanged;
        /// <summary>
        /// ORs the own flag with each child's flag and stops at the first true; Photo counts only
        /// when it is present.
        /// </summary>
        public bool DataChanged
        {
            get
            {
                return (
                    dataChanged ||
                    Address.DataChanged ||
                    ElectronicContacts.DataChanged ||
                    PhoneContacts.DataChanged ||
                    OtherInfo.DataChanged ||
                    ((Photo != null) ? Photo.DataChanged : false) ||
                    Records.DataChanged ||
                    PerformanceInfo.DataChanged);
            }
        }
        public void ForceDataChanged()
        {
            dataChanged = true;
        }
        public void ResetDataChanged()
        {
            dataChanged = false;
            Address.ResetDataChanged();
            ElectronicContacts.ResetDataChanged();
            PhoneContacts.ResetDataChanged();
            OtherInfo.ResetDataChanged();
            if (Photo != null)
            {
                Photo.ResetDataChanged();
            }
            Records.ResetDataChanged();
            PerformanceInfo.ResetDataChanged();
        }

        /// <summary>
        /// Same order as the card, but first names go through string.Compare, which accepts null
        /// and sorts it before any text. Equal surnames with a missing first name therefore still
        /// compare.
        /// </summary>
        public int CompareTo(object obj)
        {
            if ((obj is DBPlayerInfo) && (this.SureName != null) && ((obj as DBPlayerInfo).SureName != null))
            {
                if (this.SureName.CompareTo((obj as DBPlayerInfo).SureName) == 0)
                {
                    return string.Compare(this.FirstName, (obj as DBPlayerInfo).FirstName);
                }
                return this.SureName.CompareTo((obj as DBPlayerInfo).SureName);
            }
            return -1;
        }
    }
    /// <summary>
    /// List of players in a team. It keeps no flag of its own: DataChanged is true only when some
    /// player reports a change, so an empty list reports false.
    /// </summary>
    public class DBPlayerInfoCollection : List<DBPlayerInfo>, IDataChangedFlag
    {
        public DBPlayerInfoCollection()
        {
        }
        public bool DataChanged
        {
            get
            {
                foreach (DBPlayerInfo item in this)
                {
                    if (item.DataChanged)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Resets every player in turn, so afterwards each player's own flag and its children's
        /// flags have been asked to clear.
        /// </summary>
        public void ResetDataChanged()
        {
            foreach (DBPlayerInfo item in this)
            {
                item.ResetDataChanged();
            }
        }
    }

    /// <summary>
    /// Free-text player details. Height and weight are kept as strings, so no number format or unit
    /// is enforced here.
    /// </summary>
    public class DBPlayerOtherInfo : IDataChangedFlag
    {
        private string position;
        [System.Xml.Serialization.XmlAttribute()]
        public string Position
        {
            get
            {
                return position;
            }
            set
            {
                if (position != value)
                {
                    position = value;
                    dataChanged = true;
                }
            }
        }

        private string jerseyNumber;
        [System.Xml.Serialization.XmlAttribute()]
        public string JerseyNumber
        {
            get
            {
                return jerseyNumber;
            }
            set
            {
                if (jerseyNumber != value)
                {
                    jerseyNumber = value;
                    dataChanged = true;
                }
            }
        }

        private string height;
        [System.Xml.Serialization.XmlAttribute()]
        public string Height
        {
            get
            {
                return height;
            }
            set
            {
                if (height != value)
                {
                    height = value;
                    dataChanged = true;
                }
            }
        }

        private string weight;
        [System.Xml.Serialization.XmlAttribute()]
        public string Weight
        {
            get
            {
                return weight;
            }
            set
            {
                if (weight != value)
                {
                    weight = value;
                    dataChanged = true;
                }
            }
        }

        private string note;
        [System.Xml.Serialization.XmlAttribute()]
        public string Note
        {
            get
            {
                return note;
            }
            set
            {
                if (note != value)
                {
                    note = value;
                    dataChanged = true;
                }
            }
        }

        private string link;
        [System.Xml.Serialization.XmlAttribute()]
        public string Link
        {
            get
            {
                return link;
            }
            set
            {
                if (link != value)
                {
                    link = value;
                    dataChanged = true;
                }
            }
        }

        private bool dataChanged;
        public bool DataChanged
        {
            get
            {
                return dataChanged;
            }
        }
        public void ResetDataChanged()
        {
            dataChanged = false;
        }
    }

    /// <summary>
    /// A single free-text field of player records with its own change flag.
    /// </summary>
    public class DBPlayerRecords : IDataChangedFlag
    {
        private string text;
        [System.Xml.Serialization.XmlAttribute()]
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                if (text != value)
                {
                    text = value;
                    dataChanged = true;
                }
            }
        }

        private bool dataChanged;
        public bool DataChanged
        {
            get
            {
                return dataChanged;
            }
        }
        public void ResetDataChanged()
        {
            dataChanged = false;
        }
    }

    /// <summary>
    /// A team (base DBTeam) together with its players; its change state and reset combine the base
    /// with the Players list.
    /// </summary>
    [Serializable()]
    public class DBTeamItem : DBTeam
    {
        /// <summary>
        /// Created empty on first read; XmlArrayItem names each entry Player in the XML.
        /// </summary>
        private DBPlayerInfoCollection players;
        [XmlArrayItem("Player")]
        public DBPlayerInfoCollection Players
        {
            get
            {
                if (players == null)
                {
                    players = new DBPlayerInfoCollection();
                }
                return players;
            }
            set
            {
                players = value;
            }
        }

        public DBTeamItem()
        {
        }
        public DBTeamItem(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Reading Players creates the list if it is missing; an empty list adds nothing to the
        /// result.
        /// </summary>
        public override bool DataChanged
        {
            get
            {
                return (base.DataChanged || Players.DataChanged);
            }
        }
        public override void ResetDataChanged()
        {
            base.ResetDataChanged();
            Players.ResetDataChanged();
        }
    }
    
    public class DBTeamItemCollection : DBTeamCollection<DBTeamItem>
    {
        public DBTeamItemCollection()
        {
        }
    }

    /// <summary>
    /// Named file wrapper that carries one team in ExportData. The team is not created on demand
    /// and stays null until assigned.
    /// </summary>
    public class DBCardsExportData : DBModuleFileDataBase
    {
        public DBCardsExportData()
        {
        }
        public DBCardsExportData(string name)
            : base(name)
        {
        }

        private DBTeamItem exportData;
        public DBTeamItem ExportData
        {
            get
            {
                return exportData;
            }
            set
            {
                exportData = value;
            }
        }
    }
}
