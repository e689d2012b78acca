namespace AlbeLor.Controls
{
    partial class FormOverwriteRename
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

        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cButtonsPanel = new System.Windows.Forms.Panel();
            this.cText = new System.Windows.Forms.Label();
            this.cOverwriteButton = new DBButton();
            this.cCloseButton = new DBButton();
            this.cRenameButton = new DBButton();
            this.tlpContent.SuspendLayout();
            this.cButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 1;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cButtonsPanel, 0, 1);
            this.tlpContent.Controls.Add(this.cText, 0, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 2;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContent.Size = new System.Drawing.Size(356, 88);
            this.tlpContent.TabIndex = 1;
            // 
            // cButtonsPanel
            // 
            this.cButtonsPanel.Controls.Add(this.cOverwriteButton);
            this.cButtonsPanel.Controls.Add(this.cCloseButton);
            this.cButtonsPanel.Controls.Add(this.cRenameButton);
            this.cButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cButtonsPanel.Location = new System.Drawing.Point(3, 61);
            this.cButtonsPanel.Margin = new System.Windows.Forms.Padding(3, 3, 5, 5);
            this.cButtonsPanel.Name = "cButtonsPanel";
            this.cButtonsPanel.Size = new System.Drawing.Size(348, 22);
            this.cButtonsPanel.TabIndex = 1;
            // 
            // cText
            // 
            this.cText.AutoSize = true;
            this.cText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cText.Location = new System.Drawing.Point(3, 0);
            this.cText.Name = "cText";
            this.cText.Size = new System.Drawing.Size(350, 58);
            this.cText.TabIndex = 2;
            this.cText.Text = "label1";
            this.cText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cOverwriteButton
            // 
            this.cOverwriteButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cOverwriteButton.Location = new System.Drawing.Point(3, 0);
            this.cOverwriteButton.Name = "cOverwriteButton";
            this.cOverwriteButton.Size = new System.Drawing.Size(115, 22);
            this.cOverwriteButton.TabIndex = 0;
            this.cOverwriteButton.Text = "Replace";
            this.cOverwriteButton.TextTranslateCode = "Replace";
            this.cOverwriteButton.TextTranslated = false;
            this.cOverwriteButton.UseVisualStyleBackColor = true;
            this.cOverwriteButton.Click += new System.EventHandler(this.cOverwriteButton_Click);
            // 
            // cCloseButton
            // 
            this.cCloseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cCloseButton.Location = new System.Drawing.Point(118, 0);
            this.cCloseButton.Name = "cCloseButton";
            this.cCloseButton.Size = new System.Drawing.Size(115, 22);
            this.cCloseButton.TabIndex = 2;
            this.cCloseButton.Text = "NoReplace";
            this.cCloseButton.TextTranslateCode = "NoReplace";
            this.cCloseButton.TextTranslated = false;
            this.cCloseButton.UseVisualStyleBackColor = true;
            this.cCloseButton.Click += new System.EventHandler(this.cCloseButton_Click);
            // 
            // cRenameButton
            // 
            this.cRenameButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cRenameButton.Location = new System.Drawing.Point(233, 0);
            this.cRenameButton.Name = "cRenameButton";
            this.cRenameButton.Size = new System.Drawing.Size(115, 22);
            this.cRenameButton.TabIndex = 1;
            this.cRenameButton.Text = "Rename";
            this.cRenameButton.TextTranslateCode = "Rename";
            this.cRenameButton.TextTranslated = false;
            this.cRenameButton.UseVisualStyleBackColor = true;
            this.cRenameButton.Click += new System.EventHandler(this.cRenameButton_Click);
            // 
            // FormOverwriteRename
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 88);
            this.Controls.Add(this.tlpContent);
            this.Name = "FormOverwriteRename";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormOverwriteRename";
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.cButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.Panel cButtonsPanel;
        private DBButton cCloseButton;
        private DBButton cRenameButton;
        private DBButton cOverwriteButton;
        private System.Windows.Forms.Label cText;
    }
}
