/*
 * Holds the per-machine user settings, passing the path Data\\LocalSettings and
 * DBXmlSerializableType.CompleteEncrypted to the base class. Most values are DBXmlSerializableItem
 * wrappers given their defaults in field initializers, so a fresh instance starts with those
 * defaults. Several groups appear twice: an _Old member mapped to an older XML element name and a
 * newer collection under a different name, such as PlayGrounds_V2, so each layout maps to its own
 * member. Some complex members are created lazily by their getters, while others start as null and
 * stay null until assigned.
 */
namespace AlbeLor.Global
{
    using System;
    using System.Xml.Serialization;
    using AlbeLor.XmlLogic;
    using AlbeLor.Global.Settings.Local.Performance;

    /// <summary>
    /// Represent local AlbeLor settings.
    /// </summary>
    [XmlRoot("LocalSettings")]
    public class DBLocalSettings : DBXmlSerializable
    {
        /// <summary>
        /// Has no initializer and no lazy getter, so ProxyServer returns null until it is assigned
        /// or read in.
        /// </summary>
        private DBProxySettings proxyServer;
        /// <summary>
        /// Backs the Version property, which parses this text on every read, so it must stay in a
        /// form System.Version accepts, such as "1.0.0".
        /// </summary>
        public DBXmlSerializableItem<string> VersionString = new DBXmlSerializableItem<string>("1.0.0");
        /// <summary>
        /// These flags start false, so a new instance reads as not imported or moved until a loaded
        /// file or a caller sets them.
        /// </summary>
        public DBXmlSerializableItem<bool> DataFromOldVersionImported = new DBXmlSerializableItem<bool>(false);
        public DBXmlSerializableItem<bool> CardsPhotosMoved = new DBXmlSerializableItem<bool>(false);
        public DBXmlSerializableItem<bool> CardsPerformancesMoved = new DBXmlSerializableItem<bool>(false);
        /// <summary>
        /// DBTranslator's parameterless constructor appends this id directly to the languages path,
        /// so the value becomes part of a file name.
        /// </summary>
        public DBXmlSerializableItem<string> SelectedLanguageID = new DBXmlSerializableItem<string>("EN");
        public DBXmlSerializableItem<DBSportKind> SelectedSport = new DBXmlSerializableItem<DBSportKind>(DBSportKind.None);
        public DBXmlSerializableItem<int> SelectedZoomIndex = new DBXmlSerializableItem<int>(1);
        public DBXmlSerializableItem<double> DefaultShapeSize = new DBXmlSerializableItem<double>(1);
        public DBXmlSerializableItem<double> DefaultCurveSize = new DBXmlSerializableItem<double>(1);
        public DBXmlSerializableItem<string> StartingModuleID = new DBXmlSerializableItem<string>("Plays");
        public DBXmlSerializableItem<string> FirstName = new DBXmlSerializableItem<string>("");
        public DBXmlSerializableItem<string> SureName = new DBXmlSerializableItem<string>("");
        public DBXmlSerializableItem<string> UserID = new DBXmlSerializableItem<string>("");
        public DBXmlSerializableItem<bool> PendingLicenceConfirmation = new DBXmlSerializableItem<bool>(false);
        public DBXmlSerializableItem<bool> LicenceApplied = new DBXmlSerializableItem<bool>(false);
        public DBXmlSerializableItem<bool> LicenceConfirmed = new DBXmlSerializableItem<bool>(false);
        public DBXmlSerializableItem<bool> LicenceBlocked = new DBXmlSerializableItem<bool>(false);
        /// <summary>
        /// Both mode lists name their items "Mode", but each is written under its own array element
        /// named after the member, so they do not mix.
        /// </summary>
        [XmlArrayItem("Mode")]
        public DBActivatedModesCollection ActivatedModes = new DBActivatedModesCollection();
        [XmlArrayItem("Mode")]
        public DBActivatedModesCollection AppliedModes = new DBActivatedModesCollection();
        public DBXmlSerializableItem<string> SmtpServer = new DBXmlSerializableItem<string>("");
        public DBXmlSerializableItem<string> UserName = new DBXmlSerializableItem<string>("");
        public DBXmlSerializableItem<string> EmailAddressFrom = new DBXmlSerializableItem<string>("");
        public DBXmlSerializableItem<string> EmailAddressFromDisplayName = new DBXmlSerializableItem<string>("");
        public DBXmlSerializableItem<string> EmailAddressReplyTo = new DBXmlSerializableItem<string>("");
        public DBXmlSerializableItem<string> EmailAddressReplyToDisplayName = new DBXmlSerializableItem<string>("");
        public DBXmlSerializableItem<bool> CanSendLogErrors = new DBXmlSerializableItem<bool>(false);
        public DBXmlSerializableItem<bool> ShowBackupNotification = new DBXmlSerializableItem<bool>(true);
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, earlier than any real date.
        /// </summary>
        public DBXmlSerializableItem<DateTime> DateOfLastBackupNotification = new DBXmlSerializableItem<DateTime>(new DateTime());
        private DBUserGroupsSettings userGroupsSettings;
        /// <summary>
        /// Stays null unless the older "PlayGrounds" element is present or a caller assigns it.
        /// </summary>
        private DBPlayGroundsSettings playGroundsSettings_Old;
        /// <summary>
        /// Created eagerly, unlike the _Old member, so PlayGroundsSettings is not null on a new
        /// instance unless set to null.
        /// </summary>
        private DBSportShapeSettingsCollection<DBPlayGroundSettings> playGroundsSettings =
            new DBSportShapeSettingsCollection<DBPlayGroundSettings>();
        private DBLineColorsSettings lineColorsSettings;
        private DBDefaultShapesColorsSettings defaultShapesColorsSettings;
        private DBShapesAppearanceSettingsCollection defaultShapesAppearanceSettings;
        private DBSportShapeSettingsCollection<DBShapeSettings> playersSettings =
            new DBSportShapeSettingsCollection<DBShapeSettings>();
        private DBSportShapeSettingsCollection<DBShapeSettings> symbolsSettings =
            new DBSportShapeSettingsCollection<DBShapeSettings>();
        private DBCurveSettingCollection curvesSettings_Old;
        private DBSportShapeSettingsCollection<DBCurveSetting> curvesSettings =
            new DBSportShapeSettingsCollection<DBCurveSetting>();
        private DBShapeSettingsCollection shapesSettings_Old;
        public DBXmlSerializableItem<bool> TacticsShowCurves = new DBXmlSerializableItem<bool>(false);
        public DBXmlSerializableItem<bool> PrintPlaysBorderRectangle = new DBXmlSerializableItem<bool>(true);
        public DBXmlSerializableItem<bool> AutomaticOnlineUpdate = new DBXmlSerializableItem<bool>(false);
        public DBXmlSerializableItem<bool> NewPractiseAfterStartUp = new DBXmlSerializableItem<bool>(true);
        public DBXmlSerializableItem<bool> InsertNetsOnCreation = new DBXmlSerializableItem<bool>(false);
        /// <summary>
        /// Has no mapping attribute, so it is written as an element named CardsPerformances.
        /// </summary>
        public DBPerformanceSettingsCollection CardsPerformances = new DBPerformanceSettingsCollection();

