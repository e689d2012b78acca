/*
 * Holds a named set of text practises taken from a plan item, plus the index of the selected one,
 * with Name and SelectedIndex stored as XML attributes. The constructor hooks the static
 * ObjectDeserialized event, and the handler removes itself the first time it runs.
 */
using System;
using System.Xml.Serialization;
using AlbeLor.Global;
using AlbeLor.XmlLogic;

namespace AlbeLor.Modules
{
    public class DBPlanDepositoryTextPractises : DBModuleFileDataTextPractises
    {
        private string name;
        [XmlAttribute]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private int selectedIndex;
        [XmlAttribute]
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { selectedIndex = value; }
        }

        public DBPlanDepositoryTextPractises()
        {
            // Both constructors pass through here, because the plan item constructor chains to
            // this one. Until the event fires, the static event keeps a reference to this
            // instance.
            DBXmlWorker.ObjectDeserialized += new EventHandler(DBXmlWorker_OnObjectDeserialized);
        }
        public DBPlanDepositoryTextPractises(DBPlanItem planItem)
            : this()
        {
            TextPractises = planItem.TextPractises;
            Description = planItem.Description;
            selectedIndex = planItem.FileLink.SelectedIndex;
            name = planItem.PractisesName;
        }
        void DBXmlWorker_OnObjectDeserialized(object sender, EventArgs e)
        {
            DBXmlWorker.ObjectDeserialized -= DBXmlWorker_OnObjectDeserialized;
        }

        #region Properties
        public DBTextPractiseItem SelectedPractise
        {
            // Null when the list is null or empty; otherwise the practise at SelectedIndex.
            get { return TextPractises != null && TextPractises.Count > 0 ? TextPractises[SelectedIndex] : null; }
        }

        public int Count
        {
            get { return TextPractises.Count; }
        }
        #endregion
    }
}
