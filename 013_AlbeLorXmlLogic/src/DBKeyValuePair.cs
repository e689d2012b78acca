using System;
using System.Collections.Generic;

namespace AlbeLor.XmlLogic
{
    /// <summary>
    /// Pair of strings written as XML attributes. The parameterless constructor is needed because
    /// XmlSerializer creates instances through it when reading.
    /// </summary>
    public class DBKeyValuePair
    {
        #region Fields

        private string key;
        private string value;

        #endregion

        #region Properties

        /// <summary>
        /// Klic.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        /// <summary>
        /// Hodnota;
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Prazdny konstruktor.
        /// </summary>
        public DBKeyValuePair()
        {
        }

        /// <param name="key">Klic.</param>
        /// <param name="value">Hodnota;</param>
        public DBKeyValuePair(string key, string value)
        {
            this.key = key;
            this.value = value;
        }

        #endregion
    }

    /// <summary>
    /// List of translation items. GetTextByKey in DBXmlWorker searches lists like this one by key.
    /// </summary>
    public class DBTranslationCollection : List<DBTranslationItem>
    {
        public DBTranslationCollection() : base() { }
    }

    /// <summary>
    /// Pokud si chcete serializovat vlastni objekty musite je oddit od teto tridy.
    /// </summary>
    [Serializable]
    public class DBXmlSerializable
    {
        /// <summary>
        /// Typ provadene serializace - podle nej se urcuje cesta k souboru.
        /// </summary>
        private DBXmlSerializableType serializableType;

        /// <summary>
        /// Typ provadene serializace
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public DBXmlSerializableType SerializableType
        {
            get { return serializableType; }
            set { serializableType = value; }
        }

        /// <summary>
        /// Korenovy adresar pro data aplikace. (Application.UserAppDataPath)
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public static string DataRootDirectory
        {
            // Per-user application data folder. It is used for Data, CompleteEncrypted, Binary and
            // User types unless UseRelativPath is set.
            get { return System.Windows.Forms.Application.UserAppDataPath; }
        }

        /// <summary>
        /// Korenovy adresar pro spusteni aplikace.(Application.StartupPath)
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public static string ProgramRootDirectory
        {
            get { return System.Windows.Forms.Application.StartupPath; }
        }

        /// <summary>
        /// Filename = nazev souboru (nesmi obsahovat priponu!)
        /// </summary>
        [System.NonSerialized]
        private string fileName;

        /// <summary>
        /// FileName is left out of the XML, so DeserializeFromXml copies it back onto the result.
        /// It must not carry an extension, because every path getter appends ".xml". For example,
        /// "cfg\settings" with type Data becomes "&lt;DataRootDirectory&gt;\cfg\settings.xml".
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>
        /// Pokud je nastaveno, pouzije se nazev souboru primo jako relativni cesta.
        /// Jinak se cesta sklada s korenovym adresarem podle typu serializace.
        /// </summary>
        [System.NonSerialized]
        private bool useRelativPath;

        /// <summary>
        /// When true, every path getter returns FileName + ".xml" whatever SerializableType is. The
        /// path is then resolved against the current working directory.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool UseRelativPath
        {
            get { return useRelativPath; }
            set { useRelativPath = value; }
        }

        /// <summary>
        /// Pokud je nastaveno, otevreni souboru se pri chybe nekolikrat opakuje.
        /// </summary>
        [System.NonSerialized]
        private bool useThreadSynchronization;

        /// <summary>
        /// Only TryOpenFile reads this. When true, a failed open is tried 3 times in total,
        /// sleeping 500 ms after each failure, so the last error surfaces after about 1.5 s.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool UseThreadSynchronization
        {
            get { return useThreadSynchronization; }
            set { useThreadSynchronization = value; }
        }