        /// <summary>
        /// Settings version.
        /// </summary>
        [XmlIgnore]
        public Version Version
        {
            // Builds a new Version on each read. Example: "1.0.0" gives Major 1, Minor 0, Build 0
            // and Revision -1. Text with fewer than two parts or with non-numeric parts makes the
            // constructor throw. To change the setting, assign a new Version.
            get
            {
                return new Version(VersionString.Value);
            }
            set
            {
                // Version.ToString writes only the defined parts, so new Version(2, 1) is stored
                // as "2.1" and parses back the same way. A null value throws here.
                VersionString.Value = value.ToString();
            }
        }

        /// <summary>
        /// Return proxy server settings.
        /// </summary>
        public DBProxySettings ProxyServer
        {
            get
            {
                return proxyServer;
            }
            set
            {
                proxyServer = value;
            }
        }

        /// <summary>
        /// Return user groups settings.
        /// </summary>
        public DBUserGroupsSettings UserGroupsSettings
        {
            get
            {
                // The getter creates the object on first read, so assigning null through the
                // setter does not stick: the next read returns a fresh default object.
                if (userGroupsSettings == null)
                {
                    userGroupsSettings = new DBUserGroupsSettings();
                }
                return userGroupsSettings;
            }
            set
            {
                userGroupsSettings = value;
            }
        }

        /// <summary>
        /// Return playgrounds settings.
        /// </summary>
        [XmlElement("PlayGrounds")]
        public DBPlayGroundsSettings PlayGroundsSettings_Old
        {
            get
            {
                return this.playGroundsSettings_Old;
            }
            set
            {
                this.playGroundsSettings_Old = value;
            }
        }


