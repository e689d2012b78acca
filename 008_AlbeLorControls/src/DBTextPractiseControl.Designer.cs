namespace AlbeLor.Controls
{
    partial class DBTextPractiseControl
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

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBTextBox cDescription;
        private System.Windows.Forms.TableLayoutPanel tlpControlPanel;
        private DBButton cDeleteButton;
        private DBPictureWiever cPicture;
        private DBLabel cDescriptionLabel;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cDeleteButton = new AlbeLor.Controls.DBButton();
            this.cDescription = new AlbeLor.Controls.DBTextBox();
            this.tlpControlPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cPicture = new AlbeLor.Controls.DBPictureWiever();
            this.cDescriptionLabel = new AlbeLor.Controls.DBLabel();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 5;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cDeleteButton, 0, 3);
            this.tlpContent.Controls.Add(this.cDescription, 4, 1);
            this.tlpContent.Controls.Add(this.tlpControlPanel, 2, 1);
            this.tlpContent.Controls.Add(this.cPicture, 0, 0);
            this.tlpContent.Controls.Add(this.cDescriptionLabel, 4, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 5;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(705, 255);
            this.tlpContent.TabIndex = 0;
            // 
            // cDeleteButton
            // 
            this.cDeleteButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cDeleteButton.Location = new System.Drawing.Point(200, 230);
            this.cDeleteButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDeleteButton.Name = "cDeleteButton";
            this.cDeleteButton.Size = new System.Drawing.Size(100, 20);
            this.cDeleteButton.TabIndex = 0;
            this.cDeleteButton.Text = "Delete";
            this.cDeleteButton.TextTranslateCode = "Delete";
            this.cDeleteButton.TextTranslated = false;
            this.cDeleteButton.ToolTipText = null;
            this.cDeleteButton.ToolTipTranslateCode = null;
            this.cDeleteButton.UseVisualStyleBackColor = true;
            // 
            // cDescription
            // 
            this.cDescription.Changed = true;
            this.cDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDescription.Location = new System.Drawing.Point(305, 20);
            this.cDescription.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.cDescription.Multiline = true;
            this.cDescription.Name = "cDescription";
            this.tlpContent.SetRowSpan(this.cDescription, 3);
            this.cDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cDescription.Size = new System.Drawing.Size(400, 229);
            this.cDescription.TabIndex = 4;
            this.cDescription.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // tlpControlPanel
            // 
            this.tlpControlPanel.ColumnCount = 1;
            this.tlpControlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControlPanel.Location = new System.Drawing.Point(305, 20);
            this.tlpControlPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tlpControlPanel.Name = "tlpControlPanel";
            this.tlpControlPanel.RowCount = 2;
            this.tlpControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControlPanel.Size = new System.Drawing.Size(1, 205);
            this.tlpControlPanel.TabIndex = 5;
            // 
            // cPicture
            // 
            this.cPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPicture.Location = new System.Drawing.Point(0, 0);
            this.cPicture.Margin = new System.Windows.Forms.Padding(0);
            this.cPicture.Name = "cPicture";
            this.tlpContent.SetRowSpan(this.cPicture, 2);
            this.cPicture.Size = new System.Drawing.Size(300, 225);
            this.cPicture.TabIndex = 6;
            // 
            // cDescriptionLabel
            // 
            this.cDescriptionLabel.AutoSize = true;
            this.cDescriptionLabel.Location = new System.Drawing.Point(305, 3);
            this.cDescriptionLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cDescriptionLabel.Name = "cDescriptionLabel";
            this.cDescriptionLabel.Size = new System.Drawing.Size(30, 13);
            this.cDescriptionLabel.TabIndex = 7;
            this.cDescriptionLabel.Text = "Note";
            this.cDescriptionLabel.TextTranslateCode = "NoteToPicture";
            // 
            // DBTextPractiseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBTextPractiseControl";
            this.Size = new System.Drawing.Size(705, 255);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
