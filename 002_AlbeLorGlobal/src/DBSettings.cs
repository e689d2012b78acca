/*
 * Declares the application settings root, written as a Settings element, with file handling from
 * the DBXmlSerializable base. Without an HttpContext the base gets the relative path
 * Data\Settings. Under a web application it gets the mapped App_Data/Settings folder.
 */
using System.Xml.Serialization;
using System.Web;
using AlbeLor.XmlLogic;

namespace AlbeLor.Global
{
    [XmlRoot("Settings")]
    public class DBSettings : DBXmlSerializable
    {
        // *** Constructor ***

        public DBSettings()
            : base(HttpContext.Current == null ? @"Data\Settings" : HttpContext.Current.Server.MapPath("~/App_Data/Settings"), DBXmlSerializableType.WholeObject) { }

        // Language settings
        private DBLanguageSettings language;
        public DBLanguageSettings Language
        {
            get { return language; }
            set { language = value; }
        }

        // Masks
        public DBXmlSerializableItem<string> UserIDMask = null;
        /// <summary>
        /// These masks are public fields, so XmlSerializer reads them. Each one stays null when the
        /// file lacks it.
        /// </summary>
        public DBXmlSerializableItem<string> RegistrationKeyMask = null;
        public DBXmlSerializableItem<string> ConfirmationEmailNumberMask = null;

        private DBModulesSettings modules;
        public DBModulesSettings Modules
        {
            get { return modules; }
            set { modules = value; }
        }

        private DBPathsAndAddressesSettings pathsAndAddresses;
        public DBPathsAndAddressesSettings PathsAndAddresses
        {
            get { return pathsAndAddresses; }
            set { pathsAndAddresses = value; }
        }

        private DBFtpConnectionSettingsCollection ftpSettings;
        /// <summary>
        /// Each connection is written as an Ftp element inside the FtpSettings element.
        /// </summary>
        [XmlArrayItem("Ftp")]
        public DBFtpConnectionSettingsCollection FtpSettings
        {
            get { return ftpSettings; }
            set { ftpSettings = value; }
        }

        /// <summary>
        /// Defaults to 5. A value in the settings file replaces it when the file is loaded.
        /// </summary>
        public int MaxDrawingLevels = 5;
    }
}
