/*
 * Bowling shape picker that hands clicks from its child controls (the forward button, the default
 * shapes picker and the lines picker) to the base class through OnShapeClick; only picks from the
 * lines picker are remembered.
 */
using System;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class DBBowlingShapePickerControl : DBPlaysShapesPickerControlBase
    {
        public DBBowlingShapePickerControl()
        {
            InitializeComponent();
        }

        public override void ResetShapeInfo()
        {
            // Only the lines picker is reset.
            this.cLinesPicker.ResetShapeInfo();
        }

        private void Shapes_Click(object sender, EventArgs e)
        {
            OnShapeClick(sender as IShapeInfo);
        }

        private void cLinesPicker_ShapeClick(object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            // Kept in lastShapeInfo before the event is raised; default-shape picks are not
            // stored.
            lastShapeInfo = e;
            OnShapeClick(e);
        }

        private void cDefaultShapesPickerControl_ShapeClick(object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            OnShapeClick(e);
        }

    }
}