        /// <summary>
        /// Cesta k xml souboru.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string ProgramFilePath
        {
            get
            {
                // This ignores serializableType. It always uses the startup folder unless the path
                // is relative.
                if (UseRelativPath)
                    return string.Format("{0}.xml", FileName);
                else
                    return string.Format("{0}.xml", System.IO.Path.Combine(ProgramRootDirectory, FileName));
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string FilePath
        {
            get
            {
                if (UseRelativPath)
                    return string.Format("{0}.xml", FileName);
                else
                {
                    // None (and its alias Null) reaches default and throws. FilePath therefore
                    // needs a real type or UseRelativPath. A new enum member also needs a case
                    // here, or it throws too.
                    switch (serializableType)
                    {
                        case DBXmlSerializableType.Data:
                        case DBXmlSerializableType.CompleteEncrypted:
                        case DBXmlSerializableType.Binary:
                        case DBXmlSerializableType.User:
                            {
                                return DataFilePath;
                            }
                        case DBXmlSerializableType.Program:
                        case DBXmlSerializableType.WholeObject:
                        case DBXmlSerializableType.CompleteUnencrypted:
                        case DBXmlSerializableType.Application:
                            {
                                return ProgramFilePath;
                            }
                        // For these types FileName is taken as the path itself, the same as in
                        // relative mode.
                        case DBXmlSerializableType.Service:
                        case DBXmlSerializableType.ObjectFile:
                            {
                                return string.Format("{0}.xml", FileName);
                            }
                        default:
                            {
                                throw new DBXmlException(string.Format("Typ serializace {0} je neplatny!", serializableType));
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Cesta k xml souboru.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string DataFilePath
        {
            get
            {
                if (UseRelativPath)
                    return string.Format("{0}.xml", FileName);
                else
                    return string.Format("{0}.xml", System.IO.Path.Combine(DataRootDirectory, FileName));
            }
        }

        /// <summary>
        /// Prazdny konstruktor.
        /// </summary>
        public DBXmlSerializable()
        {

        }

        /// <summary>
        /// Konstruktor, ve kterem nastavime typ serializace
        /// </summary>
        /// <param name="serializableType">Typ serializace.</param>
        public DBXmlSerializable(DBXmlSerializableType serializableType)
        {
            // FileName stays unset here. It must be assigned before any path getter or
            // DeserializeFromXml is used.
            this.serializableType = serializableType;
        }

        /// <summary>
        /// Konstruktor, ktery vytvori nas jedinecny xml soubor.
        /// </summary>
        /// <param name="fileName">Nazev cesty a souboru kam se mame ulozit v nasem rootDirectory.</param>
        public DBXmlSerializable(string fileName, DBXmlSerializableType serializableType)
        {
            this.fileName = fileName;
            // Explicitly rooted: the path is combined with the folder chosen by serializableType.
            this.useRelativPath = false;
            this.serializableType = serializableType;
        }

        /// <summary>
        /// Konstruktor, ktery vytvori nas jedinecny xml soubor.
        /// </summary>
        /// <param name="fileName">Nazev cesty a souboru kam se mame ulozit v nasem rootDirectory.</param>
        public DBXmlSerializable(string fileName, bool useRelativPath, DBXmlSerializableType serializableType)
        {
            this.fileName = fileName;
            this.useRelativPath = useRelativPath;
            this.serializableType = serializableType;
        }
    }

    /// <summary>
    /// Typ serializace
    /// </summary>
    public enum DBXmlSerializableType
    { 
        /// <summary>
        /// Prazdny - bez relativni cesty neni pro DBXmlSerializable::FilePath platny.
        /// </summary>
        None, 

        /// <summary>
        /// Program = ProgramRootDirectory.
        /// </summary>
        Program,
        
        /// <summary>
        /// Data = DataRootDirectory
        /// </summary>
        Data,

        /// <summary>
        /// Service = cesta je dana primo nazvem souboru.
        /// </summary>
        Service,

        /// <summary>
        /// Cely objekt v ProgramRootDirectory (Settings).
        /// </summary>
        WholeObject,

        /// <summary>
        /// Sifrovany soubor v DataRootDirectory (LocalSettings).
        /// </summary>
        CompleteEncrypted,

        /// <summary>
        /// Nesifrovany soubor v ProgramRootDirectory (preklady).
        /// </summary>
        CompleteUnencrypted,

        /// <summary>
        /// Soubor v DataRootDirectory (FileManager).
        /// </summary>
        Binary,

        /// <summary>
        /// Soubor aplikace v ProgramRootDirectory.
        /// </summary>
        Application,

        /// <summary>
        /// Soubor uzivatele v DataRootDirectory.
        /// </summary>
        User,

        /// <summary>
        /// Cesta je dana primo nazvem souboru.
        /// </summary>
        ObjectFile,

        /// <summary>
        /// Null = None.
        /// </summary>
        Null = None
    };
}
