using System.Collections.Generic;

namespace AlbeLor.XmlLogic
{
    /// <summary>
    /// Kolekce prvku
    /// </summary>
    /// <typeparam name="ItemType">Serializovatelny typ</typeparam>
    public class DBXmlSerializableItemsCollection<ItemType> : List<DBXmlSerializableItem<ItemType> >
    {
        /// <summary>
        /// Prazdny kontruktor.
        /// </summary>
        public DBXmlSerializableItemsCollection() : base() { }

        /// <summary>
        /// Vraci jestli se jiz v kolekci vyskytuje objekt.
        /// </summary>
        /// <param name="value">Objekt.</param>
        /// <returns>True - pokud se nachazi.</returns>
        public bool ContainsValue(ItemType value)
        {
            // Linear scan over values only; keys play no part. EqualityComparer<ItemType>.Default
            // compares nulls without throwing, and two null values count as equal.
            foreach (DBXmlSerializableItem<ItemType> item in this)
            {
                if(EqualityComparer<ItemType>.Default.Equals(item.Value, value))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Vraci list objektu.
        /// </summary>
        /// <returns>List hodnot.</returns>
        public List<ItemType> ToValuesList()
        {
            // A new list is built on every call, in collection order and with duplicates kept.
            // Changing it does not change the collection.
            List<ItemType> valuesList = new List<ItemType>();
            foreach (DBXmlSerializableItem<ItemType> item in this)
            {
                valuesList.Add(item.Value);
            }
            return valuesList;
        }
    }
}
