/*
 * Holds the application title and the list of module titles, and finds the title of the currently
 * active module.
 */
namespace AlbeLor.Global
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using AlbeLor.XmlLogic;

    /// <summary>
    /// Represent translated titles.
    /// </summary>
    public class DBTranslatoreTitles
    {
        /// <summary>
        /// Application title.
        /// </summary>
        public DBTranslationItem ApplicationTitle;

        /// <summary>
        /// Module titles.
        /// </summary>
        [XmlArrayItem("Title")]
        public List<DBTranslationItem> ModuleTitles;


        /// <summary>
        /// Computed on each read by passing DBCurrent.RunTime.ActivModuleID to
        /// DBXmlWorker.GetTextByKey, so it follows the active module; XmlIgnore keeps it out of the
        /// XML.
        /// </summary>
        [XmlIgnore]
        public string SelectedModuleTitle
        {
            get
            {
                return DBXmlWorker.GetTextByKey(this.ModuleTitles,
                    DBCurrent.RunTime.ActivModuleID);
            }
        }

    }
}
