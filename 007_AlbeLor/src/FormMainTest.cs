/*
 * Test main form whose event wiring lives in the designer file. On Load it builds a composite
 * ellipse shape with rotation and zoom settings, passes it through DBXmlWorker serialization and
 * deserialization, then sets the window title. On close it saves all current data through
 * DBCurrent.SaveAll.
 */
using System;
using System.Windows.Forms;
using AlbeLor.Controls;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.LogLogic;
using AlbeLor.Modules;
using AlbeLor.XmlLogic;

namespace AlbeLor {
    public partial class FormMainTest : Form {

        public FormMainTest() {
            this.InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e) {
            this.SerializationHelper();
            // Title is "selected module title - application title", with the module title
            // formatted directly and the application title taken from its Text.
            this.Text = string.Format("{0} - {1}", DBCurrent.Translator.Titles.SelectedModuleTitle, DBCurrent.Translator.Titles.ApplicationTitle.Text);
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e) {
            DBCurrent.SaveAll();
        }

        private void SerializationHelper() {
            DB2DVectorCompositeShapesCollection aa = new DB2DVectorCompositeShapesCollection();
            DB2DVectorCompositeShape a = new DB2DVectorCompositeShape(DBCompositeShapeType.Ellipse, "PrvniTvar");
            a.TransformationsInfo.RotationInfo = new DB2DRotationInfo(0, 5, 235);
            a.TransformationsInfo.ZoomInfo = new DB2DZoomInfo(4, 452.1f);

            DBXmlWorker.SerializeToXml(a);
            // The same shape instance is handed to DeserializeFromXml, and the returned object is
            // cast back to the shape type.
            DB2DVectorCompositeShape b = (DB2DVectorCompositeShape) DBXmlWorker.DeserializeFromXml(a);
        }

        private void LoadApplicationData() {
        }
    }
}
