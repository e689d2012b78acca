/*
 * Options page that edits the default shape and curve sizes and shows them live on a sample play.
 * Init copies both stored defaults into private fields and loads the sample. Each size control's
 * change event shifts its field, clamps it and calls RefreshContent, which pushes both fields to
 * the controls and the preview. The stored settings change only in SaveData.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using AlbeLor.Global;
using AlbeLor.Modules;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.XmlLogic;

namespace AlbeLor.Controls
{
    public partial class ShapesSizeSettingsControl : UserControl, IOptionsControl
    {
        #region IOptionsControl

        public string FormTitle
        {
            get
            {
                return DBCurrent.Translator.SimpleWords.ShapesSizeSettings;
            }
        }
        public TabPage ParentPage
        {
            get
            {
                return this.Parent as TabPage;
            }
        }
        #endregion // IOptionsControl
        #region constructor
        public ShapesSizeSettingsControl()
        {
            InitializeComponent();

        }
        #endregion

        #region public Init

                #region private fields
        /// <summary>
        /// Working copies of the two sizes; edits apply here and reach the local settings only
        /// through SaveData.
        /// </summary>
        private double shapesSize;
        private double curvesSize;
        #endregion

        public void Init()
        {
            shapesSize = AlbeLor.Global.DBCurrent.LocalSettings.DefaultShapeSize.Value;
            curvesSize = AlbeLor.Global.DBCurrent.LocalSettings.DefaultCurveSize.Value;

            cPlayGround.Data = CreatePlay();
            this.RefreshContent();
        }

        /// <summary>
        /// Also runs after every size change; when the sample play failed to load, only the two
        /// size controls are updated.
        /// </summary>
        public void RefreshContent()
        {
            cShapesSize.Value = shapesSize;
            cCuveSize.Value = curvesSize;

            if (cPlayGround.Data != null)
            {
                (cPlayGround.Data as DBPlaysItem).ShapesSize = shapesSize;
                (cPlayGround.Data as DBPlaysItem).CurveSize = curvesSize;
                cPlayGround.PlayGround.RePaintContent(false);
            }
        }

        private void cShapesSize_ShapeSizeChanged(object sender, DBShapeSizeEventArgs e)
        {
            // The event size is subtracted, so a positive e.Size shrinks the value: 2.0 with
            // e.Size 0.5 becomes 1.5.
            shapesSize -= e.Size;
            if (shapesSize <= DBCurrent.Settings.Modules.MinShapeSize.Value)
            {
                shapesSize = DBCurrent.Settings.Modules.MinShapeSize.Value;
            }
            // The upper bound is kept just under the maximum, so with a maximum of 5 the value
            // becomes 4.9, while the lower bound is the minimum itself.
            if (shapesSize >= DBCurrent.Settings.Modules.MaxShapeSize.Value)
            {
                shapesSize = DBCurrent.Settings.Modules.MaxShapeSize.Value - 0.1;
            }

            this.RefreshContent();
        }

        private void cCuveSize_ShapeSizeChanged(object sender, DBShapeSizeEventArgs e)
        {
            // Same subtract-and-clamp rule as for shapes, using the same module minimum and
            // maximum.
            curvesSize -= e.Size;
            if (curvesSize <= DBCurrent.Settings.Modules.MinShapeSize.Value)
            {
                curvesSize = DBCurrent.Settings.Modules.MinShapeSize.Value;
            }
            if (curvesSize >= DBCurrent.Settings.Modules.MaxShapeSize.Value)
            {
                curvesSize = DBCurrent.Settings.Modules.MaxShapeSize.Value - 0.1;
            }

            this.RefreshContent();
        }
 
        #endregion

        #region CreatePlay

        private DBPlaysItem CreatePlay()
        {
            // The sample is the file SizeSettingsPractise in the graphics samples folder under the
            // program root; if it cannot be opened the method returns null and RefreshContent then
            // skips the preview.
            string path = Path.Combine(Path.Combine(DBXmlSerializable.ProgramRootDirectory, DBCurrent.Settings.PathsAndAddresses.GraphicsVectorSamples.Value), "SizeSettingsPractise");
            DBModulePlays modulePlays = new DBModulePlays();
            if (modulePlays.TryOpenFile(path))
            {
                return modulePlays.ModuleData.SelectedPlay;
            }
            return null;
        }

        #endregion
        #region IOptionsControl

        public bool ValidateContent()
        {
            return true;
        }
        public bool SaveData()
        {
            DBCurrent.LocalSettings.DefaultShapeSize.Value = shapesSize;
            DBCurrent.LocalSettings.DefaultCurveSize.Value = curvesSize;
            return false;
        }
        #endregion
    }
}
