/*
 * Keeps the values of a series in ascending date order as long as they are added through AddValue
 * or ChangeValue. Its own flag records insertions and removals made through these members, and
 * DataChanged also asks each value.
 */
using System;
using System.Collections.Generic;

namespace AlbeLor.Modules
{
    [Serializable()]
    public class DBPlayerPerformanceValueCollection : List<DBPlayerPerformanceValue>, IDataChangedFlag
    {
        /// <summary>
        /// Raised by this class's add, change and remove members and cleared by ResetDataChanged;
        /// the values' own flags are tracked separately.
        /// </summary>
        private bool dataChanged;

        public DBPlayerPerformanceValueCollection()
        {
        }
        // Přidá novou částku Performance
        public void AddValue(DateTime date, float value, string unit)
        {
            DBPlayerPerformanceValue newValue = new DBPlayerPerformanceValue(date, value);
            AddValue(newValue);
            dataChanged = true;
        }
        /// <summary>
        /// Walks from the end and inserts just after the last value with an earlier date, which
        /// keeps the list sorted. Example with days 1, 4 and 9: adding day 6 stops at day 4 and
        /// inserts at index 2, giving 1, 4, 6, 9. A date equal to existing ones goes before them,
        /// and an empty list or a date no later than every stored one inserts at index 0.
        /// </summary>
        public void AddValue(DBPlayerPerformanceValue performanceValue)
        {
            for (int i = this.Count - 1; i >= 0; i--)
            {
                if (performanceValue.Date > this[i].Date)
                {
                    this.Insert(i + 1, performanceValue);
                    dataChanged = true;
                    return;
                }
            }
            this.Insert(0, performanceValue);
            dataChanged = true;
        }
        /// <summary>
        /// Removes the old value and adds the new one through AddValue so that it lands at its
        /// sorted place; the flag is raised even when oldValue was not in the list.
        /// </summary>
        public void ChangeValue(DBPlayerPerformanceValue oldValue, DBPlayerPerformanceValue newValue)
        {
            Remove(oldValue);
            AddValue(newValue);
            dataChanged = true;
        }
        /// <summary>
        /// Hides List.Remove with new, so only calls made on this type raise the flag; a call
        /// through a List&lt;DBPlayerPerformanceValue&gt; reference removes the value without
        /// marking the change.
        /// </summary>
        public new void Remove(DBPlayerPerformanceValue item)
        {
            base.Remove(item);
            dataChanged = true;
        }

        /// <summary>
        /// Checks the own flag first, then each value, stopping at the first changed one; an empty
        /// list with a clear flag reports false.
        /// </summary>
        public bool DataChanged
        {
            get
            {
                if (dataChanged)
                {
                    return dataChanged;
                }

                foreach (DBPlayerPerformanceValue value in this)
                {
                    if (value.DataChanged)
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
            foreach (DBPlayerPerformanceValue value in this)
            {
                value.ResetDataChanged();
            }
        }
    }
}