        /// <summary>
        /// Return playgrounds settings.
        /// </summary>
        [XmlArray("PlayGrounds_V2")]
        [XmlArrayItem("PlayGroundsItem_V2")]
        public DBSportShapeSettingsCollection<DBPlayGroundSettings> PlayGroundsSettings
        {
            // Uses the element names PlayGrounds_V2 and PlayGroundsItem_V2, distinct from the
            // older "PlayGrounds" element, so both layouts can sit in one file without clashing.
            get
            {
                return this.playGroundsSettings;
            }
            set
            {
                this.playGroundsSettings = value;
            }
        }

        /// <summary>
        /// Return line colors settings.
        /// </summary>
        [XmlIgnore]
        [XmlElement("LineColors")]
        public DBLineColorsSettings LineColorsSettings
        {
            // XmlIgnore keeps this member out of XML serialization, so its value comes from the
            // lazy getter or from code that sets it, not from the file.
            get
            {
                if (lineColorsSettings == null)
                {
                    lineColorsSettings = new DBLineColorsSettings();
                }
                return lineColorsSettings;
            }
            set
            {
                lineColorsSettings = value;
            }
        }

        /// <summary>
        /// Return user default shapes colors settings.
        /// </summary>
        [XmlIgnore]
        [XmlElement("DefaultShapes")]
        public DBDefaultShapesColorsSettings DefaultShapesColorsSettings
        {
            // Also excluded from XML by XmlIgnore, and created lazily on first read.
            get
            {
                if (defaultShapesColorsSettings == null)
                {
                    defaultShapesColorsSettings = new DBDefaultShapesColorsSettings();
                }
                return defaultShapesColorsSettings;
            }
            set
            {
                defaultShapesColorsSettings = value;
            }
        }

        /// <summary>
        /// Return default shapes appearance settings.
        /// </summary>
        [XmlArrayItem("Setting")]
        public DBShapesAppearanceSettingsCollection DefaultShapesAppearanceSettings
        {
            // Created lazily, so callers can add settings without a null check; each item is
            // written as a "Setting" element.
            get
            {
                if (defaultShapesAppearanceSettings == null)
                {
                    defaultShapesAppearanceSettings = new DBShapesAppearanceSettingsCollection();
                }
                return defaultShapesAppearanceSettings;
            }
            set
            {
                defaultShapesAppearanceSettings = value;
            }
        }

        /// <summary>
        /// Return curves settings.
        /// </summary>
        [XmlArray("CurvesSettings")]
        [XmlArrayItem("Setting")]
        public DBCurveSettingCollection CurvesSettings_Old
        {
            // Has no lazy getter, so it is null unless the older "CurvesSettings" element was read
            // or a caller assigned it. The newer curves collection uses the element name "Curves".
            get
            {
                return curvesSettings_Old;
            }
            set
            {
                curvesSettings_Old = value;
            }
        }

        /// <summary>
        /// Return shapes settings. 
        /// </summary>
        [XmlArray("ShapesSettings")]
        [XmlArrayItem("Setting")]
        public DBShapeSettingsCollection ShapesSettings_Old
        {
            // Unlike the other _Old members, this one is created on first read, so it is never
            // null when read.
            get
            {
                if (shapesSettings_Old == null)
                {
                    shapesSettings_Old = new DBShapeSettingsCollection();
                }
                return shapesSettings_Old;
            }
            set
            {
                shapesSettings_Old = value;
            }
        }

        /// <summary>
        /// Return players settings.
        /// </summary>
        [XmlArray("Players")]
        [XmlArrayItem("PlayersItem")]
        public DBSportShapeSettingsCollection<DBShapeSettings> PlayersSettings
        {
            get
            {
                return this.playersSettings;
            }
            set
            {
                this.playersSettings = value;
            }
        }

        /// <summary>
        /// Return symbols settings.
        /// </summary>
        [XmlArray("Symbols")]
        [XmlArrayItem("SymbolsItem")]
        public DBSportShapeSettingsCollection<DBShapeSettings> SymbolsSettings
        {
            get
            {
                return this.symbolsSettings;
            }
            set
            {
                this.symbolsSettings = value;
            }
        }

        /// <summary>
        /// Return curves settings.
        /// </summary>
        [XmlArray("Curves")]
        [XmlArrayItem("CurvesItem")]
        public DBSportShapeSettingsCollection<DBCurveSetting> CurvesSettings
        {
            get
            {
                return this.curvesSettings;
            }
            set
            {
                this.curvesSettings = value;
            }
        }

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public DBLocalSettings()
            : base("Data\\LocalSettings", DBXmlSerializableType.CompleteEncrypted)
        {
        }

        /// <summary>
        /// Initial DBPlayGroundsSettings settings.
        /// </summary>
        private void InitPlayGroundsSettings()
        {
        }
    }
}
