using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AlbeLor.Global;

namespace AlbeLor.Controls {

    public partial class DBSettingsListBaseControl : UserControl, ISelectedSport {

        #region Construction

        public DBSettingsListBaseControl() {
            InitializeComponent();
        }

        #endregion

        #region Fields

        private DBSportKind selectedSport;

        #endregion

        #region Properties

        public DBSportKind SelectedSport {
            get { return this.selectedSport; }
            set {
                selectedSport = value;
            }
        }  

        public virtual IEnumerable<IIndexControl> IndexControls { 
            get {
                return null;
            }
        }

        #endregion

        #region Members

        #region Event Handling

        /// <summary>
        /// The data structure to control the indeces. How does it work?
        /// Keys: small TextBox.Tag (per setting known)
        /// Values: actual index (from index_Leave)
        /// </summary>
        protected Dictionary<string, int> indeces = new Dictionary<string, int>();
        
        /// <summary>
        /// This event handler allows that all indices (in small TextBoxes)
        /// are positioned correctly. After the other index boxes have been
        /// shifted, the stored indeces are updated from all index boxes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void index_Leave(object sender, EventArgs e) {

            #region control parsing
            TextBox box = sender as TextBox;
            // The box must sit two parents below an IIndexControl, and that control's Tag must
            // already be a key in indeces, or the lookups below throw.
            string key = (box.Parent.Parent as IIndexControl).IndexBox.Tag.ToString();
            // An emptied or non-numeric box gets its stored index back, so nothing shifts.
            int index;
            if (!int.TryParse(box.Text, out index)) {
                int storedIndex;
                if (indeces.TryGetValue(key, out storedIndex)) {
                    box.Text = storedIndex.ToString();
                }
                return;
            }
            #endregion

            #region reenter correct values
            if (index < 1) { // smaller index not possible
                box.Text = "1";
            }
            // IndexControls must be overridden with a non-null sequence, because the base null
            // makes this List constructor throw.
            int controlsCount = new List<IIndexControl>(IndexControls).Count;
            if (index > controlsCount) { // index not bigger than available index 
                box.Text = controlsCount.ToString();
            }
            #endregion

            #region reposition other indeces
            if (index != indeces[key]) {
                // go through all respective controls in all small
                // TextBoxes        
                foreach (IIndexControl control in IndexControls) {
                    TextBox indexBox = control.IndexBox;
                    //...but leave out the one that has changed
                    if (indexBox != sender) {
                        int actIndex = int.Parse(indexBox.Text);
                        if (index > indeces[key]) {
                            // Moving an entry down closes the gap it left. For example, old 2 and
                            // new 4 turn entries 3 and 4 into 2 and 3.
                            if (actIndex <= index && actIndex > indeces[key]) {
                                actIndex--;
                                indexBox.Text = actIndex.ToString();
                            }
                        }
                        else { // index < oldIndex
                            // Moving an entry up opens a gap. For example, old 4 and new 2 turn
                            // entries 2 and 3 into 3 and 4.
                            if (actIndex >= index && actIndex < indeces[key]) {
                                actIndex++;
                                indexBox.Text = actIndex.ToString();
                            }
                        }
                    }
                }
                // Re-read every box so indeces matches the displayed numbers, including the edited
                // one, before the next comparison.
                UpdateIndeces();
            }
            #endregion
        }

        #endregion

        private void UpdateIndeces() {
            foreach (IIndexControl control in IndexControls) {
                int index = int.Parse(control.IndexBox.Text);
                string key = control.IndexBox.Tag.ToString();
                // update them
                indeces[key] = index;
            }
        }

        #endregion
    }
}
