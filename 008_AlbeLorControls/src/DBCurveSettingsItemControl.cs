/*
 * Edits one curve setting as a single row. Refresh copies the bound CurveSetting into the button
 * image, the visibility check box, the index box and the name box, and ConfirmData writes the
 * check box, a parsable index and a changed name back. CurveSetting must be set before either is
 * called. LineType, set separately by the list control, picks the button image for settings that
 * are not shapes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using AlbeLor.Global;

namespace AlbeLor.Controls
{
	/// <summary>
	/// Summary description for DBCurveSettingsItemControl.
	/// </summary>
	public partial class DBCurveSettingsItemControl : UserControl, IIndexControl
	{
        #region IIndexControl Members

        /// <summary>
        /// Exposes the index text box so the owning list can hook its Leave event.
        /// </summary>
        public TextBox IndexBox
        {
            get { return cLineIndex; }
        }

        #endregion

        public DBLineType LineType { get; set; }
        [Browsable(false)]
        public DBCurveSetting CurveSetting { get; set; }

        public DBCurveSettingsItemControl()
		{
            // This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        public override void Refresh()
        {
            base.Refresh();

            // image
            if (CurveSetting.IsShape)
            {
                cLineButton.BackgroundImage = DBControlsWorker.GetImageFromResource(CurveSetting.ShapeKey);
            }
            else
            {
                // For non-shape settings the image resource name is built from the line type, for
                // example "Line" followed by the enum value's name.
                cLineButton.BackgroundImage = DBControlsWorker.GetImageFromResource(string.Concat("Line", LineType.ToString()));
            }

            // visible
            cLineVisible.Checked = CurveSetting.Visible;

            // index
            cLineIndex.Text = CurveSetting.Index.ToString();
            // The index box tag is overwritten with the shape key, the same key the list control
            // uses for its index table.
            cLineIndex.Tag = CurveSetting.ShapeKey;
            // Enabled states are set here as well because assigning an unchanged Checked value
            // does not raise CheckedChanged.
            cLineIndex.Enabled = CurveSetting.Visible;

            // name
            if (CurveSetting.IsUserDefined)
                cLineName.Text = CurveSetting.Name;
            else
                cLineName.Text = DBControlsWorker.Translate(CurveSetting.GetTranslateCode(CurveSetting.Linetype));
            cLineName.Enabled = CurveSetting.Visible;

            // visible
            cLineVisible.Checked = CurveSetting.Visible;
        }

        public void ConfirmData()
        {
            // visible
            CurveSetting.Visible = cLineVisible.Checked;

            // index
            int index;
            // Text that fails to parse, including an empty box, leaves the stored index unchanged.
            if (int.TryParse(cLineIndex.Text, out index))
                CurveSetting.Index = index;

            // name
            if (cLineName.Text != DBControlsWorker.Translate(CurveSetting.Name))
            {
                // The box counts as edited when its text differs from the translated stored name.
                // The new text is then kept and marked user-defined, so Refresh shows it
                // untranslated.
                CurveSetting.Name = cLineName.Text;
                CurveSetting.IsUserDefined = true;
            }
        }

        /// <summary>
        /// Swallows every key except backspace (char 8) and numeric characters.
        /// </summary>
        private void cLineIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // only numbers
            if (e.KeyChar != (char)8 && !char.IsNumber(e.KeyChar))
                e.Handled = true;
        }

        private void cLineVisible_CheckedChanged(object sender, EventArgs e)
        {
            cLineIndex.Enabled = cLineVisible.Checked;
            cLineName.Enabled = cLineVisible.Checked;
        }
    }
}
