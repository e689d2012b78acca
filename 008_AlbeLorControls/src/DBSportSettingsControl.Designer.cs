namespace AlbeLor.Controls
{
    partial class DBSportSettingsControl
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cTabsContent = new System.Windows.Forms.TabControl();
            this.cPlaygroundsPage = new System.Windows.Forms.TabPage();
            this.playgroundsSettingsControl = new AlbeLor.Controls.PlaygroundsSettingsControl();
            this.cCurvesPage = new System.Windows.Forms.TabPage();
            this.cCurvesSettings = new AlbeLor.Controls.DBCurveSettingsListControl();
            this.cPlayersPage = new System.Windows.Forms.TabPage();
            this.cPlayersSettings = new AlbeLor.Controls.DBShapesSettingsControl();
            this.cSymbolsPage = new System.Windows.Forms.TabPage();
            this.cSymbolsSettings = new AlbeLor.Controls.DBShapesSettingsControl();
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cChosenSportLabel = new AlbeLor.Controls.DBLabel();
            this.cChosenSport = new AlbeLor.Controls.DBComboBox();
            this.cTabsContent.SuspendLayout();
            this.cPlaygroundsPage.SuspendLayout();
            this.cCurvesPage.SuspendLayout();
            this.cPlayersPage.SuspendLayout();
            this.cSymbolsPage.SuspendLayout();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cTabsContent
            // 
            this.tlpContent.SetColumnSpan(this.cTabsContent, 2);
            this.cTabsContent.Controls.Add(this.cPlaygroundsPage);
            this.cTabsContent.Controls.Add(this.cCurvesPage);
            this.cTabsContent.Controls.Add(this.cPlayersPage);
            this.cTabsContent.Controls.Add(this.cSymbolsPage);
            this.cTabsContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTabsContent.Location = new System.Drawing.Point(3, 33);
            this.cTabsContent.Name = "cTabsContent";
            this.cTabsContent.SelectedIndex = 0;
            this.cTabsContent.Size = new System.Drawing.Size(684, 389);
            this.cTabsContent.TabIndex = 4;
            // 
            // cPlaygroundsPage
            // 
            this.cPlaygroundsPage.Controls.Add(this.playgroundsSettingsControl);
            this.cPlaygroundsPage.Location = new System.Drawing.Point(4, 22);
            this.cPlaygroundsPage.Name = "cPlaygroundsPage";
            this.cPlaygroundsPage.Padding = new System.Windows.Forms.Padding(3);
            this.cPlaygroundsPage.Size = new System.Drawing.Size(676, 363);
            this.cPlaygroundsPage.TabIndex = 0;
            this.cPlaygroundsPage.Text = "Playgrounds";
            this.cPlaygroundsPage.UseVisualStyleBackColor = true;
            // 
            // playgroundsSettingsControl
            // 
            this.playgroundsSettingsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playgroundsSettingsControl.Location = new System.Drawing.Point(3, 3);
            this.playgroundsSettingsControl.Name = "playgroundsSettingsControl";
            this.playgroundsSettingsControl.SelectedSport = AlbeLor.Global.DBSportKind.None;
            this.playgroundsSettingsControl.Size = new System.Drawing.Size(670, 357);
            this.playgroundsSettingsControl.TabIndex = 0;
            // 
            // cCurvesPage
            // 
            this.cCurvesPage.Controls.Add(this.cCurvesSettings);
            this.cCurvesPage.Location = new System.Drawing.Point(4, 22);
            this.cCurvesPage.Name = "cCurvesPage";
            this.cCurvesPage.Padding = new System.Windows.Forms.Padding(3);
            this.cCurvesPage.Size = new System.Drawing.Size(676, 363);
            this.cCurvesPage.TabIndex = 1;
            this.cCurvesPage.Text = "Curves";
            this.cCurvesPage.UseVisualStyleBackColor = true;
            // 
            // cCurvesSettings
            // 
            this.cCurvesSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cCurvesSettings.Location = new System.Drawing.Point(3, 3);
            this.cCurvesSettings.Name = "cCurvesSettings";
            this.cCurvesSettings.SelectedSport = AlbeLor.Global.DBSportKind.None;
            this.cCurvesSettings.Size = new System.Drawing.Size(186, 68);
            this.cCurvesSettings.TabIndex = 0;
            // 
            // cPlayersPage
            // 
            this.cPlayersPage.Controls.Add(this.cPlayersSettings);
            this.cPlayersPage.Location = new System.Drawing.Point(4, 22);
            this.cPlayersPage.Name = "cPlayersPage";
            this.cPlayersPage.Padding = new System.Windows.Forms.Padding(3);
            this.cPlayersPage.Size = new System.Drawing.Size(676, 363);
            this.cPlayersPage.TabIndex = 2;
            this.cPlayersPage.Text = "Players";
            this.cPlayersPage.UseVisualStyleBackColor = true;
            // 
            // cPlayersSettings
            // 
            this.cPlayersSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPlayersSettings.Location = new System.Drawing.Point(3, 3);
            this.cPlayersSettings.Name = "cPlayersSettings";
            this.cPlayersSettings.SelectedSport = AlbeLor.Global.DBSportKind.None;
            this.cPlayersSettings.ShapeType = ShapeType.Players;
            this.cPlayersSettings.ShowAdditionalShapesChecked = false;
            this.cPlayersSettings.Size = new System.Drawing.Size(670, 357);
            this.cPlayersSettings.SportSettings = null;
            this.cPlayersSettings.TabIndex = 0;
            this.cPlayersSettings.ShowAdditionalShapesCheckedChanged += new System.EventHandler(this.cPlayersSettings_ShowAdditionalShapesCheckedChanged);
            // 
            // cSymbolsPage
            // 
            this.cSymbolsPage.Controls.Add(this.cSymbolsSettings);
            this.cSymbolsPage.Location = new System.Drawing.Point(4, 22);
            this.cSymbolsPage.Name = "cSymbolsPage";
            this.cSymbolsPage.Padding = new System.Windows.Forms.Padding(3);
            this.cSymbolsPage.Size = new System.Drawing.Size(676, 363);
            this.cSymbolsPage.TabIndex = 3;
            this.cSymbolsPage.Text = "Symbols";
            this.cSymbolsPage.UseVisualStyleBackColor = true;
            // 
            // cSymbolsSettings
            // 
            this.cSymbolsSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSymbolsSettings.Location = new System.Drawing.Point(3, 3);
            this.cSymbolsSettings.Name = "cSymbolsSettings";
            this.cSymbolsSettings.SelectedSport = AlbeLor.Global.DBSportKind.None;
            this.cSymbolsSettings.ShapeType = ShapeType.Symbols;
            this.cSymbolsSettings.ShowAdditionalShapesChecked = false;
            this.cSymbolsSettings.Size = new System.Drawing.Size(186, 68);
            this.cSymbolsSettings.SportSettings = null;
            this.cSymbolsSettings.TabIndex = 1;
            this.cSymbolsSettings.ShowAdditionalShapesCheckedChanged += new System.EventHandler(this.cSymbolsSettings_ShowAdditionalShapesCheckedChanged);
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 2;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cChosenSportLabel, 0, 1);
            this.tlpContent.Controls.Add(this.cTabsContent, 0, 3);
            this.tlpContent.Controls.Add(this.cChosenSport, 1, 1);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 4;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(690, 425);
            this.tlpContent.TabIndex = 5;
            // 
            // cChosenSportLabel
            // 
            this.cChosenSportLabel.AutoSize = true;
            this.cChosenSportLabel.Location = new System.Drawing.Point(3, 8);
            this.cChosenSportLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cChosenSportLabel.Name = "cChosenSportLabel";
            this.cChosenSportLabel.Size = new System.Drawing.Size(68, 13);
            this.cChosenSportLabel.TabIndex = 2;
            this.cChosenSportLabel.Text = "ChosenSport";
            this.cChosenSportLabel.TextTranslateCode = "ChosenSport";
            // 
            // cChosenSport
            // 
            this.cChosenSport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cChosenSport.FormattingEnabled = true;
            this.cChosenSport.Location = new System.Drawing.Point(80, 5);
            this.cChosenSport.Margin = new System.Windows.Forms.Padding(0);
            this.cChosenSport.Name = "cChosenSport";
            this.cChosenSport.Size = new System.Drawing.Size(200, 21);
            this.cChosenSport.TabIndex = 3;
            this.cChosenSport.TranslateCodePrefix = "Sport";
            this.cChosenSport.SelectedIndexChanged += new System.EventHandler(this.cChosenSport_SelectedIndexChanged);
            // 
            // DBSportSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBSportSettingsControl";
            this.Size = new System.Drawing.Size(690, 425);
            this.cTabsContent.ResumeLayout(false);
            this.cPlaygroundsPage.ResumeLayout(false);
            this.cCurvesPage.ResumeLayout(false);
            this.cPlayersPage.ResumeLayout(false);
            this.cSymbolsPage.ResumeLayout(false);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DBComboBox cChosenSport;
        private DBLabel cChosenSportLabel;
        private System.Windows.Forms.TabControl cTabsContent;
        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.TabPage cPlaygroundsPage;
        private System.Windows.Forms.TabPage cCurvesPage;
        private System.Windows.Forms.TabPage cPlayersPage;
        private System.Windows.Forms.TabPage cSymbolsPage;
        private PlaygroundsSettingsControl playgroundsSettingsControl;
        private DBShapesSettingsControl cPlayersSettings;
        private DBShapesSettingsControl cSymbolsSettings;
        private DBCurveSettingsListControl cCurvesSettings;
    }
}
