namespace AlbeLor.Controls
{
    partial class DBPractidsesExplorerControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cContentPanel = new System.Windows.Forms.Panel();
            this.cRedrawTimer = new System.Windows.Forms.Timer(this.components);
            this.cAgeGroupsPanel = new System.Windows.Forms.Panel();
            this.cAgeGroup3Radio = new AlbeLor.Controls.DBCheckBox();
            this.cAgeGroup2Radio = new AlbeLor.Controls.DBCheckBox();
            this.cAgeGroup1Radio = new AlbeLor.Controls.DBCheckBox();
            this.cAgeGroupsLabel = new AlbeLor.Controls.DBLabel();
            this.mfbFileBrowser = new AlbeLor.Controls.DBModuleFileBrowser2HControl();
            this.tlpContent.SuspendLayout();
            this.cAgeGroupsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 5;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpContent.Controls.Add(this.mfbFileBrowser, 1, 1);
            this.tlpContent.Controls.Add(this.cContentPanel, 1, 3);
            this.tlpContent.Controls.Add(this.cAgeGroupsPanel, 3, 1);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 5;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(833, 368);
            this.tlpContent.TabIndex = 0;
            // 
            // cContentPanel
            // 
            this.cContentPanel.AutoScroll = true;
            this.cContentPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tlpContent.SetColumnSpan(this.cContentPanel, 3);
            this.cContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cContentPanel.Location = new System.Drawing.Point(5, 51);
            this.cContentPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cContentPanel.Name = "cContentPanel";
            this.cContentPanel.Size = new System.Drawing.Size(822, 312);
            this.cContentPanel.TabIndex = 4;
            // 
            // cRedrawTimer
            // 
            this.cRedrawTimer.Interval = 1;
            this.cRedrawTimer.Tick += new System.EventHandler(this.cRedrawTimer_Tick);
            // 
            // cAgeGroupsPanel
            // 
            this.cAgeGroupsPanel.Controls.Add(this.cAgeGroup3Radio);
            this.cAgeGroupsPanel.Controls.Add(this.cAgeGroup2Radio);
            this.cAgeGroupsPanel.Controls.Add(this.cAgeGroup1Radio);
            this.cAgeGroupsPanel.Controls.Add(this.cAgeGroupsLabel);
            this.cAgeGroupsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cAgeGroupsPanel.Location = new System.Drawing.Point(532, 5);
            this.cAgeGroupsPanel.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cAgeGroupsPanel.Name = "cAgeGroupsPanel";
            this.cAgeGroupsPanel.Size = new System.Drawing.Size(295, 41);
            this.cAgeGroupsPanel.TabIndex = 2;
            this.cAgeGroupsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.cAgeGroupsPanel_Paint);
            // 
            // cAgeGroup3Radio
            // 
            this.cAgeGroup3Radio.AutoSize = true;
            this.cAgeGroup3Radio.Location = new System.Drawing.Point(164, 24);
            this.cAgeGroup3Radio.Name = "cAgeGroup3Radio";
            this.cAgeGroup3Radio.Size = new System.Drawing.Size(89, 17);
            this.cAgeGroup3Radio.TabIndex = 3;
            this.cAgeGroup3Radio.TabStop = true;
            this.cAgeGroup3Radio.Tag = "3";
            this.cAgeGroup3Radio.Text = "U16AndOlder";
            this.cAgeGroup3Radio.TextTranslateCode = "U16AndOlder";
            this.cAgeGroup3Radio.UseVisualStyleBackColor = true;
            this.cAgeGroup3Radio.CheckedChanged += new System.EventHandler(this.AgeGroupRadio_CheckedChanged);
            // 
            // cAgeGroup2Radio
            // 
            this.cAgeGroup2Radio.AutoSize = true;
            this.cAgeGroup2Radio.Location = new System.Drawing.Point(84, 24);
            this.cAgeGroup2Radio.Name = "cAgeGroup2Radio";
            this.cAgeGroup2Radio.Size = new System.Drawing.Size(65, 17);
            this.cAgeGroup2Radio.TabIndex = 2;
            this.cAgeGroup2Radio.TabStop = true;
            this.cAgeGroup2Radio.Tag = "2";
            this.cAgeGroup2Radio.Text = "U15Max";
            this.cAgeGroup2Radio.TextTranslateCode = "U15Max";
            this.cAgeGroup2Radio.UseVisualStyleBackColor = true;
            this.cAgeGroup2Radio.CheckedChanged += new System.EventHandler(this.AgeGroupRadio_CheckedChanged);
            // 
            // cAgeGroup1Radio
            // 
            this.cAgeGroup1Radio.AutoSize = true;
            this.cAgeGroup1Radio.Location = new System.Drawing.Point(3, 24);
            this.cAgeGroup1Radio.Name = "cAgeGroup1Radio";
            this.cAgeGroup1Radio.Size = new System.Drawing.Size(65, 17);
            this.cAgeGroup1Radio.TabIndex = 1;
            this.cAgeGroup1Radio.TabStop = true;
            this.cAgeGroup1Radio.Tag = "1";
            this.cAgeGroup1Radio.Text = "U10Max";
            this.cAgeGroup1Radio.TextTranslateCode = "U10Max";
            this.cAgeGroup1Radio.UseVisualStyleBackColor = true;
            this.cAgeGroup1Radio.CheckedChanged += new System.EventHandler(this.AgeGroupRadio_CheckedChanged);
            // 
            // cAgeGroupsLabel
            // 
            this.cAgeGroupsLabel.AutoSize = true;
            this.cAgeGroupsLabel.Location = new System.Drawing.Point(0, 3);
            this.cAgeGroupsLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cAgeGroupsLabel.Name = "cAgeGroupsLabel";
            this.cAgeGroupsLabel.Size = new System.Drawing.Size(60, 13);
            this.cAgeGroupsLabel.TabIndex = 0;
            this.cAgeGroupsLabel.Text = "AgeGroups";
            this.cAgeGroupsLabel.TextTranslateCode = "AgeGroups";
            // 
            // mfbFileBrowser
            // 
            this.tlpContent.SetColumnSpan(this.mfbFileBrowser, 2);
            this.mfbFileBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mfbFileBrowser.IsBottomLevelFile = false;
            this.mfbFileBrowser.Location = new System.Drawing.Point(5, 5);
            this.mfbFileBrowser.Margin = new System.Windows.Forms.Padding(0);
            this.mfbFileBrowser.Name = "mfbFileBrowser";
            this.mfbFileBrowser.Size = new System.Drawing.Size(522, 41);
            this.mfbFileBrowser.StartFillIndex = 0;
            this.mfbFileBrowser.TabIndex = 0;
            this.mfbFileBrowser.TextTranslateCodeDrop1 = "Category";
            this.mfbFileBrowser.TextTranslateCodeDrop2 = "SubCategory";
            // 
            // DBPractidsesExplorerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBPractidsesExplorerControl";
            this.Size = new System.Drawing.Size(833, 368);
            this.Load += new System.EventHandler(this.DBModuleExplorerControl_Load);
            this.tlpContent.ResumeLayout(false);
            this.cAgeGroupsPanel.ResumeLayout(false);
            this.cAgeGroupsPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBModuleFileBrowser2HControl mfbFileBrowser;
        private System.Windows.Forms.Panel cContentPanel;
        private System.Windows.Forms.Timer cRedrawTimer;
        private System.Windows.Forms.Panel cAgeGroupsPanel;
        private DBCheckBox cAgeGroup2Radio;
        private DBCheckBox cAgeGroup1Radio;
        private DBLabel cAgeGroupsLabel;
        private DBCheckBox cAgeGroup3Radio;

    }
}
