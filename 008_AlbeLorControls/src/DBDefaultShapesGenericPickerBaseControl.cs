/*
 * Builds a picker control that, when it loads, fills two panels with small shape buttons, one per
 * visible shape setting, and raises ShapeClick when a button is clicked. Subclasses supply the
 * panels by overriding PlayersPanel and SymbolsPanel. Loading happens only when DBCurrent.IsReady
 * is true. Right-clicking some line or arrow shapes opens a colour menu built from the local
 * default colour list. Picking a colour clones the button's shape, recolours the clone and raises
 * ShapeClick with it, so the button's own shape stays unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    public class DBDefaultShapesGenericPickerBaseControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Events

        public event EventHandler<DBSelectedVectorImageInfoEventArgs> ShapeClick;
        public void OnShapeClick(GraphicsVectorLogic.IShapeInfo shapeInfo)
        {
            if (ShapeClick != null)
            {
                ShapeClick(this, new DBSelectedVectorImageInfoEventArgs(shapeInfo));
            }
        }
        /// <summary>
        /// The color menu uses this overload so subscribers receive the recolored clone as well as
        /// the button.
        /// </summary>
        public void OnShapeClick(GraphicsVectorLogic.IShapeInfo shapeInfo, GraphicsVectorLogic.DB2DVectorCompositeShapeBase shape)
        {
            if (ShapeClick != null)
            {
                ShapeClick(this, new DBSelectedVectorImageInfoEventArgs(shapeInfo, shape));
            }
        }

        #endregion

        /// <summary>
        /// The base returns null, so a subclass must override both panels: LoadShapes adds buttons
        /// to container.Controls without a null check.
        /// </summary>
        public virtual Panel PlayersPanel
        {
            get
            {
                return null;
            }
        }
        public virtual Panel SymbolsPanel
        {
            get
            {
                return null;
            }
        }

        public DBDefaultShapesGenericPickerBaseControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Players are loaded before symbols, each into its own panel.
        /// </summary>
        private void DBDefaultShapesGenericPickerBaseControl_Load(object sender, EventArgs e)
        {
            if (DBCurrent.IsReady)
            {
                LoadShapes(DBCurrent.RunTime.PlayersShapesSettings, PlayersPanel);
                LoadShapes(DBCurrent.RunTime.SymbolsShapesSettings, SymbolsPanel);
            }
        }

        /// <summary>
        /// Buttons are laid out left to right at 23 * x, where x counts only visible settings. For
        /// example, with A visible, B hidden and C visible, A sits at 0 and C at 23. The name
        /// pattern "cDefault{key}Button" is what the second loop uses to find a button again.
        /// </summary>
        private void LoadShapes(DBShapeSettingsCollection<DBShapeSettings> settings, Panel container)
        {
            if (DBCurrent.IsReady)
            {
                int x = 0;
                foreach (DBShapeSettings s in settings)
                {
                    if (s.Visible)
                    {
                        DBVectorImageButton cDefaultButton = new DBVectorImageButton();
                        cDefaultButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                        cDefaultButton.IsVectorShapeResetNeeded = false;
                        cDefaultButton.Location = new System.Drawing.Point(23 * x, 0);
                        cDefaultButton.Margin = new System.Windows.Forms.Padding(0);
                        cDefaultButton.Name = "cDefault" + s.ShapeKey + "Button";
                        cDefaultButton.PenColor = System.Drawing.Color.Black;
                        cDefaultButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
                        cDefaultButton.ShapeKey = s.ShapeKey;
                        cDefaultButton.Size = new System.Drawing.Size(23, 23);
                        cDefaultButton.TabIndex = x;
                        cDefaultButton.Text = " ";
                        cDefaultButton.TextTranslateCode = " ";
                        cDefaultButton.UseVisualStyleBackColor = true;
                        cDefaultButton.Click += new EventHandler(cButton_Click);
                        cDefaultButton.MouseDown += new MouseEventHandler(cButton_MouseDown);
                        container.Controls.Add(cDefaultButton);

                        x++;
                    }
                }

                // Shake shapes by indeces
                int max = 0;
                // Each entry maps a shape key to a 1-based slot, and the button moves to Width *
                // (slot - 1). For example, slot 3 with a 23-wide button gives Left 46. Keys with
                // no button in this panel, such as hidden shapes, are skipped.
                foreach (KeyValuePair<string, int> kvp in settings.ShakedIndeces)
                {
                    if (container.Controls.ContainsKey(string.Format("cDefault{0}Button", kvp.Key)))
                    {
                        DBVectorImageButton button = container.Controls[string.Format("cDefault{0}Button", kvp.Key)] as DBVectorImageButton;
                        button.Left = button.Width * (kvp.Value - 1);
                        max = Math.Max(max, kvp.Value);
                    }
                }
            }
        }

        /// <summary>
        /// The clicked button itself is passed on as the shape info.
        /// </summary>
        protected void cButton_Click(object sender, EventArgs e)
        {
            OnShapeClick((sender as GraphicsVectorLogic.IShapeInfo));
        }

        /// <summary>
        /// The "Bowling_SkittleWhite" key returns before the key is parsed as a DBDefaultShapeType.
        /// </summary>
        protected void cButton_MouseDown(object sender, MouseEventArgs e)
        {
            DBVectorImageButton button = sender as DBVectorImageButton;
            if (button.ShapeKey == "Bowling_SkittleWhite")
            {
                return;
            }
            // Only PlayerLine, ArrowLine and ArrowStickHandsomeNumbered open the colour menu, and
            // only on a right click.
            switch ((GraphicsVectorLogic.DBDefaultShapeType)Enum.Parse(typeof(GraphicsVectorLogic.DBDefaultShapeType), button.ShapeKey))
            {
                case GraphicsVectorLogic.DBDefaultShapeType.PlayerLine:
                case GraphicsVectorLogic.DBDefaultShapeType.ArrowLine:
                case GraphicsVectorLogic.DBDefaultShapeType.ArrowStickHandsomeNumbered:
                    if (e.Button == MouseButtons.Right)
                    {
                        ContextMenuStrip cm = new ContextMenuStrip();
                        cm.Name = "colorContextMenu";
                        // The 1-based counter is encoded into each item's name, and
                        // itemChangeColor_Click parses it back into a list index. The third colour
                        // becomes "tsmiColor3".
                        int i = 1;
                        foreach (DBColor color in (DBCurrent.LocalSettings.DefaultShapesColorsSettings as Global.DBColorsSettings).ColorList)
                        {
                            DBToolStripMenuItem tsmi = new DBToolStripMenuItem();
                            tsmi.Name = string.Format("tsmiColor{0}", i);
                            tsmi.TextTranslateCode = color.Name;
                            // Tag keeps the source button so the click handler can reach its
                            // shape.
                            tsmi.Tag = button;
                            Bitmap colorOneSizeImage = new Bitmap(16, 16);
                            Graphics gi = Graphics.FromImage(colorOneSizeImage);
                            gi.FillRectangle(new SolidBrush(color.Color), 0, 0, colorOneSizeImage.Width, colorOneSizeImage.Height);
                            gi.Dispose();
                            tsmi.Image = colorOneSizeImage;
                            cm.Items.Add(tsmi);
                            tsmi.Click += new EventHandler(itemChangeColor_Click);
                            i++;
                        }
                        // The menu is shown only when the colour list produced at least one item.
                        if (cm.Items.Count > 0)
                        {
                            cm.Show(button, e.Location);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Turns the item name back into a colour index: "tsmiColor3" becomes "3", then 3 - 1 = 2,
        /// which is the third colour. IsVectorShapeResetNeeded is true only while the event is
        /// raised and is set back to false afterwards, the same value LoadShapes gives each button.
        /// </summary>
        public void itemChangeColor_Click(object sender, EventArgs e)
        {
            DBToolStripMenuItem tsmi = sender as DBToolStripMenuItem;
            if (tsmi != null)
            {
                DBVectorImageButton button = tsmi.Tag as DBVectorImageButton;
                if ((button != null) && (button.Shape != null) && (tsmi.Name.Contains("tsmiColor")))
                {
                    int colorIndex = int.Parse(tsmi.Name.Replace("tsmiColor", "")) - 1;
                    Color color = (DBCurrent.LocalSettings.DefaultShapesColorsSettings as Global.DBColorsSettings)[colorIndex].Color;
                    button.IsVectorShapeResetNeeded = true;

                    // The clone is recoloured by the shape's key, so the button keeps its original
                    // shape.
                    var newShape = (GraphicsVectorLogic.DB2DVectorCompositeShapeBase)button.Shape.Clone();
                    newShape.SetBaseShapesBrushColor(button.Shape.ShapeKey, color);

                    OnShapeClick(button, newShape);
                    button.IsVectorShapeResetNeeded = false;
                }
            }
        }

        /// <summary>
        /// Releases the designer container when disposing, then defers to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks the Load handler, so the panels are filled when the control loads rather than in
        /// the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DBDefaultShapesGenericPickerBaseControl";
            this.Load += new System.EventHandler(this.DBDefaultShapesGenericPickerBaseControl_Load);
            this.ResumeLayout(false);
        }
    }
}
