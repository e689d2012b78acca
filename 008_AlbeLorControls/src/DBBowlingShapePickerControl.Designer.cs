namespace AlbeLor.Controls
{
    partial class DBBowlingShapePickerControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cShapesPanel1 = new System.Windows.Forms.Panel();
            this.cDefaultForwardButton = new AlbeLor.Controls.DBVectorImageButton();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cDefaultShapesPickerControl = new DBDefaultShapesPickerControl();
            this.cLinesPicker = new AlbeLor.Controls.DBLinesShapePicker();
            this.tlpContent.SuspendLayout();
            this.cShapesPanel1.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 914F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cShapesPanel1, 0, 3);
            this.tlpContent.Controls.Add(this.tlpButtons, 0, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 5;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(707, 147);
            this.tlpContent.TabIndex = 1;
            // 
            // cShapesPanel1
            // 
            this.cShapesPanel1.Controls.Add(this.cDefaultForwardButton);
            this.cShapesPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cShapesPanel1.Location = new System.Drawing.Point(0, 53);
            this.cShapesPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.cShapesPanel1.Name = "cShapesPanel1";
            this.cShapesPanel1.Size = new System.Drawing.Size(914, 50);
            this.cShapesPanel1.TabIndex = 6;
            // 
            // cDefaultForwardButton
            // 
            this.cDefaultForwardButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultForwardButton.Location = new System.Drawing.Point(0, 0);
            this.cDefaultForwardButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultForwardButton.Name = "cDefaultForwardButton";
            this.cDefaultForwardButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultForwardButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Shape;
            this.cDefaultForwardButton.ShapeKey = "Bowling_SkittleWhite";
            this.cDefaultForwardButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultForwardButton.TabIndex = 2;
            this.cDefaultForwardButton.Text = " ";
            this.cDefaultForwardButton.TextTranslateCode = " ";
            this.cDefaultForwardButton.UseVisualStyleBackColor = true;
            this.cDefaultForwardButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // tlpButtons
            // 
            this.tlpButtons.ColumnCount = 2;
            this.tlpContent.SetColumnSpan(this.tlpButtons, 2);
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.Controls.Add(this.cDefaultShapesPickerControl, 0, 0);
            this.tlpButtons.Controls.Add(this.cLinesPicker, 1, 0);
            this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpButtons.Location = new System.Drawing.Point(0, 0);
            this.tlpButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 3;
            this.tlpContent.SetRowSpan(this.tlpButtons, 2);
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.Size = new System.Drawing.Size(702, 50);
            this.tlpButtons.TabIndex = 5;
            // 
            // cDefaultShapesPickerControl
            // 
            this.cDefaultShapesPickerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDefaultShapesPickerControl.Location = new System.Drawing.Point(0, 0);
            this.cDefaultShapesPickerControl.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultShapesPickerControl.Name = "cDefaultShapesPickerControl";
            this.tlpButtons.SetRowSpan(this.cDefaultShapesPickerControl, 2);
            this.cDefaultShapesPickerControl.Size = new System.Drawing.Size(253, 46);
            this.cDefaultShapesPickerControl.TabIndex = 5;
            this.cDefaultShapesPickerControl.ShapeClick += new System.EventHandler<AlbeLor.Controls.DBSelectedVectorImageInfoEventArgs>(this.cDefaultShapesPickerControl_ShapeClick);
            // 
            // cLinesPicker
            // 
            this.cLinesPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLinesPicker.Location = new System.Drawing.Point(253, 0);
            this.cLinesPicker.Margin = new System.Windows.Forms.Padding(0);
            this.cLinesPicker.Name = "cLinesPicker";
            this.tlpButtons.SetRowSpan(this.cLinesPicker, 2);
            this.cLinesPicker.Size = new System.Drawing.Size(449, 46);
            this.cLinesPicker.TabIndex = 2;
            this.cLinesPicker.ShapeClick += new System.EventHandler<AlbeLor.Controls.DBSelectedVectorImageInfoEventArgs>(this.cLinesPicker_ShapeClick);
            // 
            // DBBowlingShapePickerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBBowlingShapePickerControl";
            this.Size = new System.Drawing.Size(707, 147);
            this.tlpContent.ResumeLayout(false);
            this.cShapesPanel1.ResumeLayout(false);
            this.tlpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        private DBLinesShapePicker cLinesPicker;
        private DBDefaultShapesPickerControl cDefaultShapesPickerControl;
        private System.Windows.Forms.Panel cShapesPanel1;
        private DBVectorImageButton cDefaultForwardButton;
    }
}
