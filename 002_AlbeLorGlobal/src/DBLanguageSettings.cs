/*
 * Holds the supported language ids read from XML and derives from them a list of keys prefixed
 * with "Language".
 */
namespace AlbeLor.Global
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using AlbeLor.XmlLogic;

    /// <summary>
    /// Represent AlbeLor supported languages.
    /// </summary>
    public class DBLanguageSettings
    {
        /// <summary>
        /// List of supported language ids.
        /// </summary>
        [XmlArrayItem("ID")]
        public List<DBXmlSerializableItem<string>> SupportedLanguageIDs;

        [XmlIgnore]
        public List<string> SupportedLanguageIDList
        {
            get
            {
                List<string> slil = new List<string>();
                // The ids come from DBCurrent.Settings.Language rather than from this instance, so
                // the result follows the global settings and not this object's own list.
                foreach (DBXmlSerializableItem<string> supportedLanguage in DBCurrent.Settings.Language.SupportedLanguageIDs)
                {
                    // Example: the id "en" yields "LanguageEN"; a null Value throws here.
                    slil.Add(string.Format("Language{0}", supportedLanguage.Value.ToUpper()));
                }
                return slil;
            }
        }
    }
}
