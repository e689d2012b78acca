using System;

namespace AlbeLor.Modules
{
    /// <summary>
    /// Plays of one exercise with the index of the play being shown. The index is not serialized;
    /// a plan keeps it in its link (DBPlanLink) and sets it back silently after loading.
    /// </summary>
    public class DBPlaysItemCollection : DBDataChangedFlagCollection<DBPlaysItem>
    {
        int selectedIndex;
        /// <summary>
        /// Index of the selected play; SelectedIndexChanged is raised only when the value changes.
        /// </summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex != value)
                {
                    selectedIndex = value;
                    OnSelectedIndexChanged();
                }
            }
        }

        /// <summary>
        /// Sets the index silently, with no event. Used to sync from the plan link without
        /// looping back.
        /// </summary>
        public void SetSelectedIndex(int selectedIndex)
        {
            this.selectedIndex = selectedIndex;
        }

        public event EventHandler SelectedIndexChanged;

        public void OnSelectedIndexChanged()
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The selected play, or null when the index lies outside the list.
        /// </summary>
        public DBPlaysItem SelectedPlay
        {
            get
            {
                if (selectedIndex >= 0 && selectedIndex < Count)
                    return this[selectedIndex];
                return null;
            }
        }

        /// <summary>
        /// Selects the next play; stops at the last one.
        /// </summary>
        public void RaisIndex()
        {
            if (SelectedIndex + 1 < Count)
                SelectedIndex++;
        }

        /// <summary>
        /// Selects the previous play; stops at the first one.
        /// </summary>
        public void LowIndex()
        {
            if (SelectedIndex - 1 >= 0)
                SelectedIndex--;
        }

        /// <summary>
        /// Invalidates the drawing of every play.
        /// </summary>
        public void Invalidate()
        {
            foreach (DBPlaysItem play in this)
                play.Invalidate();
        }
    }
}
