namespace AlbeLor.Controls
{
    partial class FormVideoExport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        System.Windows.Forms.SaveFileDialog cSaveVideoDialog;
        System.Windows.Forms.TableLayoutPanel tlpContent;
        DBLabel cVideoRezolutionLabel;
        System.Windows.Forms.ComboBox cVideoRezolution;
        System.Windows.Forms.ProgressBar cExportProgress;
        DBButton cExportButton;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label cAvailableMemory;
        System.Windows.Forms.Label cFreeDiskSpace;
        System.Windows.Forms.Timer cAddImageTimer;
        DBLabel cVideoFormatLabel;
        System.Windows.Forms.ComboBox cVideoFormat;
        System.Windows.Forms.TrackBar cSpeedBar;
        DBLabel cSpeedLabel;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cSaveVideoDialog = new System.Windows.Forms.SaveFileDialog();
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cVideoRezolution = new System.Windows.Forms.ComboBox();
            this.cExportProgress = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cAvailableMemory = new System.Windows.Forms.Label();
            this.cFreeDiskSpace = new System.Windows.Forms.Label();
            this.cAddImageTimer = new System.Windows.Forms.Timer(this.components);
            this.cVideoFormat = new System.Windows.Forms.ComboBox();
            this.cSpeedBar = new System.Windows.Forms.TrackBar();
            this.cVideoRezolutionLabel = new AlbeLor.Controls.DBLabel();
            this.cExportButton = new AlbeLor.Controls.DBButton();
            this.cVideoFormatLabel = new AlbeLor.Controls.DBLabel();
            this.cSpeedLabel = new AlbeLor.Controls.DBLabel();
            this.tlpContent.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cSpeedBar)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cVideoRezolutionLabel, 1, 1);
            this.tlpContent.Controls.Add(this.cVideoRezolution, 1, 2);
            this.tlpContent.Controls.Add(this.cExportProgress, 1, 9);
            this.tlpContent.Controls.Add(this.cExportButton, 1, 11);
            this.tlpContent.Controls.Add(this.panel1, 1, 12);
            this.tlpContent.Controls.Add(this.cVideoFormatLabel, 1, 3);
            this.tlpContent.Controls.Add(this.cVideoFormat, 1, 4);
            this.tlpContent.Controls.Add(this.cSpeedBar, 1, 6);
            this.tlpContent.Controls.Add(this.cSpeedLabel, 1, 5);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 13;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(310, 187);
            this.tlpContent.TabIndex = 0;
            // 
            // cVideoRezolution
            // 
            this.cVideoRezolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cVideoRezolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cVideoRezolution.FormattingEnabled = true;
            this.cVideoRezolution.Items.AddRange(new object[] {
            "600 x 360",
            "900 x 540"});
            this.cVideoRezolution.Location = new System.Drawing.Point(5, 25);
            this.cVideoRezolution.Margin = new System.Windows.Forms.Padding(0);
            this.cVideoRezolution.Name = "cVideoRezolution";
            this.cVideoRezolution.Size = new System.Drawing.Size(300, 21);
            this.cVideoRezolution.TabIndex = 1;
            // 
            // cExportProgress
            // 
            this.cExportProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cExportProgress.Location = new System.Drawing.Point(5, 138);
            this.cExportProgress.Margin = new System.Windows.Forms.Padding(0);
            this.cExportProgress.Name = "cExportProgress";
            this.cExportProgress.Size = new System.Drawing.Size(300, 20);
            this.cExportProgress.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cAvailableMemory);
            this.panel1.Controls.Add(this.cFreeDiskSpace);
            this.panel1.Location = new System.Drawing.Point(8, 186);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(294, 1);
            this.panel1.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "label1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "label1";
            // 
            // cAvailableMemory
            // 
            this.cAvailableMemory.AutoSize = true;
            this.cAvailableMemory.Location = new System.Drawing.Point(3, 13);
            this.cAvailableMemory.Name = "cAvailableMemory";
            this.cAvailableMemory.Size = new System.Drawing.Size(35, 13);
            this.cAvailableMemory.TabIndex = 0;
            this.cAvailableMemory.Text = "label1";
            // 
            // cFreeDiskSpace
            // 
            this.cFreeDiskSpace.AutoSize = true;
            this.cFreeDiskSpace.Location = new System.Drawing.Point(3, 0);
            this.cFreeDiskSpace.Name = "cFreeDiskSpace";
            this.cFreeDiskSpace.Size = new System.Drawing.Size(35, 13);
            this.cFreeDiskSpace.TabIndex = 0;
            this.cFreeDiskSpace.Text = "label1";
            // 
            // cAddImageTimer
            // 
            this.cAddImageTimer.Interval = 1;
            // 
            // cVideoFormat
            // 
            this.cVideoFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cVideoFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cVideoFormat.FormattingEnabled = true;
            this.cVideoFormat.Location = new System.Drawing.Point(5, 66);
            this.cVideoFormat.Margin = new System.Windows.Forms.Padding(0);
            this.cVideoFormat.Name = "cVideoFormat";
            this.cVideoFormat.Size = new System.Drawing.Size(300, 21);
            this.cVideoFormat.TabIndex = 7;
            // 
            // cSpeedBar
            // 
            this.cSpeedBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSpeedBar.LargeChange = 1;
            this.cSpeedBar.Location = new System.Drawing.Point(5, 107);
            this.cSpeedBar.Margin = new System.Windows.Forms.Padding(0);
            this.cSpeedBar.Maximum = 15;
            this.cSpeedBar.Minimum = 1;
            this.cSpeedBar.Name = "cSpeedBar";
            this.cSpeedBar.Size = new System.Drawing.Size(300, 21);
            this.cSpeedBar.TabIndex = 8;
            this.cSpeedBar.Value = 5;
            // 
            // cVideoRezolutionLabel
            // 
            this.cVideoRezolutionLabel.AutoSize = true;
            this.cVideoRezolutionLabel.Location = new System.Drawing.Point(5, 8);
            this.cVideoRezolutionLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cVideoRezolutionLabel.Name = "cVideoRezolutionLabel";
            this.cVideoRezolutionLabel.Size = new System.Drawing.Size(84, 13);
            this.cVideoRezolutionLabel.TabIndex = 0;
            this.cVideoRezolutionLabel.Text = "VideoRezolution";
            this.cVideoRezolutionLabel.TextTranslateCode = "VideoRezolution";
            this.cVideoRezolutionLabel.Click += new System.EventHandler(this.cVideoSizeLabel_Click);
            // 
            // cExportButton
            // 
            this.cExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cExportButton.Location = new System.Drawing.Point(230, 163);
            this.cExportButton.Margin = new System.Windows.Forms.Padding(0);
            this.cExportButton.Name = "cExportButton";
            this.cExportButton.Size = new System.Drawing.Size(75, 20);
            this.cExportButton.TabIndex = 4;
            this.cExportButton.Text = "Export";
            this.cExportButton.TextTranslateCode = "Export";
            this.cExportButton.TextTranslated = false;
            this.cExportButton.UseVisualStyleBackColor = true;
            this.cExportButton.Click += new System.EventHandler(this.cExportButton_Click);
            // 
            // cVideoFormatLabel
            // 
            this.cVideoFormatLabel.AutoSize = true;
            this.cVideoFormatLabel.Location = new System.Drawing.Point(5, 49);
            this.cVideoFormatLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cVideoFormatLabel.Name = "cVideoFormatLabel";
            this.cVideoFormatLabel.Size = new System.Drawing.Size(66, 13);
            this.cVideoFormatLabel.TabIndex = 6;
            this.cVideoFormatLabel.Text = "VideoFormat";
            this.cVideoFormatLabel.TextTranslateCode = "VideoFormat";
            // 
            // cSpeedLabel
            // 
            this.cSpeedLabel.AutoSize = true;
            this.cSpeedLabel.Location = new System.Drawing.Point(5, 90);
            this.cSpeedLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cSpeedLabel.Name = "cSpeedLabel";
            this.cSpeedLabel.Size = new System.Drawing.Size(65, 13);
            this.cSpeedLabel.TabIndex = 9;
            this.cSpeedLabel.Text = "VideoSpeed";
            this.cSpeedLabel.TextTranslateCode = "VideoSpeed";
            // 
            // FormVideoExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 187);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormVideoExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormVideoExport";
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cSpeedBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
