namespace AlbeLor.Controls
{
    partial class DBModulePlanDepositoryControl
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.pnlItemsContent = new System.Windows.Forms.Panel();
            this.tlpItemsContent = new System.Windows.Forms.TableLayoutPanel();
            this.cTextBlockPanel = new System.Windows.Forms.Panel();
            this.cPictureItemsPanel = new System.Windows.Forms.Panel();
            this.ucFileBrowser = new AlbeLor.Controls.DBModuleFileBrowser2Control();
            this.tlpPlanData = new System.Windows.Forms.TableLayoutPanel();
            this.cNoteLabel = new AlbeLor.Controls.DBLabel();
            this.cDateLabel = new AlbeLor.Controls.DBLabel();
            this.cOverallTimeLabel = new AlbeLor.Controls.DBLabel();
            this.cOverallTime = new AlbeLor.Controls.DBTextBox();
            this.cPlanHeaderButton = new AlbeLor.Controls.DBButton();
            this.cEvaluationLabel = new AlbeLor.Controls.DBLabel();
            this.cEvaluation = new AlbeLor.Controls.DBTextBox();
            this.cDate = new AlbeLor.Controls.DBTextBox();
            this.cNote = new AlbeLor.Controls.DBTextBox();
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
            this.tlpContent.Size = new System.Drawing.Size(765, 437);
            this.tlpContent.TabIndex = 1;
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
            this.pnlItemsContent.Size = new System.Drawing.Size(765, 347);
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
            this.tlpItemsContent.Size = new System.Drawing.Size(765, 347);
            this.tlpItemsContent.TabIndex = 0;
            // 
            // cTextBlockPanel
            // 
            this.cTextBlockPanel.AutoScroll = true;
            this.cTextBlockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTextBlockPanel.Location = new System.Drawing.Point(0, 0);
            this.cTextBlockPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cTextBlockPanel.Name = "cTextBlockPanel";
            this.cTextBlockPanel.Size = new System.Drawing.Size(765, 100);
            this.cTextBlockPanel.TabIndex = 0;
            // 
            // cPictureItemsPanel
            // 
            this.cPictureItemsPanel.AutoScroll = true;
            this.cPictureItemsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPictureItemsPanel.Location = new System.Drawing.Point(0, 100);
            this.cPictureItemsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cPictureItemsPanel.Name = "cPictureItemsPanel";
            this.cPictureItemsPanel.Size = new System.Drawing.Size(765, 247);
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
            this.ucFileBrowser.TextTranslateCodeDrop1 = "Team";
            this.ucFileBrowser.TextTranslateCodeDrop2 = "NumberTU";
            // 
            // tlpPlanData
            // 
            this.tlpPlanData.ColumnCount = 4;
            this.tlpPlanData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tlpPlanData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPlanData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPlanData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPlanData.Controls.Add(this.cNoteLabel, 1, 0);
            this.tlpPlanData.Controls.Add(this.cDateLabel, 0, 0);
            this.tlpPlanData.Controls.Add(this.cOverallTimeLabel, 0, 2);
            this.tlpPlanData.Controls.Add(this.cOverallTime, 0, 3);
            this.tlpPlanData.Controls.Add(this.cPlanHeaderButton, 3, 1);
            this.tlpPlanData.Controls.Add(this.cEvaluationLabel, 2, 0);
            this.tlpPlanData.Controls.Add(this.cEvaluation, 2, 1);
            this.tlpPlanData.Controls.Add(this.cDate, 0, 1);
            this.tlpPlanData.Controls.Add(this.cNote, 1, 1);
            this.tlpPlanData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPlanData.Location = new System.Drawing.Point(282, 0);
            this.tlpPlanData.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPlanData.Name = "tlpPlanData";
            this.tlpPlanData.RowCount = 5;
            this.tlpPlanData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPlanData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPlanData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPlanData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPlanData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPlanData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPlanData.Size = new System.Drawing.Size(483, 85);
            this.tlpPlanData.TabIndex = 4;
            // 
            // cNoteLabel
            // 
            this.cNoteLabel.AutoSize = true;
            this.cNoteLabel.Location = new System.Drawing.Point(78, 3);
            this.cNoteLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cNoteLabel.Name = "cNoteLabel";
            this.cNoteLabel.Size = new System.Drawing.Size(30, 13);
            this.cNoteLabel.TabIndex = 9;
            this.cNoteLabel.Text = "Note";
            this.cNoteLabel.TextTranslateCode = "Note";
            // 
            // cDateLabel
            // 
            this.cDateLabel.AutoSize = true;
            this.cDateLabel.Location = new System.Drawing.Point(3, 3);
            this.cDateLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cDateLabel.Name = "cDateLabel";
            this.cDateLabel.Size = new System.Drawing.Size(30, 13);
            this.cDateLabel.TabIndex = 0;
            this.cDateLabel.Text = "Date";
            this.cDateLabel.TextTranslateCode = "Date";
            // 
            // cOverallTimeLabel
            // 
            this.cOverallTimeLabel.AutoSize = true;
            this.cOverallTimeLabel.Location = new System.Drawing.Point(3, 43);
            this.cOverallTimeLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cOverallTimeLabel.Name = "cOverallTimeLabel";
            this.cOverallTimeLabel.Size = new System.Drawing.Size(63, 13);
            this.cOverallTimeLabel.TabIndex = 7;
            this.cOverallTimeLabel.Text = "OverallTime";
            this.cOverallTimeLabel.TextTranslateCode = "OverallTime";
            // 
            // cOverallTime
            // 
            this.cOverallTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cOverallTime.Changed = false;
            this.cOverallTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.cOverallTime.Location = new System.Drawing.Point(5, 60);
            this.cOverallTime.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.cOverallTime.Name = "cOverallTime";
            this.cOverallTime.ReadOnly = true;
            this.cOverallTime.Size = new System.Drawing.Size(67, 20);
            this.cOverallTime.TabIndex = 8;
            // 
            // cPlanHeaderButton
            // 
            this.cPlanHeaderButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPlanHeaderButton.Location = new System.Drawing.Point(388, 20);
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
            // cEvaluationLabel
            // 
            this.cEvaluationLabel.AutoSize = true;
            this.cEvaluationLabel.Location = new System.Drawing.Point(232, 3);
            this.cEvaluationLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cEvaluationLabel.Name = "cEvaluationLabel";
            this.cEvaluationLabel.Size = new System.Drawing.Size(57, 13);
            this.cEvaluationLabel.TabIndex = 20;
            this.cEvaluationLabel.Text = "Evaluation";
            this.cEvaluationLabel.TextTranslateCode = "Evaluation";
            // 
            // cEvaluation
            // 
            this.cEvaluation.Changed = false;
            this.cEvaluation.Dock = System.Windows.Forms.DockStyle.Top;
            this.cEvaluation.Location = new System.Drawing.Point(232, 20);
            this.cEvaluation.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cEvaluation.Multiline = true;
            this.cEvaluation.Name = "cEvaluation";
            this.tlpPlanData.SetRowSpan(this.cEvaluation, 3);
            this.cEvaluation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cEvaluation.Size = new System.Drawing.Size(148, 60);
            this.cEvaluation.TabIndex = 21;
            // 
            // cDate
            // 
            this.cDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cDate.Changed = false;
            this.cDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.cDate.Location = new System.Drawing.Point(5, 20);
            this.cDate.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.cDate.Name = "cDate";
            this.cDate.ReadOnly = true;
            this.cDate.Size = new System.Drawing.Size(67, 20);
            this.cDate.TabIndex = 6;
            // 
            // cNote
            // 
            this.cNote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cNote.Changed = false;
            this.cNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.cNote.Location = new System.Drawing.Point(78, 20);
            this.cNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cNote.Multiline = true;
            this.cNote.Name = "cNote";
            this.cNote.ReadOnly = true;
            this.tlpPlanData.SetRowSpan(this.cNote, 3);
            this.cNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cNote.Size = new System.Drawing.Size(148, 60);
            this.cNote.TabIndex = 11;
            // 
            // DBModulePlanDepositoryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBModulePlanDepositoryControl";
            this.Size = new System.Drawing.Size(765, 437);
            this.Resize += new System.EventHandler(this.DBModulePlanDepositoryControl_Resize);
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
        private System.Windows.Forms.TableLayoutPanel tlpItemsContent;
        private System.Windows.Forms.Panel cTextBlockPanel;
        private System.Windows.Forms.Panel cPictureItemsPanel;
        private DBModuleFileBrowser2Control ucFileBrowser;
        private System.Windows.Forms.TableLayoutPanel tlpPlanData;
        private DBTextBox cNote;
        private DBLabel cNoteLabel;
        private DBLabel cDateLabel;
        private DBTextBox cDate;
        private DBLabel cOverallTimeLabel;
        private DBTextBox cOverallTime;
        private DBButton cPlanHeaderButton;
        private DBLabel cEvaluationLabel;
        private DBTextBox cEvaluation;
    }
}
