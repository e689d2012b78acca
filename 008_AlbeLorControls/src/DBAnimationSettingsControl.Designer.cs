namespace AlbeLor.Controls
{
    partial class DBAnimationSettingsControl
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cWaitTime = new System.Windows.Forms.NumericUpDown();
            this.cWaitTimeLabel = new AlbeLor.Controls.DBLabel();
            this.cSpeed = new System.Windows.Forms.NumericUpDown();
            this.cSpeedLabel = new AlbeLor.Controls.DBLabel();
            this.cVisibleVhenFinishedCheckBox = new AlbeLor.Controls.DBCheckBox();
            this.cVisibleBeforeStartCheckBox = new AlbeLor.Controls.DBCheckBox();
            this.cStrightLine = new AlbeLor.Controls.DBCheckBox();
            this.cAppearBeginLabel = new AlbeLor.Controls.DBLabel();
            this.cAppearEndLabel = new AlbeLor.Controls.DBLabel();
            this.cAppearEnd = new System.Windows.Forms.NumericUpDown();
            this.cAppearBegin = new System.Windows.Forms.NumericUpDown();
            this.tlpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cWaitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cAppearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cAppearBegin)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cWaitTime, 1, 1);
            this.tlpContent.Controls.Add(this.cWaitTimeLabel, 0, 1);
            this.tlpContent.Controls.Add(this.cSpeed, 1, 0);
            this.tlpContent.Controls.Add(this.cSpeedLabel, 0, 0);
            this.tlpContent.Controls.Add(this.cVisibleVhenFinishedCheckBox, 2, 2);
            this.tlpContent.Controls.Add(this.cVisibleBeforeStartCheckBox, 2, 3);
            this.tlpContent.Controls.Add(this.cStrightLine, 2, 4);
            this.tlpContent.Controls.Add(this.cAppearBeginLabel, 0, 2);
            this.tlpContent.Controls.Add(this.cAppearEndLabel, 0, 3);
            this.tlpContent.Controls.Add(this.cAppearEnd, 1, 3);
            this.tlpContent.Controls.Add(this.cAppearBegin, 1, 2);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 6;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(458, 312);
            this.tlpContent.TabIndex = 0;
            // 
            // cWaitTime
            // 
            this.cWaitTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.cWaitTime.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.cWaitTime.Location = new System.Drawing.Point(100, 20);
            this.cWaitTime.Margin = new System.Windows.Forms.Padding(0);
            this.cWaitTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.cWaitTime.Name = "cWaitTime";
            this.cWaitTime.Size = new System.Drawing.Size(54, 20);
            this.cWaitTime.TabIndex = 14;
            this.cWaitTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cWaitTime.ValueChanged += new System.EventHandler(this.cWait_ValueChanged);
            // 
            // cWaitTimeLabel
            // 
            this.cWaitTimeLabel.AutoSize = true;
            this.cWaitTimeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.cWaitTimeLabel.Location = new System.Drawing.Point(68, 25);
            this.cWaitTimeLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cWaitTimeLabel.Name = "cWaitTimeLabel";
            this.cWaitTimeLabel.Size = new System.Drawing.Size(29, 12);
            this.cWaitTimeLabel.TabIndex = 13;
            this.cWaitTimeLabel.Text = "Wait";
            this.cWaitTimeLabel.TextTranslateCode = "Wait";
            // 
            // cSpeed
            // 
            this.cSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.cSpeed.Location = new System.Drawing.Point(100, 0);
            this.cSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.cSpeed.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.cSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cSpeed.Name = "cSpeed";
            this.cSpeed.Size = new System.Drawing.Size(38, 20);
            this.cSpeed.TabIndex = 12;
            this.cSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cSpeed.ValueChanged += new System.EventHandler(this.cSpeed_ValueChanged);
            // 
            // cSpeedLabel
            // 
            this.cSpeedLabel.AutoSize = true;
            this.cSpeedLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.cSpeedLabel.Location = new System.Drawing.Point(59, 5);
            this.cSpeedLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cSpeedLabel.Name = "cSpeedLabel";
            this.cSpeedLabel.Size = new System.Drawing.Size(38, 12);
            this.cSpeedLabel.TabIndex = 11;
            this.cSpeedLabel.Text = "Speed";
            this.cSpeedLabel.TextTranslateCode = "Speed";
            // 
            // cVisibleVhenFinishedCheckBox
            // 
            this.cVisibleVhenFinishedCheckBox.AutoSize = true;
            this.cVisibleVhenFinishedCheckBox.Location = new System.Drawing.Point(220, 43);
            this.cVisibleVhenFinishedCheckBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cVisibleVhenFinishedCheckBox.Name = "cVisibleVhenFinishedCheckBox";
            this.cVisibleVhenFinishedCheckBox.Size = new System.Drawing.Size(124, 17);
            this.cVisibleVhenFinishedCheckBox.TabIndex = 15;
            this.cVisibleVhenFinishedCheckBox.Text = "VisibleWhenFinished";
            this.cVisibleVhenFinishedCheckBox.TextTranslateCode = "VisibleWhenFinished";
            this.cVisibleVhenFinishedCheckBox.TextTranslated = false;
            this.cVisibleVhenFinishedCheckBox.UseVisualStyleBackColor = true;
            this.cVisibleVhenFinishedCheckBox.CheckedChanged += new System.EventHandler(this.cVisibleVhenFinishedCheckBox_CheckedChanged);
            // 
            // cVisibleBeforeStartCheckBox
            // 
            this.cVisibleBeforeStartCheckBox.AutoSize = true;
            this.cVisibleBeforeStartCheckBox.Location = new System.Drawing.Point(220, 63);
            this.cVisibleBeforeStartCheckBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cVisibleBeforeStartCheckBox.Name = "cVisibleBeforeStartCheckBox";
            this.cVisibleBeforeStartCheckBox.Size = new System.Drawing.Size(109, 17);
            this.cVisibleBeforeStartCheckBox.TabIndex = 16;
            this.cVisibleBeforeStartCheckBox.Text = "VisibleBeforeStart";
            this.cVisibleBeforeStartCheckBox.TextTranslateCode = "VisibleBeforeStart";
            this.cVisibleBeforeStartCheckBox.TextTranslated = false;
            this.cVisibleBeforeStartCheckBox.UseVisualStyleBackColor = true;
            this.cVisibleBeforeStartCheckBox.CheckedChanged += new System.EventHandler(this.cVisibleBeforeStartCheckBox_CheckedChanged);
            // 
            // cStrightLine
            // 
            this.cStrightLine.AutoSize = true;
            this.cStrightLine.Location = new System.Drawing.Point(220, 83);
            this.cStrightLine.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cStrightLine.Name = "cStrightLine";
            this.cStrightLine.Size = new System.Drawing.Size(76, 17);
            this.cStrightLine.TabIndex = 17;
            this.cStrightLine.Text = "StrightLine";
            this.cStrightLine.TextTranslateCode = "StrightLine";
            this.cStrightLine.TextTranslated = false;
            this.cStrightLine.UseVisualStyleBackColor = true;
            this.cStrightLine.CheckedChanged += new System.EventHandler(this.cStrightLine_CheckedChanged);
            // 
            // cAppearBeginLabel
            // 
            this.cAppearBeginLabel.AutoSize = true;
            this.cAppearBeginLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.cAppearBeginLabel.Location = new System.Drawing.Point(29, 45);
            this.cAppearBeginLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cAppearBeginLabel.Name = "cAppearBeginLabel";
            this.cAppearBeginLabel.Size = new System.Drawing.Size(68, 12);
            this.cAppearBeginLabel.TabIndex = 18;
            this.cAppearBeginLabel.Text = "AppearBegin";
            this.cAppearBeginLabel.TextTranslateCode = "AppearBegin";
            // 
            // cAppearEndLabel
            // 
            this.cAppearEndLabel.AutoSize = true;
            this.cAppearEndLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.cAppearEndLabel.Location = new System.Drawing.Point(37, 65);
            this.cAppearEndLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cAppearEndLabel.Name = "cAppearEndLabel";
            this.cAppearEndLabel.Size = new System.Drawing.Size(60, 12);
            this.cAppearEndLabel.TabIndex = 19;
            this.cAppearEndLabel.Text = "AppearEnd";
            this.cAppearEndLabel.TextTranslateCode = "AppearEnd";
            // 
            // cAppearEnd
            // 
            this.cAppearEnd.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.cAppearEnd.Location = new System.Drawing.Point(100, 60);
            this.cAppearEnd.Margin = new System.Windows.Forms.Padding(0);
            this.cAppearEnd.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.cAppearEnd.Name = "cAppearEnd";
            this.cAppearEnd.Size = new System.Drawing.Size(54, 20);
            this.cAppearEnd.TabIndex = 20;
            this.cAppearEnd.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cAppearEnd.ValueChanged += new System.EventHandler(this.cAppearEnd_ValueChanged);
            // 
            // cAppearBegin
            // 
            this.cAppearBegin.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.cAppearBegin.Location = new System.Drawing.Point(100, 40);
            this.cAppearBegin.Margin = new System.Windows.Forms.Padding(0);
            this.cAppearBegin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.cAppearBegin.Name = "cAppearBegin";
            this.cAppearBegin.Size = new System.Drawing.Size(54, 20);
            this.cAppearBegin.TabIndex = 20;
            this.cAppearBegin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cAppearBegin.ValueChanged += new System.EventHandler(this.cAppearBegin_ValueChanged);
            // 
            // DBAnimationSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBAnimationSettingsControl";
            this.Size = new System.Drawing.Size(458, 312);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cWaitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cAppearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cAppearBegin)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.NumericUpDown cSpeed;
        private DBLabel cSpeedLabel;
        private System.Windows.Forms.NumericUpDown cWaitTime;
        private DBLabel cWaitTimeLabel;
        private DBCheckBox cVisibleVhenFinishedCheckBox;
        private DBCheckBox cVisibleBeforeStartCheckBox;
        private DBCheckBox cStrightLine;
        private DBLabel cAppearBeginLabel;
        private DBLabel cAppearEndLabel;
        private System.Windows.Forms.NumericUpDown cAppearEnd;
        private System.Windows.Forms.NumericUpDown cAppearBegin;
    }
}
