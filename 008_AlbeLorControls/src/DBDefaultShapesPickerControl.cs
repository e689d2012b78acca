/*
 * Turns each shape button's Click, routed through Shapes_Click, into one ShapeClick event whose
 * arguments carry the clicked button as shape info.
 */
using System.ComponentModel;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    [DefaultEvent("ShapeClick")]
    public partial class DBDefaultShapesPickerControl : System.Windows.Forms.UserControl
    {

        public event System.EventHandler<DBSelectedVectorImageInfoEventArgs> ShapeClick;

        public void OnShapeClick(IShapeInfo shapeInfo)
        {
            // Copying the delegate first means a handler that unsubscribes between the check and
            // the call cannot cause a null invocation.
            var handler = ShapeClick;
            if (handler != null) handler(this, new DBSelectedVectorImageInfoEventArgs(shapeInfo));
        }

        public DBDefaultShapesPickerControl()
        {
            InitializeComponent();
        }

        private void Shapes_Click(object sender, System.EventArgs e)
        {
            // A sender that is not an IShapeInfo arrives as null shape info.
            OnShapeClick(sender as IShapeInfo);
        }
    }
}
