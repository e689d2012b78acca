/*
 * Shows a row of line-end buttons and reports the clicked one through ShapeClick, with its shape
 * key and line-end type; the solid-arrow button is visible only when the selected sport is tennis.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    [DefaultEvent("ShapeClick")]
    public partial class DBLineEndShapesPickerControl : UserControl
    {
        public event EventHandler<DBSelectedVectorImageInfoEventArgs> ShapeClick;

        public DBLineEndShapesPickerControl()
        {
            InitializeComponent();
            // Read once at construction, so changing the selected sport later neither shows nor
            // hides this button.
            cEndTypeSolidArrowButton.Visible = DBCurrent.LocalSettings.SelectedSport.Value == DBSportKind.Tennis;
        }

        protected void button_Click(object sender, EventArgs e)
        {
            // A sender that is not an IShapeInfo becomes null here, which raises ShapeClick with
            // empty args instead of throwing.
            this.OnShapeClick(sender as IShapeInfo);
        }

        public void OnShapeClick(IShapeInfo button)
        {
            if (ShapeClick != null)
            {
                if(button != null)
                {
                    ShapeClick.Invoke(this, new DBSelectedVectorImageInfoEventArgs(button.ShapeKey, button.LineEndType));
                }
                else
                {
                    ShapeClick.Invoke(this, new DBSelectedVectorImageInfoEventArgs());
                }
            }
        }

        private void DBLineEndShapesPickerControl_Load(object sender, EventArgs e)
        {
        }
    }
}
