/*
 * Plays shape picker with lines above general shapes and a sport picker in a third row that starts
 * hidden. Picks from all three are raised again as ShapeClick. A height request from the lines
 * picker resizes row 0 and reports rows 0 and 1 together.
 */
using AlbeLor.GraphicsVectorLogic;
using System.Windows.Forms;
namespace AlbeLor.Controls
{
    public partial class DBPlaysShapesGenericPickerControl : DBPlaysShapesPickerControlBase
    {
        #region Constructor/Destructor
        public DBPlaysShapesGenericPickerControl()
        {
            InitializeComponent();
        }
        #endregion
        public override void ResetShapeInfo()
        {
            cLinesPicker.ResetShapeInfo();
        }
        private void cLinesPicker_ShapeClick(object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            // Stored here too, so the pick is kept even if ShapeClick has no listener.
            lastShapeInfo = e;
            OnShapeClick(e);
        }

        private void cShapesPicker_ShapeClick(object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            lastShapeInfo = e;
            OnShapeClick(e);
        }

        private void cSportShapePicker_ImageClick(object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            OnShapeClick(e);
        }

        private void cLinesPicker_HeightRequired(object sender, DBHeightRequiredEventsArgs e)
        {
            // A request of 60 gives 60 + 82 = 142; the sport row is not counted.
            tlpContent.RowStyles[0].Height = e.RequiredHeight;
            OnHeightRequired(tlpContent.RowStyles[0].Height
                                + tlpContent.RowStyles[1].Height);
        }
    }
}
