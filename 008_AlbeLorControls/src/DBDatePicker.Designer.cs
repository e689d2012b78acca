namespace AlbeLor.Controls {
    partial class DBDatePicker {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cDayMounth = new System.Windows.Forms.DateTimePicker();
            this.cYear = new System.Windows.Forms.ComboBox();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpContent.Controls.Add(this.cDayMounth, 0, 0);
            this.tlpContent.Controls.Add(this.cYear, 2, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 1;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(200, 21);
            this.tlpContent.TabIndex = 0;
            // 
            // cDayMounth
            // 
            this.cDayMounth.AllowDrop = true;
            this.cDayMounth.CalendarTitleBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cDayMounth.CustomFormat = "dd. MMMM";
            this.cDayMounth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDayMounth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cDayMounth.Location = new System.Drawing.Point(0, 0);
            this.cDayMounth.Margin = new System.Windows.Forms.Padding(0);
            this.cDayMounth.Name = "cDayMounth";
            this.cDayMounth.Size = new System.Drawing.Size(117, 20);
            this.cDayMounth.TabIndex = 0;
            this.cDayMounth.ValueChanged += new System.EventHandler(this.cDayMounth_ValueChanged);
            // 
            // cYear
            // 
            this.cYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cYear.DropDownHeight = 200;
            this.cYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cYear.FormattingEnabled = true;
            this.cYear.IntegralHeight = false;
            this.cYear.Location = new System.Drawing.Point(122, 0);
            this.cYear.Margin = new System.Windows.Forms.Padding(0);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(78, 21);
            this.cYear.TabIndex = 1;
            this.cYear.SelectedIndexChanged += new System.EventHandler(this.cYear_SelectedIndexChanged);
            // 
            // DBDatePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBDatePicker";
            this.Size = new System.Drawing.Size(200, 21);
            this.tlpContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.DateTimePicker cDayMounth;
        private System.Windows.Forms.ComboBox cYear;
    }
}
