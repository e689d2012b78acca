namespace AlbeLor.Controls
{
    partial class FormOnlineUpdateDialog
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.Label cOnlineUpdateQuestion;
        private System.Windows.Forms.Panel cWorldWideButtonPanel;
        private DBButton cNoButton;
        private DBButton cWorldWideYesButton;
        private System.Windows.Forms.Panel cUSAButtonPanel;
        private DBButton cNo2Button;
        private DBButton cWorldWideYes2Button;
        private DBButton cUSAYesButton;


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
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cOnlineUpdateQuestion = new System.Windows.Forms.Label();
            this.cWorldWideButtonPanel = new System.Windows.Forms.Panel();
            this.cUSAButtonPanel = new System.Windows.Forms.Panel();
            this.cNoButton = new AlbeLor.Controls.DBButton();
            this.cWorldWideYesButton = new AlbeLor.Controls.DBButton();
            this.cNo2Button = new AlbeLor.Controls.DBButton();
            this.cUSAYesButton = new AlbeLor.Controls.DBButton();
            this.cWorldWideYes2Button = new AlbeLor.Controls.DBButton();
            this.tlpContent.SuspendLayout();
            this.cWorldWideButtonPanel.SuspendLayout();
            this.cUSAButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 1;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cOnlineUpdateQuestion, 0, 0);
            this.tlpContent.Controls.Add(this.cWorldWideButtonPanel, 0, 2);
            this.tlpContent.Controls.Add(this.cUSAButtonPanel, 0, 3);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 5;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(461, 171);
            this.tlpContent.TabIndex = 0;
            // 
            // cOnlineUpdateQuestion
            // 
            this.cOnlineUpdateQuestion.AutoSize = true;
            this.cOnlineUpdateQuestion.Location = new System.Drawing.Point(10, 10);
            this.cOnlineUpdateQuestion.Margin = new System.Windows.Forms.Padding(10, 10, 3, 0);
            this.cOnlineUpdateQuestion.Name = "cOnlineUpdateQuestion";
            this.cOnlineUpdateQuestion.Size = new System.Drawing.Size(49, 13);
            this.cOnlineUpdateQuestion.TabIndex = 0;
            this.cOnlineUpdateQuestion.Text = "Question";
            // 
            // cWorldWideButtonPanel
            // 
            this.cWorldWideButtonPanel.Controls.Add(this.cNoButton);
            this.cWorldWideButtonPanel.Controls.Add(this.cWorldWideYesButton);
            this.cWorldWideButtonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cWorldWideButtonPanel.Location = new System.Drawing.Point(0, 124);
            this.cWorldWideButtonPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cWorldWideButtonPanel.Name = "cWorldWideButtonPanel";
            this.cWorldWideButtonPanel.Size = new System.Drawing.Size(461, 21);
            this.cWorldWideButtonPanel.TabIndex = 1;
            // 
            // cUSAButtonPanel
            // 
            this.cUSAButtonPanel.Controls.Add(this.cNo2Button);
            this.cUSAButtonPanel.Controls.Add(this.cUSAYesButton);
            this.cUSAButtonPanel.Controls.Add(this.cWorldWideYes2Button);
            this.cUSAButtonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cUSAButtonPanel.Location = new System.Drawing.Point(0, 145);
            this.cUSAButtonPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cUSAButtonPanel.Name = "cUSAButtonPanel";
            this.cUSAButtonPanel.Size = new System.Drawing.Size(461, 21);
            this.cUSAButtonPanel.TabIndex = 1;
            // 
            // cNoButton
            // 
            this.cNoButton.Location = new System.Drawing.Point(382, 0);
            this.cNoButton.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.cNoButton.Name = "cNoButton";
            this.cNoButton.Size = new System.Drawing.Size(75, 21);
            this.cNoButton.TabIndex = 0;
            this.cNoButton.Text = "No";
            this.cNoButton.TextTranslateCode = "No";
            this.cNoButton.TextTranslated = false;
            this.cNoButton.UseVisualStyleBackColor = true;
            this.cNoButton.Click += new System.EventHandler(this.cNoButton_Click);
            // 
            // cWorldWideYesButton
            // 
            this.cWorldWideYesButton.Location = new System.Drawing.Point(304, 0);
            this.cWorldWideYesButton.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.cWorldWideYesButton.Name = "cWorldWideYesButton";
            this.cWorldWideYesButton.Size = new System.Drawing.Size(75, 21);
            this.cWorldWideYesButton.TabIndex = 0;
            this.cWorldWideYesButton.Text = "Yes";
            this.cWorldWideYesButton.TextTranslateCode = "Yes";
            this.cWorldWideYesButton.TextTranslated = false;
            this.cWorldWideYesButton.UseVisualStyleBackColor = true;
            this.cWorldWideYesButton.Click += new System.EventHandler(this.cWorldWideYesButton_Click);
            // 
            // cNo2Button
            // 
            this.cNo2Button.Location = new System.Drawing.Point(382, 0);
            this.cNo2Button.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.cNo2Button.Name = "cNo2Button";
            this.cNo2Button.Size = new System.Drawing.Size(75, 21);
            this.cNo2Button.TabIndex = 0;
            this.cNo2Button.Text = "No";
            this.cNo2Button.TextTranslateCode = "No";
            this.cNo2Button.TextTranslated = false;
            this.cNo2Button.UseVisualStyleBackColor = true;
            this.cNo2Button.Click += new System.EventHandler(this.cNoButton_Click);
            // 
            // cUSAYesButton
            // 
            this.cUSAYesButton.Location = new System.Drawing.Point(229, 0);
            this.cUSAYesButton.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.cUSAYesButton.Name = "cUSAYesButton";
            this.cUSAYesButton.Size = new System.Drawing.Size(150, 21);
            this.cUSAYesButton.TabIndex = 0;
            this.cUSAYesButton.Text = "YesUSACad";
            this.cUSAYesButton.TextTranslateCode = "YesUSACad";
            this.cUSAYesButton.TextTranslated = false;
            this.cUSAYesButton.UseVisualStyleBackColor = true;
            this.cUSAYesButton.Click += new System.EventHandler(this.cUSAYesButton_Click);
            // 
            // cWorldWideYes2Button
            // 
            this.cWorldWideYes2Button.Location = new System.Drawing.Point(76, 0);
            this.cWorldWideYes2Button.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.cWorldWideYes2Button.Name = "cWorldWideYes2Button";
            this.cWorldWideYes2Button.Size = new System.Drawing.Size(150, 21);
            this.cWorldWideYes2Button.TabIndex = 0;
            this.cWorldWideYes2Button.Text = "YesEuropeWorldWide";
            this.cWorldWideYes2Button.TextTranslateCode = "YesEuropeWorldWide";
            this.cWorldWideYes2Button.TextTranslated = false;
            this.cWorldWideYes2Button.UseVisualStyleBackColor = true;
            this.cWorldWideYes2Button.Click += new System.EventHandler(this.cWorldWideYesButton_Click);
            // 
            // FormOnlineUpdateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 171);
            this.Controls.Add(this.tlpContent);
            this.Name = "FormOnlineUpdateDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormOnlineUpdateDialog";
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.cWorldWideButtonPanel.ResumeLayout(false);
            this.cUSAButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
