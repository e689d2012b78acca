/*
 * Forwards shape picks to listeners through the base class's OnShapeClick, whether they come from
 * the fixed player buttons or from the embedded lines picker; only lines-picker picks are also
 * kept in lastShapeInfo.
 */
using System;
using System.Windows.Forms;

using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class DBFootBallUSShapePickerControl : DBPlaysShapesPickerControlBase
    {
        public DBFootBallUSShapePickerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets only the lines picker; the fixed buttons are left untouched.
        /// </summary>
        public override void ResetShapeInfo()
        {
            cLinesPicker.ResetShapeInfo();
        }

        private void cLinesPicker_ShapeClick(object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            lastShapeInfo = e;
            OnShapeClick((IShapeInfo)e);
        }

        private void Shapes_Click(object sender, EventArgs e)
        {
            OnShapeClick(sender as IShapeInfo);
        }
    }
}
