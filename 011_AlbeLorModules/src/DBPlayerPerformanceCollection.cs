/*
 * Keeps a player's performance series and finds them by Id. Additions, removals and changes made
 * through this class's own members raise its flag. DataChanged also asks each series, and
 * ResetDataChanged clears both levels. Remove and Change take a title, map it to an Id through
 * DBCurrent.LocalSettings.CardsPerformances and then act on the first series with that Id; if
 * either lookup fails, they do nothing.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using AlbeLor.Global;
using AlbeLor.Global.Settings.Local.Performance;

namespace AlbeLor.Modules
{
    public class DBPlayerPerformanceCollection : List<DBPlayerPerformanceItem>, IDataChangedFlag
    {
        /// <summary>
        /// Set by this class's add, remove and change members and by ForceDataChanged; edits inside
        /// a series are tracked by that series.
        /// </summary>
        private bool dataChanged;

        /// <summary>
        /// Built fresh on each read, in list order, with one entry per series and null titles
        /// included. XmlIgnore keeps it out of the XML, and changes to the returned list do not
        /// affect the series.
        /// </summary>
        [XmlIgnore()]
        public List<string> Titles
        {
            get
            {
                List<string> titles = new List<string>();

                foreach (DBPlayerPerformanceItem performance in this)
                {
                    titles.Add(performance.Title);
                }

                return titles;
            }
        }

        public DBPlayerPerformanceCollection()
        {
        }
        // Přidá novou částku Performance
        public void AddPerformanceItem(DBPlayerPerformanceItem performanceItem)
        {
            // Appends without checking for an existing Id and raises the collection flag whatever
            // the item's own state.
            Add(performanceItem);
            dataChanged = true;
        }
        /// <summary>
        /// Creates an empty series with only Id set and appends it. If another series already has
        /// that Id, FindPerformanceItem keeps returning the earlier one.
        /// </summary>
        public DBPlayerPerformanceItem AddPerformanceItem(string id)
        {
            DBPlayerPerformanceItem newPerformanceItem = new DBPlayerPerformanceItem();
            newPerformanceItem.Id = id;

            Add(newPerformanceItem);
            dataChanged = true;

            return newPerformanceItem;
        }

        /// <summary>
        /// Linear search by string equality that returns the first match, or null when no series
        /// has the Id; a null id matches a series whose Id is null.
        /// </summary>
        public DBPlayerPerformanceItem FindPerformanceItem(string id)
        {
            foreach (DBPlayerPerformanceItem performanceSerie in this)
            {
                if (performanceSerie.Id == id)
                {
                    return performanceSerie;
                }
            }
            return null;
        }

        /// <summary>
        /// The title is resolved through the local settings, not through the series' own Title, so
        /// a series is found only when the settings know the title and carry the series' Id.
        /// Remove(item) here is List.Remove, which drops the first reference-equal entry.
        /// </summary>
        public void Remove(string title)
        {
            DBPerformanceSettingsItem localSettings = DBCurrent.LocalSettings.CardsPerformances.GetItem(title);
            if (localSettings == null)
            {
                return;
            }

            DBPlayerPerformanceItem item = FindPerformanceItem(localSettings.Id);
            if (item != null)
            {
                Remove(item);
                dataChanged = true;
            }
        }

        /// <summary>
        /// Same title-to-Id lookup as Remove. The matching series takes the title and unit from
        /// performance, and the flag is raised even if they were equal.
        /// </summary>
        public void Change(string title, DBPlayerPerformanceItem performance)
        {
            DBPerformanceSettingsItem localSettings = DBCurrent.LocalSettings.CardsPerformances.GetItem(title);
            if (localSettings == null)
            {
                return;
            }

            DBPlayerPerformanceItem item = FindPerformanceItem(localSettings.Id);
            if (item != null)
            {
                item.Change(performance);
                dataChanged = true;
            }
        }

        /// <summary>
        /// Checks the own flag first, then each series, stopping at the first changed one; an empty
        /// collection with a clear flag reports false.
        /// </summary>
        public bool DataChanged
        {
            get
            {
                if (dataChanged)
                {
                    return dataChanged;
                }

                foreach (DBPlayerPerformanceItem item in this)
                {
                    if (item.DataChanged)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        public void ResetDataChanged()
        {
            dataChanged = false;
            foreach (DBPlayerPerformanceItem item in this)
            {
                item.ResetDataChanged();
            }
        }
        public void ForceDataChanged()
        {
            dataChanged = true;
        }
    }
}
