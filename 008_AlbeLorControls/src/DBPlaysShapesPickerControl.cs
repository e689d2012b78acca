#pragma warning disable 1591
namespace AlbeLor.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using AlbeLor.Global;
    using AlbeLor.GraphicsVectorLogic;
    using DBShapeSettings = AlbeLor.Global.DBShapeSettings;

    /// <summary>
    /// This is Shapes Picker control with Shapes Picker inside.
    /// Allows user to select particular figure, line like shape from PictureBox.
    /// Allows user to change the shaping line as well.
    /// </summary>
    public partial class DBPlaysShapesPickerControl : DBPlaysShapesPickerControlBase
    {
        public override void ResetShapeInfo()
        {
            // Resetting is delegated to the lines picker; the default shape buttons are left as
            // they are.
            cLinesPicker.ResetShapeInfo();
        }

        #region Initialization

        /// <summary>
        /// Initializes a new instance of the <see cref="DBPlaysShapesPickerControl"/> class.
        /// </summary>
        public DBPlaysShapesPickerControl()
        {
            this.InitializeComponent();

            if (DBCurrent.IsReady && DBCurrent.IsReady)
            {
                int left = 0;
                // Visible buttons are packed left to right with no gaps: three visible 23-pixel
                // buttons land at 0, 23 and 46. Hidden buttons do not advance the position.
                foreach (DBVectorImageButton button in cShapesPanel1.Controls)
                {
                    DBShapeSettings shapeSDettings = DBCurrent.RunTime.ShapesSettings[button.ShapeKey];
                    // A button with no settings entry keeps its designer position and visibility.
                    if (shapeSDettings != null)
                    {
                        button.Visible = shapeSDettings.Visible;
                        if (shapeSDettings.Visible)
                        {
                            button.Left = left;
                            left += button.Width;
                        }
                    }
                }

                int left1 = 0;
                int left2 = 0;
                foreach (DBVectorImageButton button in cShapesPanel4.Controls)
                {
                    DBShapeSettings shapeSDettings = DBCurrent.RunTime.ShapesSettings[button.ShapeKey];
                    if (shapeSDettings != null)
                    {
                        button.Visible = shapeSDettings.Visible;
                        if (shapeSDettings.Visible)
                        {
                            // This panel has two rows of buttons. Those at Top 0 fill the first
                            // row, all others the second, and each row is packed from the left on
                            // its own.
                            if (button.Top == 0)
                            {
                                button.Left = left1;
                                left1 += button.Width;
                            }
                            else
                            {
                                button.Left = left2;
                                left2 += button.Width;
                            }
                        }
                    }
                }
            }
        }

        #endregion
        #region Events

        /// <summary>
        /// Handles the Paint event of the tlpContent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        private void tlpContent_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Handles the ImageClick event of the picture scroller and the sport shape picker.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DBSelectedVectorImageInfoEventArgs"/> instance containing the event data.</param>
        private void cPictureScroller_ImageClick(object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            OnShapeClick(e);
        }

        private void btnFerguson_Click(object sender, EventArgs e)
        {
            DBVectorImageButton vectorBtn = sender as DBVectorImageButton;
            // Every line-type item takes the clicked button's key before the popup opens, so
            // whichever style is chosen applies to that shape.
            SetLineTypesPopupShapeKey(vectorBtn.ShapeKey);
            // Lines from this button are set to end with a head before the style popup opens.
            vectorBtn.LineEndType = DBLineEndType.Arrow;
            cLineTypes.Show(vectorBtn, 0, 0);
        }

        /// <summary>
        /// Sets the line types popup state.
        /// </summary>
        /// <param name="shapeKey">The shape key.</param>
        private void SetLineTypesPopupShapeKey(string shapeKey)
        {
            foreach (DBToolStripMenuItem item in cLineTypes.Items)
            {
                item.ShapeKey = shapeKey;
            }
        }


        private void tlpButtons_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Handles the Load event of the cSportShapePicker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cSportShapePicker_Load(object sender, EventArgs e)
        {
        }

        private void DBPlaysShapesPickerControl_Resize(object sender, EventArgs e)
        {
        }

        private void dbButton1_Click(object sender, EventArgs e)
        {
        }

        private void LinesEndButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Click event of the cLineColorButtons control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cLineColorButtons_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Click event of the ShapesButtons control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ShapesButtons_Click(object sender, EventArgs e)
        {
        }

        private void cLinesPicker_ShapeClick(object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            // Only picks from the lines picker are stored in lastShapeInfo; other picks go
            // straight to OnShapeClick.
            lastShapeInfo = e;
            OnShapeClick(e);
        }

        private void Shapes_Click(object sender, EventArgs e)
        {
            DBVectorImageButton vectorBtn = sender as DBVectorImageButton;

            // The flag is raised only while the clone is taken and passed on, then lowered again.
            vectorBtn.IsVectorShapeResetNeeded = true;
            // Passes a clone, so the editor never holds the button's own shape instance.
            DB2DVectorCompositeShapeBase shape = (DB2DVectorCompositeShapeBase)vectorBtn.Shape.Clone();
            OnShapeClick(vectorBtn, shape);
            vectorBtn.IsVectorShapeResetNeeded = false;
        }

        private void cColorContextMenu_Opening(object sender, CancelEventArgs e)
        {
        }
        #endregion

        private void cDefaultForwardButton_MouseDown(object sender, MouseEventArgs e)
        {
            DBVectorImageButton imageButton = sender as DBVectorImageButton;
            // Only the right button opens the palette; a left click places the shape through the
            // Click handler.
            if (e.Button == MouseButtons.Right)
            {
                var contextMenu = new ContextMenuStrip();
                contextMenu.Name = "colorContextMenu";

                // Starts at 1 so the first colour becomes "tsmiColor1".
                int order = 1;
                foreach (DBColor color in ((DBColorsSettings)DBCurrent.LocalSettings.DefaultShapesColorsSettings).ColorList)
                {
                    DBToolStripMenuItem toolStripMenuItem = new DBToolStripMenuItem();
                    // The number in the name is this colour's 1-based position in ColorList; the
                    // click handler strips the prefix and subtracts one to find the colour again.
                    toolStripMenuItem.Name = string.Format("tsmiColor{0}", order);
                    toolStripMenuItem.TextTranslateCode = color.Name;
                    // Tag holds the button that was right-clicked, so one shared click handler
                    // knows which shape to recolour.
                    toolStripMenuItem.Tag = imageButton;

                    var img = new Bitmap(16, 16);
                    Graphics g = Graphics.FromImage(img);
                    g.FillRectangle(new SolidBrush(color.Color), 0, 0, img.Width, img.Height);
                    g.Dispose();
                    toolStripMenuItem.Image = img;
                    contextMenu.Items.Add(toolStripMenuItem);

                    toolStripMenuItem.Click += new EventHandler(this.itemChangeColor_Click);

                    order++;
                }

                // With an empty colour list, no menu is shown.
                if (contextMenu.Items.Count > 0)
                {
                    contextMenu.Show(imageButton, e.Location);
                }
            }
        }

        public void itemChangeColor_Click(object sender, EventArgs e)
        {
            DBToolStripMenuItem toolStripMenuItem = sender as DBToolStripMenuItem;

            if (toolStripMenuItem != null)
            {
                DBVectorImageButton imageButton = toolStripMenuItem.Tag as DBVectorImageButton;
                if (imageButton != null)
                {
                    if (imageButton.Shape != null && toolStripMenuItem.Name.Contains("tsmiColor"))
                    {
                        // The menu item name is the only link back to the colour: "tsmiColor3"
                        // gives index 2, so the names built in the right-click menu must keep
                        // their 1-based numbering in ColorList order.
                        int order = int.Parse(toolStripMenuItem.Name.Replace("tsmiColor", "")) - 1;
                        Color color = ((DBColorsSettings)DBCurrent.LocalSettings.DefaultShapesColorsSettings)[order].Color;

                        // The reset flag stays raised only while the recoloured copy is made and
                        // passed on, and is lowered again afterwards.
                        imageButton.IsVectorShapeResetNeeded = true;
                        // Recolours a clone, so the button's own shape keeps its default colour
                        // for later clicks.
                        DB2DVectorCompositeShapeBase shape = (DB2DVectorCompositeShapeBase)imageButton.Shape.Clone();
                        shape.SetBaseShapesBrushColor(imageButton.Shape.ShapeKey, color);
                        OnShapeClick(imageButton, shape);
                        imageButton.IsVectorShapeResetNeeded = false;
                    }
                }
            }
        }

    }
}
#pragma warning restore 1591
