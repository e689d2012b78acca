/*
 * Lets the user edit, for each curve line type, its ordering index, its shown name and whether it
 * is visible. Controls are found by names built as "cLine" + line type + "Index", "Name" or
 * "Visible", and by their Tag values "Index" and "Name". Init fills the boxes from
 * DBCurrent.RunTime.CurvesShapesSettings and seeds the indeces dictionary. Index_Leave uses that
 * dictionary as each type's previous position when it shifts the other index boxes. SaveData
 * writes any differences back to the settings and reports whether anything changed.
 */
using AlbeLor.Global;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    public partial class DBCurvesSettingsControl : UserControl, IOptionsControl
    {
        public DBCurvesSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Last committed index per line type; Index_Leave compares against it to see how far a box
        /// moved. It is filled with Add, so running Init a second time on the same instance throws
        /// on the duplicate keys.
        /// </summary>
        Dictionary<DBLineType, int> indeces = new Dictionary<DBLineType, int>();

        /// <summary>
        /// Re-reads every Index-tagged box in the table and records its value under the line type
        /// cut from the box name, so "cLineDashIndex" maps to "Dash". Each such box must hold
        /// digits, because int.Parse throws on empty or non-numeric text.
        /// </summary>
        private void UpdateIndeces()
        {
            foreach (Control ctrl in tlpLeftCurves.Controls)
            {
                if (ctrl.Tag != null && ctrl.Tag.ToString() == "Index")
                {
                    TextBox indBox = ctrl as TextBox;
                    int indexInt = int.Parse(indBox.Text);
                    DBLineType licenceType = (DBLineType)Enum.Parse(typeof(DBLineType), indBox.Name.Replace("cLine", "").Replace("Index", ""));
                    indeces[licenceType] = indexInt;
                }
            }
        }

        #region IOptionsControl Members

        public string FormTitle
        {
            // Title shown for this options page, taken from the translator.
            get { return DBCurrent.Translator.SimpleWords.CurvesSettings; }
        }

        public TabPage ParentPage
        {
            // Null when the control is not hosted directly on a TabPage.
            get { return Parent as TabPage; }
        }

        public void Init()
        {
            FillCurvesControls();
        }

        /// <summary>
        /// The control names must match DBLineType names exactly, since the lookup is by the
        /// composed name string.
        /// </summary>
        void FillCurvesControls()
        {
            foreach (DBCurveSetting curveSetting in DBCurrent.RunTime.CurvesShapesSettings)
            {
                TextBox cLineIndex = tlpLeftCurves.Controls[String.Format("cLine{0}Index", curveSetting.Linetype)] as TextBox;
                TextBox cLineName = tlpLeftCurves.Controls[String.Format("cLine{0}Name", curveSetting.Linetype)] as TextBox;
                CheckBox cLineVisible = tlpLeftCurves.Controls[String.Format("cLine{0}Visible", curveSetting.Linetype)] as CheckBox;
                cLineIndex.Text = curveSetting.Index.ToString();
                // Index and name boxes start enabled only for visible types, matching what
                // Visible_CheckedChanged does later.
                cLineIndex.Enabled = curveSetting.Visible;
                cLineName.Text = DBControlsWorker.Translate(curveSetting.GetTranslateCode(curveSetting.Linetype));
                cLineName.Enabled = curveSetting.Visible;
                // The name box shows the translated text and cannot be edited here.
                cLineName.ReadOnly = true;
                cLineVisible.Checked = curveSetting.Visible;
                indeces.Add(curveSetting.Linetype, curveSetting.Index);
            }
        }

        public bool ValidateContent()
        {
            return true;
        }

        /// <summary>
        /// Each field is compared with the stored setting and only differing ones are written, so
        /// the result is true only if at least one setting really changed.
        /// </summary>
        public bool SaveData()
        {
            bool IsDataModifyed = false;

            foreach (DBCurveSetting curveSetting in DBCurrent.RunTime.CurvesShapesSettings)
            {
                TextBox cLineIndexBox = tlpLeftCurves.Controls[String.Format("cLine{0}Index", curveSetting.Linetype)] as TextBox;
                TextBox cLineNameBox = tlpLeftCurves.Controls[String.Format("cLine{0}Name", curveSetting.Linetype)] as TextBox;
                CheckBox cLineVisibleBox = tlpLeftCurves.Controls[String.Format("cLine{0}Visible", curveSetting.Linetype)] as CheckBox;
                int indexValueInt = int.Parse(cLineIndexBox.Text);
                string nameString = cLineNameBox.Text;
                bool visibleBool = cLineVisibleBox.Checked;

                if (indexValueInt != curveSetting.Index)
                {
                    curveSetting.Index = indexValueInt;
                    IsDataModifyed = true;
                }
                // A name that differs from the translated stored name is saved as-is and the
                // setting is marked user-defined.
                if ( nameString != DBControlsWorker.Translate(curveSetting.Name) )
                {
                    curveSetting.Name = nameString;
                    curveSetting.IsUserDefined = true;
                    IsDataModifyed = true;
                }
                if (visibleBool != curveSetting.Visible)
                {
                    curveSetting.Visible = visibleBool;
                    IsDataModifyed = true;
                }
            }

            return IsDataModifyed;
        }

        #endregion

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void tlpContent_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textBox14_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Backspace (char 8) is let through; any other non-numeric key is swallowed through
        /// Handled, so typing yields digits only.
        /// </summary>
        private void Index_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)8) return;
            if (!Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }

        private void Index_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Moves one type to a new position and shifts the boxes in between to close the gap.
        /// Example: Dash moves from 2 to 4, so boxes holding 3 and 4 become 2 and 3. Moving from 4
        /// back to 2 turns 2 and 3 into 3 and 4.
        /// </summary>
        private void Index_Leave(object sender, EventArgs e)
        {
            TextBox indexBox = sender as TextBox;
            if ( String.IsNullOrEmpty( indexBox.Text ) ) return;
            int indexInt = int.Parse(indexBox.Text);
            DBLineType currentLicenceType = GetIndexLicenceType(indexBox);
            // Clamping changes only the box text, to 1 or to the setting count; indexInt keeps the
            // typed number for the comparisons below.
            if (indexInt < 1) indexBox.Text = "1";
            if (indexInt > DBCurrent.RunTime.CurvesShapesSettings.Count) indexBox.Text = DBCurrent.RunTime.CurvesShapesSettings.Count.ToString();

            // If the index did not change, the other boxes and the dictionary are left as they
            // are.
            if (indexInt != indeces[currentLicenceType])
            {
                foreach (Control control in tlpLeftCurves.Controls)
                {
                    if (control.Tag != null && control.Tag.ToString() == "Index")
                    {
                        TextBox indBox = control as TextBox;
                        if (control != sender)
                        {
                            int valueInt = int.Parse(indBox.Text);
                            if (indexInt > indeces[currentLicenceType])
                            {
                                if (valueInt <= indexInt && valueInt > indeces[currentLicenceType])
                                {
                                    valueInt--;
                                    indBox.Text = valueInt.ToString();
                                }
                            }
                            else
                            {
                                if (valueInt >= indexInt && valueInt < indeces[currentLicenceType])
                                {
                                    valueInt++;
                                    indBox.Text = valueInt.ToString();
                                }
                            }
                        }
                    }
                }
                // Records the new positions so the next move is measured from them.
                UpdateIndeces();
            }

        }

        /// <summary>
        /// Enum.Parse throws ArgumentException if the stripped name is not a DBLineType member.
        /// </summary>
        private DBLineType GetIndexLicenceType(TextBox indexBox)
        {
            return (DBLineType)Enum.Parse(typeof(DBLineType), indexBox.Name.Replace("cLine", "").Replace("Index", ""));
        }

        private DBLineType GetNameLicenceType(TextBox nameBox)
        {
            return (DBLineType)Enum.Parse(typeof(DBLineType), nameBox.Name.Replace("cLine", "").Replace("Name", ""));
        }

        private DBLineType GetVisibleLicenceType(CheckBox visibleBox)
        {
            return (DBLineType)Enum.Parse(typeof(DBLineType), visibleBox.Name.Replace("cLine", "").Replace("Visible", ""));
        }

        /// <summary>
        /// Enables or disables the index and name boxes of the checkbox's own line type. The type
        /// is taken from the checkbox name, not its Tag. It also runs when FillCurvesControls sets
        /// Checked to a new value.
        /// </summary>
        private void Visible_CheckedChanged(object sender, EventArgs e)
        {
            DBLineType currentLicenceType = GetVisibleLicenceType(sender as CheckBox);
            foreach (Control control in tlpLeftCurves.Controls)
            {
                if (control.Tag != null)
                {
                    if (control.Tag.ToString() == "Index")
                    {
                        TextBox indBox = control as TextBox;
                        if (GetIndexLicenceType(indBox) == currentLicenceType)
                        {
                            indBox.Enabled = (sender as CheckBox).Checked;
                        }
                    }

                    if (control.Tag.ToString() == "Name")
                    {
                        TextBox nameBox = control as TextBox;
                        if (GetNameLicenceType(nameBox) == currentLicenceType)
                        {
                            nameBox.Enabled = (sender as CheckBox).Checked;
                        }
                    }
                }
            }
        }
    }
}
