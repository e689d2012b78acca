using AlbeLor.XmlLogic;

namespace AlbeLor.Global
{
    /// <summary>
    /// Licence modes (activated or applied), stored as string items.
    /// </summary>
    public class DBActivatedModesCollection : DBXmlSerializableItemsCollection<string>
    {
        public bool Contains(string mode)
        {
            return ToValuesList().Contains(mode);
        }

        /// <summary>
        /// Adds the mode if it is not in the collection yet.
        /// </summary>
        public void Update(string mode)
        {
            if (!Contains(mode)) Add(new DBXmlSerializableItem<string>(mode));
        }
    }
}
