namespace AlbeLor.Controls
{
    partial class FormProgress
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
            this.cBackgroundThread = new System.ComponentModel.BackgroundWorker();
            this.cDescriptionLabel = new System.Windows.Forms.Label();
            this.cProgressBar = new System.Windows.Forms.ProgressBar();
            this.cCancelButton = new DBButton();
            this.SuspendLayout();
            // 
            // cBackgroundThread
            // 
            this.cBackgroundThread.WorkerReportsProgress = true;
            this.cBackgroundThread.WorkerSupportsCancellation = true;
            this.cBackgroundThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.cBackgroundThread_DoWork);
            this.cBackgroundThread.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.cBackgroundThread_ProgressChanged);
            this.cBackgroundThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.cBackgroundThread_RunWorkerCompleted);
            // 
            // cDescriptionLabel
            // 
            this.cDescriptionLabel.AutoSize = true;
            this.cDescriptionLabel.Location = new System.Drawing.Point(12, 9);
            this.cDescriptionLabel.Name = "cDescriptionLabel";
            this.cDescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.cDescriptionLabel.TabIndex = 0;
            this.cDescriptionLabel.Text = "Description";
            // 
            // cProgressBar
            // 
            this.cProgressBar.Location = new System.Drawing.Point(15, 28);
            this.cProgressBar.Name = "cProgressBar";
            this.cProgressBar.Size = new System.Drawing.Size(384, 22);
            this.cProgressBar.TabIndex = 1;
            // 
            // cCancelButton
            // 
            this.cCancelButton.Location = new System.Drawing.Point(345, -1);
            this.cCancelButton.Name = "cCancelButton";
            this.cCancelButton.Size = new System.Drawing.Size(75, 23);
            this.cCancelButton.TabIndex = 2;
            this.cCancelButton.Text = "Cancel";
            this.cCancelButton.TextTranslateCode = "Cancel";
            this.cCancelButton.TextTranslated = false;
            this.cCancelButton.ToolTipTranslateCode = "";
            this.cCancelButton.UseVisualStyleBackColor = true;
            this.cCancelButton.Visible = false;
            this.cCancelButton.Click += new System.EventHandler(this.cCancelButton_Click);
            // 
            // FormProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 74);
            this.Controls.Add(this.cCancelButton);
            this.Controls.Add(this.cProgressBar);
            this.Controls.Add(this.cDescriptionLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormProgress";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormProgress";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProgress_FormClosing);
            this.Load += new System.EventHandler(this.FormProgress_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.BackgroundWorker cBackgroundThread;
        private System.Windows.Forms.Label cDescriptionLabel;
        private System.Windows.Forms.ProgressBar cProgressBar;
        private DBButton cCancelButton;
    }
}
