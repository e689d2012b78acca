/*
 * Holds one language's translated texts under the XML root element Language, split into titles,
 * errors, messages and simple words. The parameterless constructor chooses the file. Outside a web
 * request, it joins the configured languages path and the locally selected language id by plain
 * concatenation, so "Data\\Languages\\" plus "EN" gives "Data\\Languages\\EN", and the configured
 * path must end with a separator. Inside a web request, it maps a fixed App_Data path and ignores
 * the selected language. The other constructor accepts any file name. Both constructors pass
 * CompleteUnencrypted to the base class.
 */
namespace AlbeLor.Global
{
    using System.Xml.Serialization;
    using System.Web;
    using AlbeLor.XmlLogic;

    /// <summary>
    /// Represent module translator.
    /// </summary>
    [XmlRoot("Language")]
    public class DBTranslator : DBXmlSerializable
    {
        /// <summary>
        /// None of the four groups has an initializer, so each stays null until the file or a
        /// caller supplies it.
        /// </summary>
        private DBTranslatoreTitles titles;
        private DBTranslatorErrors errors;
        private DBTranslatorMessages messages;
        private DBTranslatorSimpleWords simpleWords;

        #region Fileds

        /// <summary>
        /// Contain allid titles.
        /// </summary>
        public DBTranslatoreTitles Titles
        {
            get
            {
                return this.titles;
            }
            set
            {
                this.titles = value;
            }
        }

        /// <summary>
        /// Contain all error texts.
        /// </summary>
        public DBTranslatorErrors Errors
        {
            get
            {
                return this.errors;
            }
            set
            {
                this.errors = value;
            }
        }

        /// <summary>
        /// Contain all messages texts.
        /// </summary>
        public DBTranslatorMessages Messages
        {
            get
            {
                return this.messages;
            }
            set
            {
                this.messages = value;
            }
        }

        /// <summary>
        /// Contain all simple word texts.
        /// </summary>
        [XmlArrayItem("Code")]
        public DBTranslatorSimpleWords SimpleWords
        {
            // Each simple word is written as an item element named "Code".
            get
            {
                return this.simpleWords;
            }
            set
            {
                this.simpleWords = value;
            }
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public DBTranslator()
            : base(HttpContext.Current == null ? DBCurrent.Settings.PathsAndAddresses.Languages.Value+
            DBCurrent.LocalSettings.SelectedLanguageID.Value: 
            HttpContext.Current.Server.MapPath("~/App_Data/Languages/CS"), DBXmlSerializableType.CompleteUnencrypted)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DBTranslator(string fileName)
            : base(fileName, DBXmlSerializableType.CompleteUnencrypted)
        {
        }
    }
}
