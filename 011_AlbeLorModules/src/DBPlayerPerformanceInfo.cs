/*
 * Wraps a player's performance collection so that XmlArrayItem writes each series as an Item
 * element, and forwards change tracking to that collection.
 */
using System;
using System.Xml.Serialization;

namespace AlbeLor.Modules
{
    [Serializable()]
    public class DBPlayerPerformanceInfo : IDataChangedFlag
    {
        private DBPlayerPerformanceCollection performances;
        [XmlArrayItem("Item")]
        public DBPlayerPerformanceCollection Performances
        {
            get
            {
                // Created empty on first read; a null assigned through the setter is likewise
                // replaced on the next read.
                if (performances == null)
                {
                    performances = new DBPlayerPerformanceCollection();
                }
                return performances;
            }
            set
            {
                performances = value;
            }
        }

        private bool dataChanged;

        public DBPlayerPerformanceInfo()
        {
        }

        public bool DataChanged
        {
            get
            {
                // Reading Performances creates the collection if needed, so this works on a fresh
                // object.
                return (dataChanged || Performances.DataChanged);
            }
        }
        public void ResetDataChanged()
        {
            dataChanged = false;
            Performances.ResetDataChanged();
        }
    }
}
