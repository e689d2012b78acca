/*
 * Combines several shape pickers into one strip and funnels their picks into a single ShapeClick
 * event. Base shapes, the default-shape buttons and picture-scroller images each end in
 * OnShapeClick. The line-end picker raises nothing itself; it only stores its choice in
 * lineEndType. The next base-shape click copies that stored line end onto its event args and then
 * clears it, so a line end applies to one base shape only. Size changes come straight from the
 * embedded size control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    [DefaultEvent("ShapeClick")]
    public class DBShapesPickerControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tlpContent;
        private DBBaseShapeScrollerControl ucBaseShapesPicker;
        private DBLineEndShapesPickerControl ucLineEndTypePicker;
        private Panel cDefaultPersonsPanel;
        private DBVectorImageButton cDefaultForwardButton;
        private DBVectorImageButton cDefaultDefenderButton;
        private DBVectorImageButton cDefaultTextButton;
        private DBVectorImageButton cDefaultNetButton;
        private DBVectorImageButton cDefaultObstacleButton;
        private DBVectorImageButton cDefaultBallButton;
        private DBVectorImageButton cDefaultPuksButton;
        private DBVectorImageButton cDefaultPukButton;
        private DBVectorImageButton cDefaultConeButton;
        private DBVectorImageButton cDefaultCoachButton;
        private DBVectorImageButton cDefaultGaolieButton;
        private DBVectorImageButton cDefaultFreeButton;

        /// <summary>
        /// Pending line end from the line-end picker; NotSet means none is waiting.
        /// </summary>
        private DBLineEndType lineEndType = DBLineEndType.NotSet;
        private DBCompositeShapesSizeControl cCompositeShapesSize;
        private DBPictureScroller cPictureScroller;

        public event EventHandler<DBSelectedVectorImageInfoEventArgs> ShapeClick;

        /// <summary>
        /// Handlers attach directly to the embedded size control; this control never raises the
        /// event itself.
        /// </summary>
        public event EventHandler<DBShapeSizeEventArgs> ShapeSizeChanged
        {
            add { cCompositeShapesSize.ShapeSizeChanged += value; }
            remove { cCompositeShapesSize.ShapeSizeChanged -= value; }
        }

        public double SizeValue
        {
            get { return cCompositeShapesSize.Value; }
            set { cCompositeShapesSize.Value = value; }
        }

        [Browsable(false)]
        [DefaultValue(DBLineEndType.NotSet)]
        public DBLineEndType LineEndType
        {
            get { return lineEndType; }
            set { lineEndType = value; }
        }

        #region Constructors
        public DBShapesPickerControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Wraps the shape info in new event args; nothing is raised when no handler is attached.
        /// </summary>
        public void OnShapeClick(IShapeInfo shapeInfo)
        {
            if (ShapeClick != null) { ShapeClick(this, new DBSelectedVectorImageInfoEventArgs(shapeInfo)); }
        }

        #endregion

        #region EventHandlers

        private void ucBaseShapesPicker_ShapeClick(object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            if (LineEndType != DBLineEndType.NotSet)
            {
                e.LineEndType = lineEndType;
            }
            OnShapeClick(e);
            // Reset after raising, so a second base-shape click without a new line-end pick
            // carries no line end.
            LineEndType = DBLineEndType.NotSet;
        }

        private void ucLineEndTypePicker_ShapeClick(object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            LineEndType = e.LineEndType;
        }

        private void tlpContent_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shared Click handler for all twelve default buttons; the clicked button itself is passed
        /// as the shape info.
        /// </summary>
        private void DefaultShapesButton_Click(object sender, EventArgs e)
        {
            OnShapeClick(sender as IShapeInfo);
        }

        /// <summary>
        /// Scroller image picks ignore any pending line end and leave it set.
        /// </summary>
        private void cPictureScroller_ImageClick(object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            OnShapeClick(e);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid: columns of 210 px, fill, a 5 px gap and 100 px; three 25 px rows, then a fill row.
        /// The size control spans rows 0–2 in the last column, and the picture scroller spans the
        /// first two columns of row 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cDefaultPersonsPanel = new System.Windows.Forms.Panel();
            this.ucBaseShapesPicker = new AlbeLor.Controls.DBBaseShapeScrollerControl();
            this.ucLineEndTypePicker = new AlbeLor.Controls.DBLineEndShapesPickerControl();
            this.cDefaultTextButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cDefaultNetButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cDefaultObstacleButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cDefaultBallButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cDefaultPuksButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cDefaultPukButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cDefaultConeButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cDefaultCoachButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cDefaultGaolieButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cDefaultFreeButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cDefaultDefenderButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cDefaultForwardButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cCompositeShapesSize = new AlbeLor.Controls.DBCompositeShapesSizeControl();
            this.cPictureScroller = new AlbeLor.Controls.DBPictureScroller();
            this.tlpContent.SuspendLayout();
            this.cDefaultPersonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 4;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.Controls.Add(this.ucBaseShapesPicker, 0, 0);
            this.tlpContent.Controls.Add(this.ucLineEndTypePicker, 0, 1);
            this.tlpContent.Controls.Add(this.cDefaultPersonsPanel, 1, 0);
            this.tlpContent.Controls.Add(this.cCompositeShapesSize, 3, 0);
            this.tlpContent.Controls.Add(this.cPictureScroller, 0, 2);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 4;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(558, 242);
            this.tlpContent.TabIndex = 0;
            this.tlpContent.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpContent_Paint);
            // 
            // cDefaultPersonsPanel
            // 
            this.cDefaultPersonsPanel.Controls.Add(this.cDefaultTextButton);
            this.cDefaultPersonsPanel.Controls.Add(this.cDefaultNetButton);
            this.cDefaultPersonsPanel.Controls.Add(this.cDefaultObstacleButton);
            this.cDefaultPersonsPanel.Controls.Add(this.cDefaultBallButton);
            this.cDefaultPersonsPanel.Controls.Add(this.cDefaultPuksButton);
            this.cDefaultPersonsPanel.Controls.Add(this.cDefaultPukButton);
            this.cDefaultPersonsPanel.Controls.Add(this.cDefaultConeButton);
            this.cDefaultPersonsPanel.Controls.Add(this.cDefaultCoachButton);
            this.cDefaultPersonsPanel.Controls.Add(this.cDefaultGaolieButton);
            this.cDefaultPersonsPanel.Controls.Add(this.cDefaultFreeButton);
            this.cDefaultPersonsPanel.Controls.Add(this.cDefaultDefenderButton);
            this.cDefaultPersonsPanel.Controls.Add(this.cDefaultForwardButton);
            this.cDefaultPersonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDefaultPersonsPanel.Location = new System.Drawing.Point(210, 0);
            this.cDefaultPersonsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultPersonsPanel.Name = "cDefaultPersonsPanel";
            this.cDefaultPersonsPanel.Size = new System.Drawing.Size(243, 25);
            this.cDefaultPersonsPanel.TabIndex = 2;
            // 
            // ucBaseShapesPicker
            // 
            this.ucBaseShapesPicker.Direction = DBPictureLayoutStyle.Horizotal;
            this.ucBaseShapesPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBaseShapesPicker.Location = new System.Drawing.Point(0, 0);
            this.ucBaseShapesPicker.Margin = new System.Windows.Forms.Padding(0);
            this.ucBaseShapesPicker.Name = "ucBaseShapesPicker";
            this.ucBaseShapesPicker.Size = new System.Drawing.Size(210, 25);
            this.ucBaseShapesPicker.TabIndex = 0;
            this.ucBaseShapesPicker.TextButtonVisible = false;
            this.ucBaseShapesPicker.ShapeClick += new System.EventHandler<DBSelectedVectorImageInfoEventArgs>(this.ucBaseShapesPicker_ShapeClick);
            // 
            // ucLineEndTypePicker
            // 
            this.ucLineEndTypePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLineEndTypePicker.Location = new System.Drawing.Point(0, 25);
            this.ucLineEndTypePicker.Margin = new System.Windows.Forms.Padding(0);
            this.ucLineEndTypePicker.Name = "ucLineEndTypePicker";
            this.ucLineEndTypePicker.Size = new System.Drawing.Size(210, 25);
            this.ucLineEndTypePicker.TabIndex = 1;
            this.ucLineEndTypePicker.ShapeClick += new System.EventHandler<DBSelectedVectorImageInfoEventArgs>(this.ucLineEndTypePicker_ShapeClick);
            // 
            // cDefaultTextButton
            // 
            this.cDefaultTextButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultTextButton.Location = new System.Drawing.Point(284, 0);
            this.cDefaultTextButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultTextButton.Name = "cDefaultTextButton";
            this.cDefaultTextButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultTextButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultTextButton.ShapeKey = "Text";
            this.cDefaultTextButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultTextButton.TabIndex = 12;
            this.cDefaultTextButton.Text = " ";
            this.cDefaultTextButton.TextTranslateCode = " ";
            this.cDefaultTextButton.UseVisualStyleBackColor = true;
            this.cDefaultTextButton.Click += new System.EventHandler(this.DefaultShapesButton_Click);
            // 
            // cDefaultNetButton
            // 
            this.cDefaultNetButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultNetButton.Location = new System.Drawing.Point(261, 0);
            this.cDefaultNetButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultNetButton.Name = "cDefaultNetButton";
            this.cDefaultNetButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultNetButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultNetButton.ShapeKey = "Net";
            this.cDefaultNetButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultNetButton.TabIndex = 11;
            this.cDefaultNetButton.Text = " ";
            this.cDefaultNetButton.TextTranslateCode = " ";
            this.cDefaultNetButton.UseVisualStyleBackColor = true;
            this.cDefaultNetButton.Click += new System.EventHandler(this.DefaultShapesButton_Click);
            // 
            // cDefaultObstacleButton
            // 
            this.cDefaultObstacleButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultObstacleButton.Location = new System.Drawing.Point(238, 0);
            this.cDefaultObstacleButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultObstacleButton.Name = "cDefaultObstacleButton";
            this.cDefaultObstacleButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultObstacleButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultObstacleButton.ShapeKey = "Obstacle";
            this.cDefaultObstacleButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultObstacleButton.TabIndex = 10;
            this.cDefaultObstacleButton.Text = " ";
            this.cDefaultObstacleButton.TextTranslateCode = " ";
            this.cDefaultObstacleButton.UseVisualStyleBackColor = true;
            this.cDefaultObstacleButton.Click += new System.EventHandler(this.DefaultShapesButton_Click);
            // 
            // cDefaultBallButton
            // 
            this.cDefaultBallButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultBallButton.Location = new System.Drawing.Point(215, 0);
            this.cDefaultBallButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultBallButton.Name = "cDefaultBallButton";
            this.cDefaultBallButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultBallButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultBallButton.ShapeKey = "Ball";
            this.cDefaultBallButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultBallButton.TabIndex = 9;
            this.cDefaultBallButton.Text = " ";
            this.cDefaultBallButton.TextTranslateCode = " ";
            this.cDefaultBallButton.UseVisualStyleBackColor = true;
            this.cDefaultBallButton.Click += new System.EventHandler(this.DefaultShapesButton_Click);
            // 
            // cDefaultPuksButton
            // 
            this.cDefaultPuksButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultPuksButton.Location = new System.Drawing.Point(192, 0);
            this.cDefaultPuksButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultPuksButton.Name = "cDefaultPuksButton";
            this.cDefaultPuksButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultPuksButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultPuksButton.ShapeKey = "Puks";
            this.cDefaultPuksButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultPuksButton.TabIndex = 8;
            this.cDefaultPuksButton.Text = " ";
            this.cDefaultPuksButton.TextTranslateCode = " ";
            this.cDefaultPuksButton.UseVisualStyleBackColor = true;
            this.cDefaultPuksButton.Click += new System.EventHandler(this.DefaultShapesButton_Click);
            // 
            // cDefaultPukButton
            // 
            this.cDefaultPukButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultPukButton.Location = new System.Drawing.Point(169, 0);
            this.cDefaultPukButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultPukButton.Name = "cDefaultPukButton";
            this.cDefaultPukButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultPukButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultPukButton.ShapeKey = "Puk";
            this.cDefaultPukButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultPukButton.TabIndex = 7;
            this.cDefaultPukButton.Text = " ";
            this.cDefaultPukButton.TextTranslateCode = " ";
            this.cDefaultPukButton.UseVisualStyleBackColor = true;
            this.cDefaultPukButton.Click += new System.EventHandler(this.DefaultShapesButton_Click);
            // 
            // cDefaultConeButton
            // 
            this.cDefaultConeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultConeButton.Location = new System.Drawing.Point(146, 0);
            this.cDefaultConeButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultConeButton.Name = "cDefaultConeButton";
            this.cDefaultConeButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultConeButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultConeButton.ShapeKey = "Cone";
            this.cDefaultConeButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultConeButton.TabIndex = 6;
            this.cDefaultConeButton.Text = " ";
            this.cDefaultConeButton.TextTranslateCode = " ";
            this.cDefaultConeButton.UseVisualStyleBackColor = true;
            this.cDefaultConeButton.Click += new System.EventHandler(this.DefaultShapesButton_Click);
            // 
            // cDefaultCoachButton
            // 
            this.cDefaultCoachButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultCoachButton.Location = new System.Drawing.Point(92, 0);
            this.cDefaultCoachButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultCoachButton.Name = "cDefaultCoachButton";
            this.cDefaultCoachButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultCoachButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultCoachButton.ShapeKey = "Coach";
            this.cDefaultCoachButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultCoachButton.TabIndex = 5;
            this.cDefaultCoachButton.Text = " ";
            this.cDefaultCoachButton.TextTranslateCode = " ";
            this.cDefaultCoachButton.UseVisualStyleBackColor = true;
            this.cDefaultCoachButton.Click += new System.EventHandler(this.DefaultShapesButton_Click);
            // 
            // cDefaultGaolieButton
            // 
            this.cDefaultGaolieButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultGaolieButton.Location = new System.Drawing.Point(69, 0);
            this.cDefaultGaolieButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultGaolieButton.Name = "cDefaultGaolieButton";
            this.cDefaultGaolieButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultGaolieButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultGaolieButton.ShapeKey = "Goalie";
            this.cDefaultGaolieButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultGaolieButton.TabIndex = 4;
            this.cDefaultGaolieButton.Text = " ";
            this.cDefaultGaolieButton.TextTranslateCode = " ";
            this.cDefaultGaolieButton.UseVisualStyleBackColor = true;
            this.cDefaultGaolieButton.Click += new System.EventHandler(this.DefaultShapesButton_Click);
            // 
            // cDefaultFreeButton
            // 
            this.cDefaultFreeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultFreeButton.Location = new System.Drawing.Point(46, 0);
            this.cDefaultFreeButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultFreeButton.Name = "cDefaultFreeButton";
            this.cDefaultFreeButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultFreeButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultFreeButton.ShapeKey = "Free";
            this.cDefaultFreeButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultFreeButton.TabIndex = 3;
            this.cDefaultFreeButton.Text = " ";
            this.cDefaultFreeButton.TextTranslateCode = " ";
            this.cDefaultFreeButton.UseVisualStyleBackColor = true;
            this.cDefaultFreeButton.Click += new System.EventHandler(this.DefaultShapesButton_Click);
            // 
            // cDefaultDefenderButton
            // 
            this.cDefaultDefenderButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultDefenderButton.Location = new System.Drawing.Point(23, 0);
            this.cDefaultDefenderButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultDefenderButton.Name = "cDefaultDefenderButton";
            this.cDefaultDefenderButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultDefenderButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultDefenderButton.ShapeKey = "Defender";
            this.cDefaultDefenderButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultDefenderButton.TabIndex = 2;
            this.cDefaultDefenderButton.Text = " ";
            this.cDefaultDefenderButton.TextTranslateCode = " ";
            this.cDefaultDefenderButton.UseVisualStyleBackColor = true;
            this.cDefaultDefenderButton.Click += new System.EventHandler(this.DefaultShapesButton_Click);
            // 
            // cDefaultForwardButton
            // 
            this.cDefaultForwardButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultForwardButton.Location = new System.Drawing.Point(0, 0);
            this.cDefaultForwardButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultForwardButton.Name = "cDefaultForwardButton";
            this.cDefaultForwardButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultForwardButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultForwardButton.ShapeKey = "Forward";
            this.cDefaultForwardButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultForwardButton.TabIndex = 1;
            this.cDefaultForwardButton.Text = " ";
            this.cDefaultForwardButton.TextTranslateCode = " ";
            this.cDefaultForwardButton.UseVisualStyleBackColor = true;
            this.cDefaultForwardButton.Click += new System.EventHandler(this.DefaultShapesButton_Click);
            // 
            // cCompositeShapesSize
            // 
            this.cCompositeShapesSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cCompositeShapesSize.Location = new System.Drawing.Point(458, 0);
            this.cCompositeShapesSize.Margin = new System.Windows.Forms.Padding(0);
            this.cCompositeShapesSize.MaximumSize = new System.Drawing.Size(100, 60);
            this.cCompositeShapesSize.MinimumSize = new System.Drawing.Size(100, 60);
            this.cCompositeShapesSize.Name = "cCompositeShapesSize";
            this.tlpContent.SetRowSpan(this.cCompositeShapesSize, 3);
            this.cCompositeShapesSize.Size = new System.Drawing.Size(100, 60);
            this.cCompositeShapesSize.TabIndex = 3;
            this.cCompositeShapesSize.TextTranslateCode = null;
            this.cCompositeShapesSize.Value = 0;
            // 
            // cPictureScroller
            // 
            this.cPictureScroller.AllowDragAndDrop = false;
            this.cPictureScroller.AutoScroll = true;
            this.tlpContent.SetColumnSpan(this.cPictureScroller, 2);
            this.cPictureScroller.Direction = DBPictureLayoutStyle.Horizotal;
            this.cPictureScroller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPictureScroller.Location = new System.Drawing.Point(0, 50);
            this.cPictureScroller.Margin = new System.Windows.Forms.Padding(0);
            this.cPictureScroller.Name = "cPictureScroller";
            this.cPictureScroller.RowsCount = 1;
            this.cPictureScroller.ShapesGroupe = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.HasValue;
            this.cPictureScroller.Size = new System.Drawing.Size(453, 25);
            this.cPictureScroller.TabIndex = 4;
            this.cPictureScroller.ImageClick += new System.EventHandler<DBSelectedVectorImageInfoEventArgs>(this.cPictureScroller_ImageClick);
            // 
            // DBShapesPickerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBShapesPickerControl";
            this.Size = new System.Drawing.Size(558, 242);
            this.tlpContent.ResumeLayout(false);
            this.cDefaultPersonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
