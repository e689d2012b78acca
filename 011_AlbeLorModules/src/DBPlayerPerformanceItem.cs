/*
 * Represents one performance series: an Id, a title, a unit, a graph orientation and a list of
 * dated values, with value and date ranges recomputed on each read. The title, orientation and
 * unit setters raise the series' flag only on a real change. Edits to the values are tracked by
 * the value collection, which DataChanged and ResetDataChanged also consult.
 */
using System;
using System.Xml.Serialization;

namespace AlbeLor.Modules
{
    [Serializable()]
    public class DBPlayerPerformanceItem : IDataChangedFlag
    {
        /// <summary>
        /// Auto-property outside change tracking: assigning a new Id does not mark the series
        /// changed.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string Id
        {
            get;
            set;
        }
        private string title;
        [System.Xml.Serialization.XmlAttribute()]
        public string Title
        {
            get { return title; }
            set { if (title != value) { title = value; dataChanged = true; } }
        }
        private DBGraphOrientation graphOrientation;
        [System.Xml.Serialization.XmlAttribute()]
        public DBGraphOrientation GraphOrientation
        {
            get { return graphOrientation; }
            set { if (graphOrientation != value) { graphOrientation = value; dataChanged = true; } }
        }

        private DBPlayerPerformanceValueCollection values;
        [XmlArrayItem("Value")]
        public DBPlayerPerformanceValueCollection Values
        {
            get
            {
                if (values == null)
                {
                    values = new DBPlayerPerformanceValueCollection();
                }
                return values;
            }
            set
            {
                values = value;
            }
        }
    
        /// <summary>
        /// Scans all values on each read, so their order does not matter. Values 3, 7 and 5 give 3;
        /// an empty series gives float.MaxValue, so callers must check for values before using the
        /// result as a bound.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public float MinValue
        {
            get
            {
                float minValue = float.MaxValue;
                foreach (DBPlayerPerformanceValue value in Values)
                {
                    minValue = Math.Min(minValue, value.Value);
                }

                return minValue;
            }
        }
        /// <summary>
        /// Mirror of MinValue: values 3, 7 and 5 give 7, and no values give float.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public float MaxValue
        {
            get
            {
                float maxValue = float.MinValue;
                foreach (DBPlayerPerformanceValue value in Values)
                {
                    maxValue = Math.Max(maxValue, value.Value);
                }

                return maxValue;
            }
        }

        private string unit;
        [System.Xml.Serialization.XmlAttribute()]
        public string Unit
        {
            get
            {
                return unit;
            }
            set
            {
                if (unit != value)
                {
                    unit = value;
                    dataChanged = true;
                }
            }
        }
        public DBPlayerPerformanceItem()
        {
        }
        /// <summary>
        /// Compares tick counts and returns DateTime.MaxValue when there are no values. A new
        /// DateTime is built from the ticks, so the Kind of the stored dates is not carried over.
        /// </summary>
        public DateTime MinDate
        {
            get
            {
                DateTime minDate = DateTime.MaxValue;
                foreach (DBPlayerPerformanceValue value in Values)
                {
                    minDate = new DateTime(Math.Min(minDate.Ticks, value.Date.Ticks));
                }
                return minDate;
            }
        }
        /// <summary>
        /// Same scan for the latest date; no values give DateTime.MinValue.
        /// </summary>
        public DateTime MaxDate
        {
            get
            {
                DateTime maxDate = DateTime.MinValue;
                foreach (DBPlayerPerformanceValue value in Values)
                {
                    maxDate = new DateTime(Math.Max(maxDate.Ticks, value.Date.Ticks));
                }
                return maxDate;
            }
        }

        /// <summary>
        /// Copies title and unit into the fields, bypassing the setters, and raises the flag
        /// unconditionally; Id, orientation and values stay as they were.
        /// </summary>
        public void Change(DBPlayerPerformanceItem performanceItem)
        {
            this.title = performanceItem.Title;
            this.unit = performanceItem.Unit;
            dataChanged = true;
        }

        private bool dataChanged;
        public bool DataChanged
        {
            get
            {
                // The series counts as changed when its own fields or its value collection
                // changed.
                return (dataChanged || Values.DataChanged);
            }
        }
        public void ResetDataChanged()
        {
            dataChanged = false;
            Values.ResetDataChanged();
        }
    }
}
