namespace AlbeLor.Controls
{
    partial class ShapesSizeSettingsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cPreviewLabel = new DBLabel();
            this.cPlayGround = new DBPlayGroundTableControl();
            this.cShapesSize = new DBCompositeShapesSizeControl();
            this.cCuveSize = new DBCompositeShapesSizeControl();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 5;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cPreviewLabel, 3, 1);
            this.tlpContent.Controls.Add(this.cPlayGround, 3, 2);
            this.tlpContent.Controls.Add(this.cShapesSize, 1, 1);
            this.tlpContent.Controls.Add(this.cCuveSize, 1, 3);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 5;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(682, 439);
            this.tlpContent.TabIndex = 1;
            // 
            // cPreviewLabel
            // 
            this.cPreviewLabel.AutoSize = true;
            this.cPreviewLabel.Location = new System.Drawing.Point(110, 8);
            this.cPreviewLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cPreviewLabel.Name = "cPreviewLabel";
            this.cPreviewLabel.Size = new System.Drawing.Size(45, 13);
            this.cPreviewLabel.TabIndex = 1;
            this.cPreviewLabel.Text = "Preview";
            this.cPreviewLabel.TextTranslateCode = "Preview";
            this.cPreviewLabel.TextTranslated = false;
            // 
            // cPlayGround
            // 
            this.cPlayGround.DrawAsync = false;
            this.cPlayGround.DrawingType = DBDrawingType.Play;
            this.cPlayGround.DrawMode = DBDrawMode.Preview;
            this.cPlayGround.Location = new System.Drawing.Point(110, 25);
            this.cPlayGround.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayGround.Name = "cPlayGround";
            this.tlpContent.SetRowSpan(this.cPlayGround, 2);
            this.cPlayGround.ShapeType = AlbeLor.GraphicsVectorLogic.DBCompositeShapeType.PlayGround;
            this.cPlayGround.Size = new System.Drawing.Size(470, 283);
            this.cPlayGround.TabIndex = 3;
            // 
            // cShapesSize
            // 
            this.cShapesSize.Location = new System.Drawing.Point(5, 5);
            this.cShapesSize.Margin = new System.Windows.Forms.Padding(0);
            this.cShapesSize.MaximumSize = new System.Drawing.Size(100, 60);
            this.cShapesSize.MinimumSize = new System.Drawing.Size(100, 60);
            this.cShapesSize.Name = "cShapesSize";
            this.tlpContent.SetRowSpan(this.cShapesSize, 2);
            this.cShapesSize.Size = new System.Drawing.Size(100, 60);
            this.cShapesSize.TabIndex = 2;
            this.cShapesSize.TextTranslateCode = "ShapesSize";
            this.cShapesSize.Value = 0D;
            this.cShapesSize.ShapeSizeChanged += new System.EventHandler<DBShapeSizeEventArgs>(this.cShapesSize_ShapeSizeChanged);
            // 
            // cCuveSize
            // 
            this.cCuveSize.Location = new System.Drawing.Point(5, 65);
            this.cCuveSize.Margin = new System.Windows.Forms.Padding(0);
            this.cCuveSize.MaximumSize = new System.Drawing.Size(100, 60);
            this.cCuveSize.MinimumSize = new System.Drawing.Size(100, 60);
            this.cCuveSize.Name = "cCuveSize";
            this.cCuveSize.Size = new System.Drawing.Size(100, 60);
            this.cCuveSize.TabIndex = 2;
            this.cCuveSize.TextTranslateCode = "CurvesSize";
            this.cCuveSize.Value = 0D;
            this.cCuveSize.ShapeSizeChanged += new System.EventHandler<DBShapeSizeEventArgs>(this.cCuveSize_ShapeSizeChanged);
            // 
            // ShapesSizeSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "ShapesSizeSettingsControl";
            this.Size = new System.Drawing.Size(682, 439);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBLabel cPreviewLabel;
        private DBCompositeShapesSizeControl cShapesSize;
        private DBPlayGroundTableControl cPlayGround;
        private DBCompositeShapesSizeControl cCuveSize;
    }
}
