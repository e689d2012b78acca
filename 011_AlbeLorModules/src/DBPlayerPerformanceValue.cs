/*
 * Holds a single measurement of a performance series, a date and a float value; either setter
 * raises the flag only when the stored value actually changes.
 */
using System;
using System.Xml.Serialization;

namespace AlbeLor.Modules
{
    [Serializable()]
    public class DBPlayerPerformanceValue : IDataChangedFlag
    {
        private DateTime date;
        [System.Xml.Serialization.XmlAttribute()]
        public DateTime Date
        {
            get
            {
                return date;
            }
            set
            {
                if (date != value)
                {
                    date = value;
                    dataChanged = true;
                }
            }
        }
        private float value;
        [System.Xml.Serialization.XmlAttribute()]
        public float Value
        {
            get
            {
                return value;
            }
            set
            {
                // Exact float comparison: any difference, however small, raises the flag, and
                // setting the same value does not.
                if (this.value != value)
                {
                    this.value = value;
                    dataChanged = true;
                }
            }
        }

        public DBPlayerPerformanceValue()
        {

        }
        /// <summary>
        /// Writes the fields directly, so a value built here starts unchanged; adding it through
        /// DBPlayerPerformanceValueCollection marks that collection instead.
        /// </summary>
        public DBPlayerPerformanceValue(DateTime date, float value)
        {
            this.date = date;
            this.value = value;
        }

        private bool dataChanged;
        public bool DataChanged
        {
            get
            {
                return dataChanged;
            }
        }
        public void ResetDataChanged()
        {
            dataChanged = false;
        }
    }
}
