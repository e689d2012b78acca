namespace AlbeLor.Controls
{
    partial class FormDataPreloader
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
            this.cMessages = new System.Windows.Forms.ListBox();
            this.cClose = new DBButton();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cClose, 1, 3);
            this.tlpContent.Controls.Add(this.cMessages, 1, 1);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 5;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(811, 370);
            this.tlpContent.TabIndex = 0;
            // 
            // cMessages
            // 
            this.cMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cMessages.FormattingEnabled = true;
            this.cMessages.Location = new System.Drawing.Point(5, 5);
            this.cMessages.Margin = new System.Windows.Forms.Padding(0);
            this.cMessages.Name = "cMessages";
            this.cMessages.Size = new System.Drawing.Size(801, 329);
            this.cMessages.TabIndex = 1;
            // 
            // cClose
            // 
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.cClose.Location = new System.Drawing.Point(731, 345);
            this.cClose.Margin = new System.Windows.Forms.Padding(0);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(75, 20);
            this.cClose.TabIndex = 0;
            this.cClose.Text = "Close";
            this.cClose.TextTranslateCode = "Close";
            this.cClose.TextTranslated = false;
            this.cClose.UseVisualStyleBackColor = true;
            // 
            // FormDataPreloader
            // 
            this.ClientSize = new System.Drawing.Size(811, 370);
            this.Controls.Add(this.tlpContent);
            this.Name = "FormDataPreloader";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preloader";
            this.Load += new System.EventHandler(this.FormDataPreloader_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDataPreloader_FormClosing);
            this.tlpContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBButton cClose;
        private System.Windows.Forms.ListBox cMessages;
    }
}
