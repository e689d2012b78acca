/*
 * Splits a date into a day-and-month picker and a separate year list, newest year first. The Date
 * getter joins the two controls into one date. The setter fills both controls, clearing
 * eventsEnabled so the year handler does not run while it works. Choosing another year rebuilds
 * the date with that year and raises DateChanged. Any day or month change raises DateChanged
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlbeLor.Controls {
    /// <summary>
    /// Vlastní DateTimePicker kde je odstraněný rok.
    /// </summary>
    public partial class DBDatePicker : UserControl {
        /// <summary>
        /// Event volaný při změně data
        /// </summary>
        public event EventHandler DateChanged;

        /// <summary>
        /// Metoda volaná při DateChangedEventu
        /// </summary>
        protected void OnDateChanged() {
            if (DateChanged != null) {
                DateChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Nastaví datum na defaultní datum.
        /// </summary>
        public void ResetDate() {
            Date = defaultDate;
        }

        /// <summary>
        /// While false, cYear_SelectedIndexChanged does nothing, so filling the year list does not
        /// re-enter the Date setter.
        /// </summary>
        private bool eventsEnabled = true;

        /// <summary>
        /// Minimální datum.
        /// </summary>
        private DateTime minDate = new DateTime(1900, 1, 1);

        private DateTime defaultDate = new DateTime(2000, 1, 1);

        /// <summary>
        /// Konstruktor ovládacího prvku
        /// </summary>
        public DBDatePicker() {
            InitializeComponent();
            List<int> rokyDataSource = new List<int>();
            for (int rok = minDate.Year; rok <= DateTime.Today.Year; rok++) {
                rokyDataSource.Add(rok);
            }
            // Reversed so the current year comes first and 1900 last.
            rokyDataSource.Reverse();
            eventsEnabled = false;
            cYear.DataSource = rokyDataSource;
            Date = DateTime.Today;
            eventsEnabled = true;
        }

        /// <summary>
        /// Datum dne
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DateTime Date {
            get {
                try {
                    return new DateTime((int)cYear.SelectedItem,
                        cDayMounth.Value.Month, cDayMounth.Value.Day);
                } catch {
                    // Only 29 February in a non-leap year falls back to the 28th; any other
                    // failure is rethrown.
                    if (cDayMounth.Value.Day == 29 && cDayMounth.Value.Month == 2)
                        return new DateTime((int)cYear.SelectedItem,
                            cDayMounth.Value.Month, cDayMounth.Value.Day - 1);
                    else
                        throw;
                }
            }
            set {
                try {
                    eventsEnabled = false;
                    if (value.Year < minDate.Year) {
                        value = new DateTime(minDate.Year, value.Month, value.Day);
                    }
                    // Widening the range first keeps the new MinDate from landing above the old
                    // MaxDate, which DateTimePicker rejects, before both bounds are narrowed to
                    // the target year.
                    cDayMounth.MinDate = minDate;
                    cDayMounth.MaxDate = DateTime.Today;
                    cDayMounth.MinDate = new DateTime(value.Year, 1, 1);
                    cDayMounth.MaxDate = new DateTime(value.Year, 12, 31);
                    cDayMounth.Value = value;
                    cYear.SelectedItem = value.Year;
                    this.eventsEnabled = true;
                } catch (Exception) {
                } finally {
                    // Runs even when an exception is swallowed above, so the year handler is never
                    // left switched off.
                    this.eventsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Not gated by eventsEnabled, so changes made by the Date setter also raise DateChanged.
        /// </summary>
        private void cDayMounth_ValueChanged(object sender, EventArgs e) {
            OnDateChanged();
        }

        private void cYear_SelectedIndexChanged(object sender, EventArgs e) {
            if (eventsEnabled) {
                // Switching from 29 Feb 2024 to 2023 makes the getter fall back, giving 28 Feb
                // 2023.
                this.Date = new DateTime((int)cYear.SelectedItem, this.Date.Month, this.Date.Day);
                OnDateChanged();
            }
        }
    }
}
