/*
 * Sets up the picker at run time once the designer layout exists. When DBCurrent.IsReady, it hides
 * every shape-panel button except the four closed-shape buttons and packs those four to the left.
 * It gives user-defined curve buttons their setting names as tooltips. It colors the eight
 * swatches from local settings. The three click methods forward designer-wired events to
 * lower-case handlers.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    [DefaultEvent("ShapeClick")]
    public partial class DBLinesShapePicker : DBLinesShapePickerBase
    {
        public DBLinesShapePicker()
        {
            InitializeComponent();
            
            if (DBCurrent.IsReady )
            {
                // Hiding, repacking and relabelling are skipped in design mode, but the colour
                // block below still runs whenever DBCurrent.IsReady.
                if (!DesignMode  && DBCurrent.IsReady )
                {
                    foreach (DBVectorImageButton btn in cShapesPanel2.Controls)
                    {
                        switch (btn.ShapeKey)
                        {
                            case "Circle":
                            case "Ellipse":
                            case "Rectangle":
                            case "Polygon":
                                break;
                            default:
                                btn.Visible = false;
                                break;
                        }
                    }
                    int id = 0;
                    
                    // Left is the width times the slot index, so with the 31-pixel width the four
                    // buttons sit at 0, 31, 62 and 93.
                    btnCircle.Left = btnCircle.Width * (id  + 0);
                    btnRectangle.Left = btnRectangle.Width * (id + 1);
                    btnEllipse.Left = btnEllipse.Width * (id + 2);
                    btnPolygon.Left = btnPolygon.Width * (id + 3);
                    

                    foreach (DBCurveSetting setting in DBCurrent.RunTime.CurvesShapesSettings)
                    {
                        // A Linetype of Dash gives "cLineDashButton"; the lookup covers only
                        // cShapesPanel2, so a type with no button there, such as DashDot in
                        // panel1, is skipped.
                        var nm = String.Format("cLine{0}Button", setting.Linetype);
                        if (cShapesPanel2.Controls.ContainsKey(nm))
                        {
                            var curvebtn = cShapesPanel2.Controls[nm] as Controls.DBVectorImageButton;
                            if (setting.IsUserDefined )
                            {
                                curvebtn.ToolTipText = setting.Name;
                            }
                        }
                    }
                }

                if (DBCurrent.IsReady )
                {
                    foreach (var item in cLineColorsPanel.Controls)
                    {
                        var btn = item as DBButton;
                        // Tags "1" to "8" map to indexes 0 to 7. Every control in the panel must
                        // be a DBButton with a numeric Tag.
                        int id = int.Parse(btn.Tag.ToString()) - 1;
                        btn.BackColor = DBCurrent.LocalSettings.LineColorsSettings[id].Color;
                        btn.ToolTipTranslateCode = DBCurrent.LocalSettings.LineColorsSettings[id].Name;
                    }
                }


            }

            
        }

        protected void LineColorButton_Click(object sender, EventArgs e)
        {
            {
                // Passes sender and args unchanged so the handler receives the clicked swatch.
                lineColorButton_Click(sender, e);
            }
        }

        protected void LineButton_Click(object sender, EventArgs e)
        {
            {
                lineButton_Click(sender, e);
            }
        }

        protected void LinesEndButton_Click(object sender, EventArgs e)
        {
            {
                linesEndButton_Click(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created it, so it is disposed only when
            // present and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
    }
}
