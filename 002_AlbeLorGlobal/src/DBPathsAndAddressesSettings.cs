namespace AlbeLor.Global
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using AlbeLor.XmlLogic;


    /// <summary>
    /// Represent program paths and addresses.
    /// </summary>
    public class DBPathsAndAddressesSettings
    {
        /// <summary>
        /// Home page address.
        /// </summary>
        public DBXmlSerializableItem<string> HomePage;

        /// <summary>
        /// Directory of the DBPath.LanguagesDirectory stuff.
        /// </summary>
        public DBXmlSerializableItem<string> Languages;

        /// <summary>
        /// Log file directory.
        /// </summary>
        public DBXmlSerializableItem<string> LogFileDirectory;

        /// <summary>
        /// Zipped log file name.
        /// </summary>
        public DBXmlSerializableItem<string> ZippedLogFileName;

        /// <summary>
        /// Default Smtp Server.
        /// </summary>
        public DBXmlSerializableItem<string> DefaultSmtpServer;

        /// <summary>
        /// Smtp Server default user.
        /// </summary>
        public DBXmlSerializableItem<string> DefaultSmtpServerUser;

        /// <summary>
        /// Smtp Server default password.
        /// </summary>
        public DBXmlSerializableItem<string> DefaultSmtpServerPassword;

        /// <summary>
        /// Default SMTP server send sddress.
        /// </summary>
        public DBXmlSerializableItem<string> DefaultEmailAddressFrom;

        /// <summary>
        /// Email adress where wiil be sent all logerrors and other service emails.
        /// </summary>
        public DBXmlSerializableItem<string> AlbeLorEmailAddress;

        /// <summary>
        /// Email addresses where wiil be sent all logerrors and other service emails.
        /// </summary>
        [XmlArrayItem("EmailAddress")]
        public List<DBXmlSerializableItem<string>> ServiceEmailAddressesTo;

        /// <summary>
        /// Albelor online user account services.
        /// </summary>
        public DBXmlSerializableItem<string> UserAccountServiceUrl;

        /// <summary>
        /// Xslt files directory.
        /// </summary>
        public DBXmlSerializableItem<string> XsltDirectory;

        /// <summary>
        /// Directory containing images bulded from multiple graphical objects.
        /// </summary>
        public DBXmlSerializableItem<string> GraphicsVectorCompousiteShapes;

        /// <summary>
        /// Directory containing vector files representing players.
        /// </summary>
        public DBXmlSerializableItem<string> GraphicsVectorPlayers;

        /// <summary>
        /// Directory containing vector files representing objects.
        /// </summary>
        public DBXmlSerializableItem<string> GraphicsVectorObjects;

        /// <summary>
        /// Directory containing vector files representing complex shapes.
        /// </summary>
        public DBXmlSerializableItem<string> GraphicsVectorComplexShapes;

        /// <summary>
        /// Directory containing vector files representing playgrounds.
        /// </summary>
        public DBXmlSerializableItem<string> GraphicsVectorPlayGrounds;

        /// <summary>
        /// Directory containing vector files representing other shapes.
        /// </summary>
        public DBXmlSerializableItem<string> GraphicsVectorOthers;

        /// <summary>
        /// Directory containing shapes samples.
        /// </summary>
        public DBXmlSerializableItem<string> GraphicsVectorSamples;

        /// <summary>
        /// Payment email address.
        /// </summary>
        public DBXmlSerializableItem<string> PaymentEmail;

        /// <summary>
        /// Url for ordering the CD.
        /// </summary>
        public DBXmlSerializableItem<string> OrderCDUrl;

        /// <summary>
        /// Url of AlbeLor application updates.
        /// </summary>
        public DBXmlSerializableItem<string> UpdateUrl;

        /// <summary>
        /// Url of AlbeLor application updates.
        /// </summary>
        public DBXmlSerializableItem<string> EuropeWorldWideUpdateUrl;

        /// <summary>
        /// Url of AlbeLor application updates.
        /// </summary>
        public DBXmlSerializableItem<string> USACadUpdateUrl;

        /// <summary>
        /// Url of the desktop activation service (DBSqlWorker).
        /// </summary>
        public DBXmlSerializableItem<string> ActivationServiceUrl;

        /// <summary>
        /// Url of the AlbeLor cloud service (clusters).
        /// </summary>
        public DBXmlSerializableItem<string> CloudServiceUrl;
    }
}
