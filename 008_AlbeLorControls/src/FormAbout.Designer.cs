namespace AlbeLor.Controls {
    partial class FormAbout {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.Panel cAboutPanel;
        private AlbeLor.Controls.DBButton cCloseButton;
        private AlbeLor.Controls.DBLabel cSerialNumberLabel;
        private AlbeLor.Controls.DBMaskedTextBox cSerialNumber;
        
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cAboutPanel = new System.Windows.Forms.Panel();
            this.cCloseButton = new AlbeLor.Controls.DBButton();
            this.cSerialNumberLabel = new AlbeLor.Controls.DBLabel();
            this.cSerialNumber = new AlbeLor.Controls.DBMaskedTextBox();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 2;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.11952F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 79.88048F));
            this.tlpContent.Controls.Add(this.cAboutPanel, 0, 0);
            this.tlpContent.Controls.Add(this.cCloseButton, 1, 4);
            this.tlpContent.Controls.Add(this.cSerialNumberLabel, 0, 2);
            this.tlpContent.Controls.Add(this.cSerialNumber, 1, 2);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 6;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(502, 427);
            this.tlpContent.TabIndex = 0;
            // 
            // cAboutPanel
            // 
            this.cAboutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(171)))), ((int)(((byte)(71)))));
            this.cAboutPanel.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.EmptyPlaysImage;
            this.cAboutPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tlpContent.SetColumnSpan(this.cAboutPanel, 2);
            this.cAboutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cAboutPanel.Location = new System.Drawing.Point(0, 0);
            this.cAboutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cAboutPanel.Name = "cAboutPanel";
            this.cAboutPanel.Size = new System.Drawing.Size(502, 372);
            this.cAboutPanel.TabIndex = 0;
            this.cAboutPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.cAboutPanel_Paint);
            // 
            // cCloseButton
            // 
            this.cCloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cCloseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cCloseButton.Location = new System.Drawing.Point(397, 402);
            this.cCloseButton.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.cCloseButton.Name = "cCloseButton";
            this.cCloseButton.Size = new System.Drawing.Size(100, 20);
            this.cCloseButton.TabIndex = 1;
            this.cCloseButton.Text = "Close";
            this.cCloseButton.TextTranslateCode = "Close";
            this.cCloseButton.TextTranslated = false;
            this.cCloseButton.UseVisualStyleBackColor = true;
            // 
            // cSerialNumberLabel
            // 
            this.cSerialNumberLabel.AutoSize = true;
            this.cSerialNumberLabel.Location = new System.Drawing.Point(0, 380);
            this.cSerialNumberLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cSerialNumberLabel.Name = "cSerialNumberLabel";
            this.cSerialNumberLabel.Size = new System.Drawing.Size(70, 13);
            this.cSerialNumberLabel.TabIndex = 2;
            this.cSerialNumberLabel.Text = "SerialNumber";
            this.cSerialNumberLabel.TextTranslateCode = "SerialNumber";
            // 
            // cSerialNumber
            // 
            this.cSerialNumber.BackColor = System.Drawing.SystemColors.Control;
            this.cSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cSerialNumber.Dock = System.Windows.Forms.DockStyle.Left;
            this.cSerialNumber.Location = new System.Drawing.Point(100, 380);
            this.cSerialNumber.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cSerialNumber.Name = "cSerialNumber";
            this.cSerialNumber.Size = new System.Drawing.Size(152, 13);
            this.cSerialNumber.TabIndex = 3;
            // 
            // FormAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 427);
            this.Controls.Add(this.tlpContent);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormAbout";
            this.Load += new System.EventHandler(this.FormAbout_Load);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
