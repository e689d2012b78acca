/*
 * Keeps a named group of boolean items that can be found and removed by key.
 */
using System.Collections.Generic;
using AlbeLor.XmlLogic;

namespace AlbeLor.Global
{
    public class DBPlayGroundsSettingsCollection : List<DBXmlSerializableItem<bool>>
    {
        private string groupName;

        public DBPlayGroundsSettingsCollection() { }

        public DBXmlSerializableItem<bool> this[string key]
        {
            get
            {
                foreach (DBXmlSerializableItem<bool> item in this)
                    if (item.Key == key)
                        return item;

                return null;
            }
        }

        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        public void SaveRemove(string key)
        {
            DBXmlSerializableItem<bool> removed = null;
            // The item is found inside the loop and removed after it, because changing a List<T>
            // during foreach throws InvalidOperationException. Only the first match is removed,
            // and an absent key does nothing.
            foreach (DBXmlSerializableItem<bool> item in this)
                if (item.Key == key)
                {
                    removed = item;
                    break;
                }

            if (removed != null) base.Remove(removed);
        }
    }
}
