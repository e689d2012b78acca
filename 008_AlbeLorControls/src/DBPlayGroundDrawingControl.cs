/*
 * Hosts a drawing canvas, a playground browser, a top bar, a shape scroller and an appearance
 * tool, and wires them together so that edits in one refresh the others. Changes made in the
 * appearance tool re-assign the canvas data so it redraws, while changes or selection on the
 * canvas refresh the appearance tool. The Data setter also copies background size info into the
 * appearance tool and rebuilds the parent-playground list, whose selection is written back into
 * Data. Three of the public events forward straight to inner controls, and ShapeType is kept the
 * same on this control, the browser and the canvas.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    public class DBPlayGroundDrawingControl : UserControl
    {
        private DBCompositeShapeType shapeType;

        /// <summary>
        /// Handlers are stored on pgbBrowser, not on this control, so they are raised by the
        /// browser itself.
        /// </summary>
        public event EventHandler<DBSelectedShapeChangedEventArgs> SelectedShapeChanging
        {
            add
            {
                this.pgbBrowser.SelectedShapeChanging += value;
            }
            remove
            {
                this.pgbBrowser.SelectedShapeChanging -= value;
            }
        }
        public event EventHandler<DBSelectedShapeChangedEventArgs> SelectedShapeChanged
        {
            add
            {
                this.pgbBrowser.SelectedShapeChanged += value;
            }
            remove
            {
                this.pgbBrowser.SelectedShapeChanged -= value;
            }
        }

        /// <summary>
        /// Forwards subscriptions to the top bar's ButtonClick event.
        /// </summary>
        public event EventHandler<DBDrawingTableTopBarEventArgs> ButtonClick
        {
            add
            {
                this.dttbTopBar.ButtonClick += value;
            }
            remove
            {
                this.dttbTopBar.ButtonClick -= value;
            }
        }

        public DBCompositeShapeType ShapeType
        {
            get { return shapeType; }
            // Keeps the browser and canvas on the same shape type as this control so all three
            // show the same kind of composite shape.
            set
            {
                shapeType = value;
                pgbBrowser.ShapeType = value;
                Canvas.ShapeType = value;
            }
        }
        public DBDrawMode DrawMode
        {
            get { return Canvas.DrawMode; }
            set { Canvas.DrawMode = value; }
        }
        public DB2DVectorCompositeShapeBase BackgroundShape
        {
            get { return pgtcCanvas.BackgroundShape; }
            set { pgtcCanvas.BackgroundShape = value; }
        }
        public IVectorShapesCollection Data
        {
            get { return pgtcCanvas.Data; }
            // SizeInfo is copied before the canvas gets the data, so the appearance tool already
            // has the background size when canvas events refresh it. The parent list is rebuilt
            // last because it reads the new Data.
            set
            {
                if (value is IBackGroundShape)
                {
                    atAppearance.SizeInfo = ((DB2DVectorCompositeShapeBase)(value as IBackGroundShape).BackGroundShape).SizeInfo;
                }
                pgtcCanvas.Data = value;
                RefreshParentPlayGroundsList();
            }
        }



        public DBPlayGroundTableControl Canvas
        {
            get { return pgtcCanvas; }
        }

        /// <summary>
        /// Each handler attached here closes a loop between the appearance tool and the canvas, and
        /// mouse moves over the playground go straight to the coordinate display.
        /// </summary>
        public DBPlayGroundDrawingControl()
        {
            InitializeComponent();
            atAppearance.Changed += new EventHandler<EventArgs>(atAppearance_Chnaged);
            pgtcCanvas.PlayGround.SelectedShapeChanged += new EventHandler<EventArgs>(PlayGround_SelectedShapeChanged);
            pgtcCanvas.PlayGround.MouseMove += atAppearance.UpdateCoordinatesInfo;
            pgtcCanvas.PlayGround.Changed += new EventHandler<EventArgs>(PlayGround_Changed);
            pgbBrowser.SelectedShapeChanging += new EventHandler<DBSelectedShapeChangedEventArgs>(pgbBrowser_SelectedShapeChanging);
            pgbBrowser.SelectedShapeChanged += new EventHandler<DBSelectedShapeChangedEventArgs>(pgbBrowser_SelectedShapeChanged);
            
        }
        private void pgbBrowser_SelectedShapeChanging(Object sender, DBSelectedShapeChangedEventArgs e)
        {
        }

        private void pgbBrowser_SelectedShapeChanged(Object sender, DBSelectedShapeChangedEventArgs e)
        {
        }
        private void PlayGround_Changed(Object sender, EventArgs e)
        {
            atAppearance.RefreshContent();
        }
        private void PlayGround_SelectedShapeChanged(Object sender, EventArgs e)
        {
            atAppearance.RefreshContent();
        }
        /// <summary>
        /// The canvas's selected-shapes collection is handed to the appearance tool only on Load,
        /// so until then SelectedShapes keeps the null set in InitializeComponent.
        /// </summary>
        private void DBPlayGroundDrawingControl_Load(Object sender, EventArgs e)
        {
            atAppearance.SelectedShapes = pgtcCanvas.PlayGround.SelectedShapes;
        }

        private void atAppearance_Chnaged(Object sender, EventArgs e)
        {
            RefreshPlayGround();
        }

        /// <summary>
        /// Re-assigns the canvas its own current data through the canvas setter, not this control's
        /// Data setter, so SizeInfo and the parent list are not touched.
        /// </summary>
        private void RefreshPlayGround()
        {
            pgtcCanvas.Data = Data;
        }
        
        /// <summary>
        /// Hands the clicked shape info from the scroller to the playground.
        /// </summary>
        private void bssShapes_ImageClick(Object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            pgtcCanvas.PlayGround.SelectedShapeInfo = e;
        }
        
        private void RefreshBrowser()
        {
            pgbBrowser.RefreshContent();
        }
        /// <summary>
        /// Rebuilds the browser first, then the parent list, then the canvas.
        /// </summary>
        public void RefreshContent()
        {
            RefreshBrowser();
            RefreshParentPlayGroundsList();
            RefreshPlayGround();
        }
        /// <summary>
        /// Does nothing while Data is null. The list starts with an empty entry, followed by one
        /// name per file in the playground shape directory. Setting SelectedItem can raise
        /// SelectedIndexChanged, which writes the name back into Data and redraws.
        /// </summary>
        private void RefreshParentPlayGroundsList()
        {
            if (Data != null)
            {
                cParentPlayGrounds.Items.Clear();
                string[] filePathes = Directory.GetFiles(DBGraphicsVectorWorker.GetCompositeShapeDirectory(DBCompositeShapeType.PlayGround));
                cParentPlayGrounds.Items.Add("");
                foreach (String file in filePathes)
                {
                    cParentPlayGrounds.Items.Add(Path.GetFileNameWithoutExtension(file));
                }
                cParentPlayGrounds.SelectedItem = (Data as DBModuleFileDataDrawing).ParentPlayGroundName;
            }
        }

        /// <summary>
        /// The chosen file is loaded as the playground's background picture; cancelling leaves the
        /// current picture unchanged.
        /// </summary>
        private void cAddBackGroundImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                pgtcCanvas.PlayGround.PlayGround.BackGroundPicture = Image.FromFile(ofd.FileName);
            }
        }

        /// <summary>
        /// Stores the picked parent playground name in Data, which must be a
        /// DBModuleFileDataDrawing, then redraws the canvas.
        /// </summary>
        private void cParentPlayGrounds_SelectedIndexChanged(object sender, EventArgs e)
        {
            (Data as DBModuleFileDataDrawing).ParentPlayGroundName = cParentPlayGrounds.SelectedItem.ToString();
            RefreshPlayGround();
        }

        /// <summary>
        /// Row 2 holds the appearance tool. Setting its height to 0 hides it, and the 100 percent
        /// canvas row takes the freed 125 pixels; a second click restores them.
        /// </summary>
        private void cZoomPlayGroundButton_Click(object sender, EventArgs e)
        {
            if (tlpContent.RowStyles[2].Height == 0)
            {
                tlpContent.RowStyles[2].Height = 125;
            }
            else
            {
                tlpContent.RowStyles[2].Height = 0;
            }
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cParentPlayGrounds = new System.Windows.Forms.ComboBox();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.pgtcCanvas = new AlbeLor.Controls.DBPlayGroundTableControl();
            this.bssShapes = new AlbeLor.Controls.DBBaseShapeScrollerControl();
            this.pgbBrowser = new AlbeLor.Controls.DBPlayGroundBrowser();
            this.dttbTopBar = new AlbeLor.Controls.DBDrawingTableTopBar();
            this.atAppearance = new AlbeLor.Controls.DBAppearanceToolControl();
            this.cAddBackGroundImage = new AlbeLor.Controls.DBButton();
            this.cZoomPlayGroundButton = new AlbeLor.Controls.DBButton();
            this.tlpContent.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 2;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 315F));
            this.tlpContent.Controls.Add(this.pgtcCanvas, 0, 1);
            this.tlpContent.Controls.Add(this.bssShapes, 0, 3);
            this.tlpContent.Controls.Add(this.pgbBrowser, 1, 0);
            this.tlpContent.Controls.Add(this.dttbTopBar, 0, 0);
            this.tlpContent.Controls.Add(this.atAppearance, 0, 2);
            this.tlpContent.Controls.Add(this.cParentPlayGrounds, 0, 5);
            this.tlpContent.Controls.Add(this.tlpButtons, 0, 4);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 6;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.Size = new System.Drawing.Size(784, 470);
            this.tlpContent.TabIndex = 0;
            // 
            // cParentPlayGrounds
            // 
            this.cParentPlayGrounds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cParentPlayGrounds.FormattingEnabled = true;
            this.cParentPlayGrounds.Location = new System.Drawing.Point(0, 449);
            this.cParentPlayGrounds.Margin = new System.Windows.Forms.Padding(0);
            this.cParentPlayGrounds.Name = "cParentPlayGrounds";
            this.cParentPlayGrounds.Size = new System.Drawing.Size(303, 21);
            this.cParentPlayGrounds.TabIndex = 6;
            this.cParentPlayGrounds.SelectedIndexChanged += new System.EventHandler(this.cParentPlayGrounds_SelectedIndexChanged);
            // 
            // tlpButtons
            // 
            this.tlpButtons.ColumnCount = 2;
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpButtons.Controls.Add(this.cAddBackGroundImage, 0, 0);
            this.tlpButtons.Controls.Add(this.cZoomPlayGroundButton, 1, 0);
            this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpButtons.Location = new System.Drawing.Point(0, 429);
            this.tlpButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 1;
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpButtons.Size = new System.Drawing.Size(469, 20);
            this.tlpButtons.TabIndex = 7;
            // 
            // pgtcCanvas
            // 
            this.pgtcCanvas.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pgtcCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgtcCanvas.DrawingType = AlbeLor.Controls.DBDrawingType.Play;
            this.pgtcCanvas.DrawMode = AlbeLor.Controls.DBDrawMode.Play;
            this.pgtcCanvas.Location = new System.Drawing.Point(0, 23);
            this.pgtcCanvas.Margin = new System.Windows.Forms.Padding(0);
            this.pgtcCanvas.Name = "pgtcCanvas";
            this.pgtcCanvas.ShapeType = AlbeLor.GraphicsVectorLogic.DBCompositeShapeType.PlayGround;
            this.pgtcCanvas.Size = new System.Drawing.Size(469, 258);
            this.pgtcCanvas.TabIndex = 1;
            // 
            // bssShapes
            // 
            this.bssShapes.Direction = AlbeLor.Controls.DBPictureLayoutStyle.Horizotal;
            this.bssShapes.Location = new System.Drawing.Point(0, 406);
            this.bssShapes.Margin = new System.Windows.Forms.Padding(0);
            this.bssShapes.Name = "bssShapes";
            this.bssShapes.Size = new System.Drawing.Size(469, 23);
            this.bssShapes.TabIndex = 2;
            this.bssShapes.TextButtonVisible = true;
            this.bssShapes.ShapeClick += new System.EventHandler<AlbeLor.Controls.DBSelectedVectorImageInfoEventArgs>(this.bssShapes_ImageClick);
            // 
            // pgbBrowser
            // 
            this.pgbBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbBrowser.Location = new System.Drawing.Point(472, 3);
            this.pgbBrowser.Name = "pgbBrowser";
            this.tlpContent.SetRowSpan(this.pgbBrowser, 5);
            this.pgbBrowser.SelectedShapeID = null;
            this.pgbBrowser.SettingsMode = false;
            this.pgbBrowser.ShapeType = AlbeLor.GraphicsVectorLogic.DBCompositeShapeType.PlayGround;
            this.pgbBrowser.Size = new System.Drawing.Size(309, 443);
            this.pgbBrowser.TabIndex = 0;
            // 
            // dttbTopBar
            // 
            this.dttbTopBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dttbTopBar.Location = new System.Drawing.Point(0, 0);
            this.dttbTopBar.Margin = new System.Windows.Forms.Padding(0);
            this.dttbTopBar.Name = "dttbTopBar";
            this.dttbTopBar.Size = new System.Drawing.Size(469, 23);
            this.dttbTopBar.TabIndex = 3;
            // 
            // atAppearance
            // 
            this.atAppearance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.atAppearance.Location = new System.Drawing.Point(3, 284);
            this.atAppearance.MinimumSize = new System.Drawing.Size(405, 0);
            this.atAppearance.Name = "atAppearance";
            this.atAppearance.SelectedShapes = null;
            this.atAppearance.Size = new System.Drawing.Size(463, 119);
            this.atAppearance.SizeInfo = null;
            this.atAppearance.TabIndex = 4;
            // 
            // cAddBackGroundImage
            // 
            this.cAddBackGroundImage.Location = new System.Drawing.Point(0, 0);
            this.cAddBackGroundImage.Margin = new System.Windows.Forms.Padding(0);
            this.cAddBackGroundImage.Name = "cAddBackGroundImage";
            this.cAddBackGroundImage.Size = new System.Drawing.Size(115, 20);
            this.cAddBackGroundImage.TabIndex = 5;
            this.cAddBackGroundImage.Text = "AddBackGround";
            this.cAddBackGroundImage.TextTranslateCode = "AddBackGround";
            this.cAddBackGroundImage.TextTranslated = false;
            this.cAddBackGroundImage.ToolTipTranslateCode = null;
            this.cAddBackGroundImage.UseVisualStyleBackColor = true;
            this.cAddBackGroundImage.Click += new System.EventHandler(this.cAddBackGroundImage_Click);
            // 
            // cZoomPlayGroundButton
            // 
            this.cZoomPlayGroundButton.Location = new System.Drawing.Point(234, 0);
            this.cZoomPlayGroundButton.Margin = new System.Windows.Forms.Padding(0);
            this.cZoomPlayGroundButton.Name = "cZoomPlayGroundButton";
            this.cZoomPlayGroundButton.Size = new System.Drawing.Size(113, 20);
            this.cZoomPlayGroundButton.TabIndex = 6;
            this.cZoomPlayGroundButton.Text = "ZoomPlayGround";
            this.cZoomPlayGroundButton.TextTranslateCode = "ZoomPlayGround";
            this.cZoomPlayGroundButton.TextTranslated = false;
            this.cZoomPlayGroundButton.ToolTipTranslateCode = null;
            this.cZoomPlayGroundButton.UseVisualStyleBackColor = true;
            this.cZoomPlayGroundButton.Click += new System.EventHandler(this.cZoomPlayGroundButton_Click);
            // 
            // DBPlayGroundDrawingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBPlayGroundDrawingControl";
            this.Size = new System.Drawing.Size(784, 470);
            this.Load += new System.EventHandler(this.DBPlayGroundDrawingControl_Load);
            this.tlpContent.ResumeLayout(false);
            this.tlpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private TableLayoutPanel tlpContent;
        private DBPlayGroundBrowser pgbBrowser;
        private DBPlayGroundTableControl pgtcCanvas;
        private DBBaseShapeScrollerControl bssShapes;
        private DBDrawingTableTopBar dttbTopBar;
        private DBAppearanceToolControl atAppearance;
        private DBButton cAddBackGroundImage;
        private ComboBox cParentPlayGrounds;
        private TableLayoutPanel tlpButtons;
        private DBButton cZoomPlayGroundButton;
    }
    /// <summary>
    /// Carries a playground name and a shape type for the selection events; both stay settable
    /// after construction.
    /// </summary>
    public class DBSelectedShapeChangedEventArgs : EventArgs
    {
        private String playGroundName;
        private DBCompositeShapeType shapeType;

        public String PlayGroundName
        {
            get { return playGroundName; }
            set { playGroundName = value; }
        }
        public DBCompositeShapeType ShapeType
        {
            get { return shapeType; }
            set { shapeType = value; }
        }

        public DBSelectedShapeChangedEventArgs(String playGroundName, DBCompositeShapeType shapeType)
        {
            this.playGroundName = playGroundName;
            this.shapeType = shapeType;
        }
    }

}
