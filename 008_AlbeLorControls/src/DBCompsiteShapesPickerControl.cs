/*
 * Shows a horizontally scrolling strip of composite vector shapes for a sport group, one shape per
 * button, and raises ImageClick when a shape button is pressed. Setting ShapeGroup loads the shape
 * list; Refresh then either hides the control when no group is set or calls FillButtons.
 * FillButtons maps shapes starting at scrollIndex onto the buttons in name order and hides the
 * unused ones. The two scroll buttons move scrollIndex by one and call Refresh, and for jersey
 * groups each shown shape is recolored from the jersey at JerseyIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;
using System.Drawing;
using AlbeLor.Modules;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    [DefaultEvent("ImageClick")]
    public partial class DBCompsiteShapesPickerControl : UserControl
    {
        private ISportGroupInfo shapeGroup;
        private int jerseyIndex;
        private int scrollIndex = 0;
        private List<DB2DVectorCompositeShapeBase> vectorShapes;
        /// <summary>
        /// Counts every child control except the two scroll buttons, so every other child must be a
        /// shape button named cShapeButton_N; the designer layout gives 13.
        /// </summary>
        private int buttonsCount 
        { 
            get
            {
                return Controls.Count - 2;
            }
        }

#region Events

        public event EventHandler<DBSelectedVectorImageInfoEventArgs> ImageClick;

        public void OnImageClick(DBVectorImageButton button)
        {
            if (ImageClick != null)
                ImageClick(this, new DBSelectedVectorImageInfoEventArgs(button));
        }

#endregion

#region Properties

        [Browsable(false)]
        [DefaultValue(null)]
        public ISportGroupInfo ShapeGroup 
        {
            get
            {
                return shapeGroup;
            }
            set
            {
                shapeGroup = value;
                // A null group yields an empty list, so FillButtons hides every button instead of
                // stopping early.
                if (shapeGroup == null)
                    vectorShapes = new List<DB2DVectorCompositeShapeBase>();
                else
                    vectorShapes = DBModuleWorker.GetPlayerShapes(shapeGroup.ShapeFileNames); 
            }
        }

        [Browsable(false)]
        [DefaultValue(0)]
        public int JerseyIndex
        {
            get { return jerseyIndex; }
            set { jerseyIndex = value; }
        }

#endregion

#region Construction

        public DBCompsiteShapesPickerControl()
        {
            InitializeComponent();
        }

#endregion

#region Public Methods

        /// <summary>
        /// scrollIndex is not reset when ShapeGroup changes, so a stale index from a longer list
        /// can skip shapes until this is called.
        /// </summary>
        public void ResetScrollIndex()
        {
            scrollIndex = 0;
        }

        public override void Refresh()
        {
            base.Refresh();

            if (shapeGroup == null)
            {
                Visible = false;
            }
            else
            {
                FillButtons();
                Visible = true;
            }
        }

#endregion

#region Events and event handlers

        private void cLateDrawTimer_Tick(object sender, EventArgs e)
        {
            FillButtons();
        }

        private void FillButtons()
        {
            if (vectorShapes == null)
                return;

            int i = 0;
            // With 20 shapes, scrollIndex 3 and 13 buttons, shapes 3 to 15 fill buttons 0 to 12.
            for (int j = scrollIndex; j < vectorShapes.Count; ++j)
            {
                string name = String.Format("cShapeButton_{0}", i);
                DBVectorImageButton button = (Controls[name] as DBVectorImageButton);
                button.Visible = true;
                DB2DVectorCompositeShapeBase shape = vectorShapes[j];
                // Colors are set on the shape object held in vectorShapes, so they stay on it for
                // later fills.
                if ( shapeGroup is ISportJerseyInfo)
                {
                    DBJerseyInfo info = (shapeGroup as ISportJerseyInfo).GetJerseyInfo(jerseyIndex);
                    if (info != null)
                    {
                        foreach (KeyValuePair<string, Color> o in info.List)
                            shape.SetBaseShapesBrushColor(o.Key, o.Value);
                    }
                }
                button.Shape = shape;
                button.Refresh();
                ++i;
                if (i >= buttonsCount)
                    break;
            }
            // Hides the buttons left over when fewer shapes remain than there are buttons.
            while (i < buttonsCount)
            {
                string name = String.Format("cShapeButton_{0}", i);
                DBVectorImageButton button = (Controls[name] as DBVectorImageButton);
                button.Visible = false;
                ++i;
            }
        }

        private void cScrollLeftButton_Click(object sender, EventArgs e)
        {
            scrollIndex = Math.Max(0, (scrollIndex - 1));
            Refresh();
        }

        private void cScrollRightButton_Click(object sender, EventArgs e)
        {
            // The upper bound Count - buttonsCount keeps the last window full: 20 shapes and 13
            // buttons stop at 7, while fewer shapes than buttons keep it at 0.
            if (vectorShapes == null)
                scrollIndex = 0;
            else
                scrollIndex = Math.Min(Math.Max(0, vectorShapes.Count - buttonsCount), scrollIndex + 1);
            Refresh();
        }

        private void dbVectorImageButton6_Click(object sender, EventArgs e)
        {

        }

        private void cShapeButton_2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// All 13 shape buttons share this handler, and sender is the pressed one.
        /// </summary>
        private void cShapeButton_Click(object sender, EventArgs e)
        {
            OnImageClick((sender as DBVectorImageButton));
        }

#endregion

    }
}
