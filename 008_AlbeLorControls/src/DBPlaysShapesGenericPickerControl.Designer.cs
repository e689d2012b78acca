namespace AlbeLor.Controls
{
    partial class DBPlaysShapesGenericPickerControl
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
            this.cLinesPicker = new AlbeLor.Controls.DBLinesGenericPickerControl();
            this.cShapesPicker = new AlbeLor.Controls.DBDefaultShapesGenericPickerControl();
            AlbeLor.Controls.DBSportShapePickerControl cSportShapePicker = new AlbeLor.Controls.DBSportShapePickerControl();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 1;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(cSportShapePicker, 0, 2);
            this.tlpContent.Controls.Add(this.cLinesPicker, 0, 0);
            this.tlpContent.Controls.Add(this.cShapesPicker, 0, 1);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 3;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(902, 245);
            this.tlpContent.TabIndex = 0;
            // 
            // cLinesPicker
            // 
            this.cLinesPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLinesPicker.Location = new System.Drawing.Point(0, 0);
            this.cLinesPicker.Margin = new System.Windows.Forms.Padding(0);
            this.cLinesPicker.Name = "cLinesPicker";
            this.cLinesPicker.Size = new System.Drawing.Size(902, 41);
            this.cLinesPicker.TabIndex = 0;
            this.cLinesPicker.ShapeClick += new System.EventHandler<AlbeLor.Controls.DBSelectedVectorImageInfoEventArgs>(this.cLinesPicker_ShapeClick);
            this.cLinesPicker.HeightRequired += new System.EventHandler<AlbeLor.Controls.DBHeightRequiredEventsArgs>(this.cLinesPicker_HeightRequired);
            // 
            // cShapesPicker
            // 
            this.cShapesPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapesPicker.Location = new System.Drawing.Point(0, 41);
            this.cShapesPicker.Margin = new System.Windows.Forms.Padding(0);
            this.cShapesPicker.Name = "cShapesPicker";
            this.cShapesPicker.Size = new System.Drawing.Size(902, 82);
            this.cShapesPicker.TabIndex = 1;
            this.cShapesPicker.ShapeClick += new System.EventHandler<AlbeLor.Controls.DBSelectedVectorImageInfoEventArgs>(this.cShapesPicker_ShapeClick);
            // 
            // cSportShapePicker
            // 
            cSportShapePicker.Dock = System.Windows.Forms.DockStyle.Top;
            cSportShapePicker.Location = new System.Drawing.Point(0, 123);
            cSportShapePicker.Margin = new System.Windows.Forms.Padding(0);
            cSportShapePicker.Name = "cSportShapePicker";
            cSportShapePicker.Size = new System.Drawing.Size(902, 60);
            cSportShapePicker.TabIndex = 7;
            cSportShapePicker.Visible = false;
            cSportShapePicker.ImageClick += new System.EventHandler<AlbeLor.Controls.DBSelectedVectorImageInfoEventArgs>(this.cSportShapePicker_ImageClick);
            // 
            // DBPlaysShapesGenericPickerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBPlaysShapesGenericPickerControl";
            this.Size = new System.Drawing.Size(902, 245);
            this.tlpContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBLinesGenericPickerControl cLinesPicker;
        private DBDefaultShapesGenericPickerControl cShapesPicker;
    }
}
