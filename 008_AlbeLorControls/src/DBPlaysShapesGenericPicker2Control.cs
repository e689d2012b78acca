/*
 * Stacks a lines picker, a general shapes picker and a sport picker in one table and passes every
 * pick from them on as this control's ShapeClick. When the lines picker asks for more height, row
 * 0 is resized and the sum of the first four rows is sent up through HeightRequired. On load, the
 * extras label and sport picker are shown only for football with additional shapes enabled;
 * otherwise they are hidden and the shapes row may grow.
 */
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Global;
using System;
using System.Windows.Forms;
namespace AlbeLor.Controls
{
    public partial class DBPlaysShapesGenericPicker2Control : DBPlaysShapesPickerControlBase
    {
        #region Constructor/Destructor
        public DBPlaysShapesGenericPicker2Control()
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
            // Set here as well, so the pick is remembered even when nobody listens to ShapeClick.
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
            // Sport picks are passed on without setting lastShapeInfo first, so it changes only if
            // ShapeClick has a listener.
            OnShapeClick(e);
        }

        private void cLinesPicker_HeightRequired(object sender, DBHeightRequiredEventsArgs e)
        {
            tlpContent.RowStyles[0].Height = e.RequiredHeight;
            // Only rows 0 to 3 are counted. With the designer sizes and a lines request of 60,
            // this gives 60 + 41 + 18 + 32 = 151.
            OnHeightRequired(tlpContent.RowStyles[0].Height
                                + tlpContent.RowStyles[1].Height
                                + tlpContent.RowStyles[2].Height
                                + tlpContent.RowStyles[3].Height
                                );
        }

        private void DBPlaysShapesGenericPicker2Control_Load(object sender, EventArgs e)
        {
            if (DBCurrent.IsReady)
            {
                // The settings are indexed by the selected sport, so SelectedSport must have a
                // value once DBCurrent is ready.
                if (DBCurrent.LocalSettings.PlayersSettings[DBCurrent.LocalSettings.SelectedSport.Value].AdditionalShapesVisible
                    && DBCurrent.LocalSettings.SelectedSport.Value == DBSportKind.FootBall)
                {
                    cExtrasLabel.Visible = true;
                    cSportShapePicker.Visible = true;
                }
                else
                {
                    cExtrasLabel.Visible = false;
                    cSportShapePicker.Visible = false;
                    if (DBCurrent.LocalSettings.PlayersSettings[DBCurrent.LocalSettings.SelectedSport.Value].GymShapesVisible)
                    {
                        // Only when the extras are hidden and gym shapes are enabled does the
                        // shapes row grow, from 41 to 87 at the designer size.
                        tlpContent.RowStyles[1].Height += 46;
                    } 
                }
            }
        }
    }
}
