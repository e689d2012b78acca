namespace AlbeLor.Controls
{
    partial class DBPlaysShapesGenericPicker2Control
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
            this.cSportShapePicker = new AlbeLor.Controls.DBSportShapePickerControl();
            this.cLinesPicker = new AlbeLor.Controls.DBLinesGenericPickerControl();
            this.cShapesPicker = new AlbeLor.Controls.DBDefaultShapesGenericPicker2Control();
            this.cExtrasLabel = new AlbeLor.Controls.DBLabel();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.BackColor = System.Drawing.SystemColors.Control;
            this.tlpContent.ColumnCount = 1;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cSportShapePicker, 0, 3);
            this.tlpContent.Controls.Add(this.cLinesPicker, 0, 0);
            this.tlpContent.Controls.Add(this.cShapesPicker, 0, 1);
            this.tlpContent.Controls.Add(this.cExtrasLabel, 0, 2);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 7;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(908, 186);
            this.tlpContent.TabIndex = 1;
            // 
            // cSportShapePicker
            // 
            this.cSportShapePicker.BackColor = System.Drawing.SystemColors.Control;
            this.cSportShapePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSportShapePicker.Location = new System.Drawing.Point(0, 100);
            this.cSportShapePicker.Margin = new System.Windows.Forms.Padding(0);
            this.cSportShapePicker.Name = "cSportShapePicker";
            this.cSportShapePicker.Size = new System.Drawing.Size(908, 32);
            this.cSportShapePicker.TabIndex = 7;
            this.cSportShapePicker.ImageClick += new System.EventHandler<AlbeLor.Controls.DBSelectedVectorImageInfoEventArgs>(this.cSportShapePicker_ImageClick);
            // 
            // cLinesPicker
            // 
            this.cLinesPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLinesPicker.Location = new System.Drawing.Point(0, 0);
            this.cLinesPicker.Margin = new System.Windows.Forms.Padding(0);
            this.cLinesPicker.Name = "cLinesPicker";
            this.cLinesPicker.Size = new System.Drawing.Size(908, 41);
            this.cLinesPicker.TabIndex = 0;
            this.cLinesPicker.ShapeClick += new System.EventHandler<AlbeLor.Controls.DBSelectedVectorImageInfoEventArgs>(this.cLinesPicker_ShapeClick);
            this.cLinesPicker.HeightRequired += new System.EventHandler<AlbeLor.Controls.DBHeightRequiredEventsArgs>(this.cLinesPicker_HeightRequired);
            // 
            // cShapesPicker
            // 
            this.cShapesPicker.BackColor = System.Drawing.SystemColors.Control;
            this.cShapesPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapesPicker.Location = new System.Drawing.Point(0, 41);
            this.cShapesPicker.Margin = new System.Windows.Forms.Padding(0);
            this.cShapesPicker.Name = "cShapesPicker";
            this.cShapesPicker.Size = new System.Drawing.Size(908, 41);
            this.cShapesPicker.TabIndex = 8;
            this.cShapesPicker.ShapeClick += new System.EventHandler<AlbeLor.Controls.DBSelectedVectorImageInfoEventArgs>(this.cShapesPicker_ShapeClick);
            // 
            // cExtrasLabel
            // 
            this.cExtrasLabel.AutoSize = true;
            this.cExtrasLabel.Location = new System.Drawing.Point(0, 85);
            this.cExtrasLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cExtrasLabel.Name = "cExtrasLabel";
            this.cExtrasLabel.Size = new System.Drawing.Size(36, 13);
            this.cExtrasLabel.TabIndex = 9;
            this.cExtrasLabel.Text = "Extras";
            this.cExtrasLabel.TextTranslateCode = "Extras";
            // 
            // DBPlaysShapesGenericPicker2Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBPlaysShapesGenericPicker2Control";
            this.Size = new System.Drawing.Size(908, 186);
            this.Load += new System.EventHandler(this.DBPlaysShapesGenericPicker2Control_Load);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBSportShapePickerControl cSportShapePicker;
        private DBLinesGenericPickerControl cLinesPicker;
        private DBDefaultShapesGenericPicker2Control cShapesPicker;
        private DBLabel cExtrasLabel;
    }
}
