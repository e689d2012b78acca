namespace AlbeLor.Controls
{
    partial class DBCurveSettingsListControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cContentPanel = new System.Windows.Forms.Panel();
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cDefaultCurvesNameButton = new DBButton();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cContentPanel
            // 
            this.cContentPanel.AutoScroll = true;
            this.cContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cContentPanel.Location = new System.Drawing.Point(0, 0);
            this.cContentPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cContentPanel.Name = "cContentPanel";
            this.tlpContent.SetRowSpan(this.cContentPanel, 2);
            this.cContentPanel.Size = new System.Drawing.Size(327, 618);
            this.cContentPanel.TabIndex = 0;
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 2;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContent.Controls.Add(this.cContentPanel, 0, 0);
            this.tlpContent.Controls.Add(this.cDefaultCurvesNameButton, 1, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 2;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(654, 618);
            this.tlpContent.TabIndex = 1;
            // 
            // cDefaultCurvesNameButton
            // 
            this.cDefaultCurvesNameButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cDefaultCurvesNameButton.Location = new System.Drawing.Point(475, 0);
            this.cDefaultCurvesNameButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultCurvesNameButton.Name = "cDefaultCurvesNameButton";
            this.cDefaultCurvesNameButton.Size = new System.Drawing.Size(179, 21);
            this.cDefaultCurvesNameButton.TabIndex = 1;
            this.cDefaultCurvesNameButton.Text = "UseDefaultCurvesName";
            this.cDefaultCurvesNameButton.TextTranslateCode = "UseDefaultCurvesName";
            this.cDefaultCurvesNameButton.TextTranslated = false;
            this.cDefaultCurvesNameButton.UseVisualStyleBackColor = true;
            this.cDefaultCurvesNameButton.Click += new System.EventHandler(this.cDefaultCurvesNameButton_Click);
            // 
            // DBCurveSettingsListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBCurveSettingsListControl";
            this.Size = new System.Drawing.Size(654, 618);
            this.tlpContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel cContentPanel;
        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBButton cDefaultCurvesNameButton;
    }
}
