/*
 * A form that fills its shapes panel with a 10 by 10 grid of square vector image buttons and
 * records, in shapesGrid, which shape key is in each cell while shapes are dragged over them. Init
 * must be called after construction to build the grid. On drag enter, a button shows the dragged
 * key and keeps its previous key in Tag. Drag over stores the shown key in the grid, and drag
 * leave puts the saved key back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class FormPlaysSettings : Form
    {
        /// <summary>
        /// The cell size is taken from DBPictureScroller.ButtonSize; cell (x, y) sits at pixel (x *
        /// size, y * size).
        /// </summary>
        int buttonSize = DBPictureScroller.ButtonSize;
        /// <summary>
        /// Goes up by one for each button, so the tab order follows creation row by row.
        /// </summary>
        int tabIndex = 0;
        /// <summary>
        /// Indexed as [column, row], matching the layout loops.
        /// </summary>
        string[,] shapesGrid = new string[10, 10];
        
        public FormPlaysSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call adds another 100 buttons, so it should run once.
        /// </summary>
        public void Init()
        {
            CreateShapesTable();
        }

        private void CreateShapesTable()
        {
            for (int y=0; y < 10; y++)
                for (int x=0; x < 10; x++)
                {
                    AddButton(null, new Point(x * buttonSize, y * buttonSize));
                }
        }

        protected DBVectorImageButton AddButton(DB2DVectorCompositeShapeBase shape, Point location)
        {
            DBVectorImageButton button = new DBVectorImageButton();            
            button.Shape = shape;            
            button.Location = location;
            button.Size = new Size(buttonSize, buttonSize);
            button.FlatStyle = FlatStyle.Popup;            
            button.TabIndex = tabIndex++;
            button.AllowDrop = true;
            button.DragEnter += new System.Windows.Forms.DragEventHandler(this.button_DragEnter);
            button.DragLeave += new EventHandler(button_DragLeave);
            button.DragOver += new DragEventHandler(button_DragOver);
            cShapesPanel.Controls.Add(button);
            return button;
        }

        private void button_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

            // The key is null when the drag data is not a string.
            string key = e.Data.GetData(typeof(string)) as string;
            (sender as DBVectorImageButton).Tag = (sender as DBVectorImageButton).ShapeKey;
            (sender as DBVectorImageButton).ShapeGroup = DBVectorShapeGroup.DefaultShapes;
            (sender as DBVectorImageButton).ShapeKey = key;
            
        }

        /// <summary>
        /// Turns the pixel position back into a cell, e.g. with size 24, Left 72 and Top 48 give
        /// cell [3, 2].
        /// </summary>
        private void button_DragOver(object sender, DragEventArgs e)
        {
            DBVectorImageButton button = sender as DBVectorImageButton;
            Point gridImageLocation = new Point(button.Left / buttonSize, button.Top / buttonSize);
            shapesGrid[gridImageLocation.X, gridImageLocation.Y] = button.ShapeKey;
        }
        
        private void button_DragLeave(object sender, EventArgs e)
        {
            DBVectorImageButton button = sender as DBVectorImageButton;
            Point gridImageLocation = new Point(button.Left / buttonSize, button.Top / buttonSize);           
            button.ShapeKey = button.Tag as string;
            shapesGrid[gridImageLocation.X, gridImageLocation.Y] = button.Tag as string;
            button.Tag = null;
        }
                
    }
}
