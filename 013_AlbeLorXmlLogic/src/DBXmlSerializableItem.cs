/*
 * Holds one keyed value for XML serialization: Key and Value are written as attributes of the
 * item's element, and DBXmlSerializableItemsCollection and GetTextByKey look items up by them.
 * XmlSerializer maps only simple types such as string, int or enums to attributes, so ItemType
 * must be one of those.
 */
namespace AlbeLor.XmlLogic
{
    public class DBXmlSerializableItem<ItemType>
    {
        #region Fields
        private string key;
        private ItemType value;
        #endregion

        #region Properties

        [System.Xml.Serialization.XmlAttribute]
        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        [System.Xml.Serialization.XmlAttribute]
        public ItemType Value
        {
            get { return value; }
            set { this.value = value; }
        }

        #endregion

        #region Constructors

        public DBXmlSerializableItem()
        { 
        
        }

        public DBXmlSerializableItem(ItemType value)
        {
            this.value = value;
        }

        public DBXmlSerializableItem(string key, ItemType value)
        {
            this.key = key;
            this.value = value;
        }

        #endregion

        #region Overrides

        public override string ToString()
        {
            // Shows only the value's text; a null value makes this throw a NullReferenceException.
            return value.ToString();
        }

        #endregion
    }
}
