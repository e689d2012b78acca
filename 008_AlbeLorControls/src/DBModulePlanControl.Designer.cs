namespace AlbeLor.Controls
{
    partial class DBModulePlanControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.pnlItemsContent = new System.Windows.Forms.Panel();
            this.tlpItemsContent = new System.Windows.Forms.TableLayoutPanel();
            this.cTextBlockPanel = new System.Windows.Forms.Panel();
            this.cPictureItemsPanel = new System.Windows.Forms.Panel();
            this.ucFileBrowser = new AlbeLor.Controls.DBModuleFileBrowser2Control();
            this.tlpPlanData = new System.Windows.Forms.TableLayoutPanel();
            this.cNote = new AlbeLor.Controls.DBTextBox();
            this.cNoteLabel = new AlbeLor.Controls.DBLabel();
            this.cDateLabel = new AlbeLor.Controls.DBLabel();
            this.cDate = new AlbeLor.Controls.DBTextBox();
            this.cOverallTimeLabel = new AlbeLor.Controls.DBLabel();
            this.cOverallTime = new AlbeLor.Controls.DBTextBox();
            this.cPlanHeaderButton = new AlbeLor.Controls.DBButton();
            this.cAddTextBlockButton = new AlbeLor.Controls.DBButton();
            this.cLoadButton = new AlbeLor.Controls.DBButton();
            this.tlpContent.SuspendLayout();
            this.pnlItemsContent.SuspendLayout();
            this.tlpItemsContent.SuspendLayout();
            this.tlpPlanData.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.BackColor = System.Drawing.SystemColors.Control;
            this.tlpContent.ColumnCount = 2;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 282F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.pnlItemsContent, 0, 2);
            this.tlpContent.Controls.Add(this.ucFileBrowser, 0, 0);
            this.tlpContent.Controls.Add(this.tlpPlanData, 1, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 3;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(696, 502);
            this.tlpContent.TabIndex = 0;
            // 
            // pnlItemsContent
            // 
            this.pnlItemsContent.AutoScroll = true;
            this.pnlItemsContent.BackColor = System.Drawing.SystemColors.Control;
            this.tlpContent.SetColumnSpan(this.pnlItemsContent, 2);
            this.pnlItemsContent.Controls.Add(this.tlpItemsContent);
            this.pnlItemsContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItemsContent.Location = new System.Drawing.Point(0, 90);
            this.pnlItemsContent.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItemsContent.Name = "pnlItemsContent";
            this.pnlItemsContent.Size = new System.Drawing.Size(696, 412);
            this.pnlItemsContent.TabIndex = 0;
            // 
            // tlpItemsContent
            // 
            this.tlpItemsContent.ColumnCount = 1;
            this.tlpItemsContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpItemsContent.Controls.Add(this.cTextBlockPanel, 0, 0);
            this.tlpItemsContent.Controls.Add(this.cPictureItemsPanel, 0, 1);
            this.tlpItemsContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpItemsContent.Location = new System.Drawing.Point(0, 0);
            this.tlpItemsContent.Name = "tlpItemsContent";
            this.tlpItemsContent.RowCount = 2;
            this.tlpItemsContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpItemsContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpItemsContent.Size = new System.Drawing.Size(696, 412);
            this.tlpItemsContent.TabIndex = 0;
            // 
            // cTextBlockPanel
            // 
            this.cTextBlockPanel.AutoScroll = true;
            this.cTextBlockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTextBlockPanel.Location = new System.Drawing.Point(0, 0);
            this.cTextBlockPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cTextBlockPanel.Name = "cTextBlockPanel";
            this.cTextBlockPanel.Size = new System.Drawing.Size(696, 100);
            this.cTextBlockPanel.TabIndex = 0;
            // 
            // cPictureItemsPanel
            // 
            this.cPictureItemsPanel.AutoScroll = true;
            this.cPictureItemsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPictureItemsPanel.Location = new System.Drawing.Point(0, 100);
            this.cPictureItemsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cPictureItemsPanel.Name = "cPictureItemsPanel";
            this.cPictureItemsPanel.Size = new System.Drawing.Size(696, 312);
            this.cPictureItemsPanel.TabIndex = 1;
            // 
            // ucFileBrowser
            // 
            this.ucFileBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFileBrowser.Location = new System.Drawing.Point(5, 0);
            this.ucFileBrowser.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ucFileBrowser.Name = "ucFileBrowser";
            this.ucFileBrowser.Size = new System.Drawing.Size(277, 85);
            this.ucFileBrowser.StartFillIndex = 0;
            this.ucFileBrowser.TabIndex = 3;
            this.ucFileBrowser.TextTranslateCodeDrop1 = "Category";
            this.ucFileBrowser.TextTranslateCodeDrop2 = "Name";
            // 
            // tlpPlanData
            // 
            this.tlpPlanData.ColumnCount = 3;
            this.tlpPlanData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tlpPlanData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPlanData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPlanData.Controls.Add(this.cNote, 1, 1);
            this.tlpPlanData.Controls.Add(this.cNoteLabel, 1, 0);
            this.tlpPlanData.Controls.Add(this.cDateLabel, 0, 0);
            this.tlpPlanData.Controls.Add(this.cDate, 0, 1);
            this.tlpPlanData.Controls.Add(this.cOverallTimeLabel, 0, 2);
            this.tlpPlanData.Controls.Add(this.cOverallTime, 0, 3);
            this.tlpPlanData.Controls.Add(this.cPlanHeaderButton, 2, 1);
            this.tlpPlanData.Controls.Add(this.cAddTextBlockButton, 2, 3);
            this.tlpPlanData.Controls.Add(this.cLoadButton, 2, 2);
            this.tlpPlanData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPlanData.Location = new System.Drawing.Point(282, 0);
            this.tlpPlanData.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPlanData.Name = "tlpPlanData";
            this.tlpPlanData.RowCount = 5;
            this.tlpPlanData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPlanData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPlanData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPlanData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPlanData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPlanData.Size = new System.Drawing.Size(414, 85);
            this.tlpPlanData.TabIndex = 4;
            // 
            // cNote
            // 
            this.cNote.Changed = false;
            this.cNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cNote.Location = new System.Drawing.Point(78, 20);
            this.cNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cNote.Multiline = true;
            this.cNote.Name = "cNote";
            this.tlpPlanData.SetRowSpan(this.cNote, 3);
            this.cNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cNote.Size = new System.Drawing.Size(233, 60);
            this.cNote.TabIndex = 11;
            this.cNote.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // cNoteLabel
            // 
            this.cNoteLabel.AutoSize = true;
            this.cNoteLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cNoteLabel.Location = new System.Drawing.Point(78, 3);
            this.cNoteLabel.Margin = new System.Windows.Forms.Padding(3);
            this.cNoteLabel.Name = "cNoteLabel";
            this.cNoteLabel.Size = new System.Drawing.Size(233, 13);
            this.cNoteLabel.TabIndex = 9;
            this.cNoteLabel.Text = "Note";
            this.cNoteLabel.TextTranslateCode = "Note";
            // 
            // cDateLabel
            // 
            this.cDateLabel.AutoSize = true;
            this.cDateLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cDateLabel.Location = new System.Drawing.Point(3, 3);
            this.cDateLabel.Margin = new System.Windows.Forms.Padding(3);
            this.cDateLabel.Name = "cDateLabel";
            this.cDateLabel.Size = new System.Drawing.Size(69, 13);
            this.cDateLabel.TabIndex = 0;
            this.cDateLabel.Text = "Date";
            this.cDateLabel.TextTranslateCode = "Date";
            // 
            // cDate
            // 
            this.cDate.Changed = false;
            this.cDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDate.Location = new System.Drawing.Point(5, 20);
            this.cDate.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.cDate.Name = "cDate";
            this.cDate.Size = new System.Drawing.Size(67, 20);
            this.cDate.TabIndex = 6;
            this.cDate.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // cOverallTimeLabel
            // 
            this.cOverallTimeLabel.AutoSize = true;
            this.cOverallTimeLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cOverallTimeLabel.Location = new System.Drawing.Point(3, 43);
            this.cOverallTimeLabel.Margin = new System.Windows.Forms.Padding(3);
            this.cOverallTimeLabel.Name = "cOverallTimeLabel";
            this.cOverallTimeLabel.Size = new System.Drawing.Size(69, 13);
            this.cOverallTimeLabel.TabIndex = 7;
            this.cOverallTimeLabel.Text = "OverallTime";
            this.cOverallTimeLabel.TextTranslateCode = "OverallTime";
            // 
            // cOverallTime
            // 
            this.cOverallTime.Changed = false;
            this.cOverallTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOverallTime.Location = new System.Drawing.Point(5, 60);
            this.cOverallTime.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.cOverallTime.Name = "cOverallTime";
            this.cOverallTime.Size = new System.Drawing.Size(67, 20);
            this.cOverallTime.TabIndex = 8;
            this.cOverallTime.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // cPlanHeaderButton
            // 
            this.cPlanHeaderButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPlanHeaderButton.Enabled = false;
            this.cPlanHeaderButton.Location = new System.Drawing.Point(319, 20);
            this.cPlanHeaderButton.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.cPlanHeaderButton.Name = "cPlanHeaderButton";
            this.cPlanHeaderButton.Size = new System.Drawing.Size(92, 20);
            this.cPlanHeaderButton.TabIndex = 17;
            this.cPlanHeaderButton.Text = "PlanHeader";
            this.cPlanHeaderButton.TextTranslateCode = "PlanHeader";
            this.cPlanHeaderButton.TextTranslated = false;
            this.cPlanHeaderButton.UseVisualStyleBackColor = true;
            this.cPlanHeaderButton.Click += new System.EventHandler(this.cPlanHeaderButton_Click);
            // 
            // cAddTextBlockButton
            // 
            this.cAddTextBlockButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.cAddTextBlockButton.Enabled = false;
            this.cAddTextBlockButton.Location = new System.Drawing.Point(319, 60);
            this.cAddTextBlockButton.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.cAddTextBlockButton.Name = "cAddTextBlockButton";
            this.cAddTextBlockButton.Size = new System.Drawing.Size(92, 20);
            this.cAddTextBlockButton.TabIndex = 18;
            this.cAddTextBlockButton.Text = "AddTextBlock";
            this.cAddTextBlockButton.TextTranslateCode = "AddTextBlock";
            this.cAddTextBlockButton.TextTranslated = false;
            this.cAddTextBlockButton.UseVisualStyleBackColor = true;
            this.cAddTextBlockButton.Click += new System.EventHandler(this.cAddTextBlock_Click);
            // 
            // cLoadButton
            // 
            this.cLoadButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLoadButton.Enabled = false;
            this.cLoadButton.Location = new System.Drawing.Point(319, 40);
            this.cLoadButton.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.cLoadButton.Name = "cLoadButton";
            this.cLoadButton.Size = new System.Drawing.Size(92, 20);
            this.cLoadButton.TabIndex = 19;
            this.cLoadButton.Text = "EnergyUsage";
            this.cLoadButton.TextTranslateCode = "EnergyUsage";
            this.cLoadButton.TextTranslated = false;
            this.cLoadButton.UseVisualStyleBackColor = true;
            this.cLoadButton.Click += new System.EventHandler(this.cLoadButton_Click);
            // 
            // DBModulePlanControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBModulePlanControl";
            this.Size = new System.Drawing.Size(696, 502);
            this.Load += new System.EventHandler(this.DBModulePlanControl_Load);
            this.Resize += new System.EventHandler(this.DBModulePlanControl_Resize);
            this.tlpContent.ResumeLayout(false);
            this.pnlItemsContent.ResumeLayout(false);
            this.tlpItemsContent.ResumeLayout(false);
            this.tlpPlanData.ResumeLayout(false);
            this.tlpPlanData.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.Panel pnlItemsContent;
        private DBModuleFileBrowser2Control ucFileBrowser;
        private System.Windows.Forms.TableLayoutPanel tlpPlanData;
        private DBLabel cDateLabel;
        private DBTextBox cDate;
        private DBLabel cOverallTimeLabel;
        private DBLabel cNoteLabel;
        private DBTextBox cNote;
        private DBTextBox cOverallTime;
        private DBButton cPlanHeaderButton;
        private DBButton cAddTextBlockButton;
        private System.Windows.Forms.TableLayoutPanel tlpItemsContent;
        private System.Windows.Forms.Panel cTextBlockPanel;
        private System.Windows.Forms.Panel cPictureItemsPanel;
        private DBButton cLoadButton;
    }
}
