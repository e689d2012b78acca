namespace AlbeLor.Controls
{
    partial class FormRestoreQuestion
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblQuestion;
        private DBButton btnOverride;
        private DBButton btnOverrideAll;
        private DBButton btnSkip;
        private DBButton btnSkipAll;

        #region Vyčištění prostředků

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Kód generovaný pomocí Návrháře Windows Form

        /// <summary>
        /// Vyžadovaná metoda pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblQuestion = new System.Windows.Forms.Label();
            this.btnOverride = new AlbeLor.Controls.DBButton();
            this.btnOverrideAll = new AlbeLor.Controls.DBButton();
            this.btnSkip = new AlbeLor.Controls.DBButton();
            this.btnSkipAll = new AlbeLor.Controls.DBButton();
            this.SuspendLayout();
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblQuestion.Location = new System.Drawing.Point(0, 0);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Padding = new System.Windows.Forms.Padding(10, 20, 10, 0);
            this.lblQuestion.Size = new System.Drawing.Size(67, 33);
            this.lblQuestion.TabIndex = 0;
            this.lblQuestion.Text = "question";
            this.lblQuestion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOverride
            // 
            this.btnOverride.Location = new System.Drawing.Point(260, 102);
            this.btnOverride.Name = "btnOverride";
            this.btnOverride.Size = new System.Drawing.Size(118, 23);
            this.btnOverride.TabIndex = 1;
            this.btnOverride.Text = "Override";
            this.btnOverride.TextTranslateCode = "Override";
            this.btnOverride.TextTranslated = false;
            this.btnOverride.UseVisualStyleBackColor = true;
            this.btnOverride.Click += new System.EventHandler(btnOverride_Click);
            // 
            // btnOverrideAll
            // 
            this.btnOverrideAll.Location = new System.Drawing.Point(260, 131);
            this.btnOverrideAll.Name = "btnOverrideAll";
            this.btnOverrideAll.Size = new System.Drawing.Size(118, 23);
            this.btnOverrideAll.TabIndex = 2;
            this.btnOverrideAll.Text = "OverrideAll";
            this.btnOverrideAll.TextTranslateCode = "OverrideAll";
            this.btnOverrideAll.TextTranslated = false;
            this.btnOverrideAll.UseVisualStyleBackColor = true;
            this.btnOverrideAll.Click += new System.EventHandler(btnOverrideAll_Click);            
            // 
            // btnSkip
            // 
            this.btnSkip.Location = new System.Drawing.Point(384, 102);
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(118, 23);
            this.btnSkip.TabIndex = 3;
            this.btnSkip.Text = "Skip";
            this.btnSkip.TextTranslateCode = "Skip";
            this.btnSkip.TextTranslated = false;
            this.btnSkip.UseVisualStyleBackColor = true;
            this.btnSkip.Click += new System.EventHandler(btnSkip_Click);
            // 
            // btnSkipAll
            // 
            this.btnSkipAll.Location = new System.Drawing.Point(384, 131);
            this.btnSkipAll.Name = "btnSkipAll";
            this.btnSkipAll.Size = new System.Drawing.Size(118, 23);
            this.btnSkipAll.TabIndex = 4;
            this.btnSkipAll.Text = "SkipAll";
            this.btnSkipAll.TextTranslateCode = "SkipAll";
            this.btnSkipAll.TextTranslated = false;
            this.btnSkipAll.UseVisualStyleBackColor = true;
            this.btnSkipAll.Click += new System.EventHandler(btnSkipAll_Click);

            // 
            // FormRestoreQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 159);
            this.Controls.Add(this.btnSkipAll);
            this.Controls.Add(this.btnSkip);
            this.Controls.Add(this.btnOverrideAll);
            this.Controls.Add(this.btnOverride);
            this.Controls.Add(this.lblQuestion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormRestoreQuestion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormRestoreQuestion";
            this.Load += new System.EventHandler(this.FormRestoreQuestion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
