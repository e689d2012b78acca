namespace AlbeLor.Controls
{
    partial class DBShapesSettingsControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cShapeAppearanceSettings = new AlbeLor.Controls.Components.Options.ShapesDeafaultSettings.DBShapeAppearanceSettingsControl();
            this.cShapeList = new AlbeLor.Controls.DBShapeListSettingsControl();
            this.cShapesInfo = new AlbeLor.Controls.DBLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cResetToDefaultButton = new AlbeLor.Controls.DBButton();
            this.cPlayerGroupsPanel = new AlbeLor.Controls.DBShapeGroupsControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tlpAdditionalShapes = new System.Windows.Forms.TableLayoutPanel();
            this.cShowGymShapesCheck = new AlbeLor.Controls.DBCheckBox();
            this.cShowAdditionalShapesCheck = new AlbeLor.Controls.DBCheckBox();
            this.tlpContent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.tlpAdditionalShapes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 463F));
            this.tlpContent.Controls.Add(this.cShapeAppearanceSettings, 3, 0);
            this.tlpContent.Controls.Add(this.cShapeList, 0, 1);
            this.tlpContent.Controls.Add(this.cShapesInfo, 0, 0);
            this.tlpContent.Controls.Add(this.panel1, 2, 3);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 4;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.Size = new System.Drawing.Size(740, 394);
            this.tlpContent.TabIndex = 0;
            // 
            // cShapeAppearanceSettings
            // 
            this.cShapeAppearanceSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapeAppearanceSettings.Location = new System.Drawing.Point(277, 0);
            this.cShapeAppearanceSettings.Margin = new System.Windows.Forms.Padding(0);
            this.cShapeAppearanceSettings.Name = "cShapeAppearanceSettings";
            this.tlpContent.SetRowSpan(this.cShapeAppearanceSettings, 3);
            this.cShapeAppearanceSettings.SelectedShapes = null;
            this.cShapeAppearanceSettings.Shape = null;
            this.cShapeAppearanceSettings.ShowText = false;
            this.cShapeAppearanceSettings.Size = new System.Drawing.Size(463, 225);
            this.cShapeAppearanceSettings.TabIndex = 2;
            this.cShapeAppearanceSettings.Changed += new System.EventHandler<System.EventArgs>(this.cShapeAppearanceSettings_Changed);
            // 
            // cShapeList
            // 
            this.cShapeList.AutoScroll = true;
            this.cShapeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapeList.Location = new System.Drawing.Point(0, 20);
            this.cShapeList.Margin = new System.Windows.Forms.Padding(0);
            this.cShapeList.Name = "cShapeList";
            this.tlpContent.SetRowSpan(this.cShapeList, 3);
            this.cShapeList.SelectedSport = default(AlbeLor.Global.DBSportKind);
            this.cShapeList.Size = new System.Drawing.Size(272, 374);
            this.cShapeList.SportSettings = null;
            this.cShapeList.TabIndex = 0;
            this.cShapeList.Click += new System.EventHandler(this.cShapeList_Click);
            // 
            // cShapesInfo
            // 
            this.cShapesInfo.AutoSize = true;
            this.cShapesInfo.Location = new System.Drawing.Point(3, 3);
            this.cShapesInfo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cShapesInfo.Name = "cShapesInfo";
            this.cShapesInfo.Size = new System.Drawing.Size(61, 13);
            this.cShapesInfo.TabIndex = 3;
            this.cShapesInfo.Text = "ShapesInfo";
            this.cShapesInfo.TextTranslateCode = "ShapesInfo";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tlpButtons);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(277, 225);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(463, 169);
            this.panel1.TabIndex = 6;
            // 
            // tlpButtons
            // 
            this.tlpButtons.ColumnCount = 1;
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.Controls.Add(this.cResetToDefaultButton, 0, 0);
            this.tlpButtons.Controls.Add(this.cPlayerGroupsPanel, 0, 2);
            this.tlpButtons.Controls.Add(this.panel2, 0, 1);
            this.tlpButtons.Controls.Add(this.tlpAdditionalShapes, 0, 3);
            this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpButtons.Location = new System.Drawing.Point(0, 0);
            this.tlpButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 4;
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpButtons.Size = new System.Drawing.Size(463, 169);
            this.tlpButtons.TabIndex = 6;
            // 
            // cResetToDefaultButton
            // 
            this.cResetToDefaultButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cResetToDefaultButton.Location = new System.Drawing.Point(263, 0);
            this.cResetToDefaultButton.Margin = new System.Windows.Forms.Padding(0);
            this.cResetToDefaultButton.Name = "cResetToDefaultButton";
            this.cResetToDefaultButton.Size = new System.Drawing.Size(200, 21);
            this.cResetToDefaultButton.TabIndex = 4;
            this.cResetToDefaultButton.Text = "ResetToDefault";
            this.cResetToDefaultButton.TextTranslateCode = "ResetToDefault";
            this.cResetToDefaultButton.TextTranslated = false;
            this.cResetToDefaultButton.UseVisualStyleBackColor = true;
            this.cResetToDefaultButton.Click += new System.EventHandler(this.cResetToDefaultButton_Click);
            // 
            // cPlayerGroupsPanel
            // 
            this.cPlayerGroupsPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cPlayerGroupsPanel.Enabled = false;
            this.cPlayerGroupsPanel.Location = new System.Drawing.Point(0, 124);
            this.cPlayerGroupsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayerGroupsPanel.Name = "cPlayerGroupsPanel";
            this.cPlayerGroupsPanel.Size = new System.Drawing.Size(216, 24);
            this.cPlayerGroupsPanel.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(3, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(380, 97);
            this.panel2.TabIndex = 7;
            // 
            // tlpAdditionalShapes
            // 
            this.tlpAdditionalShapes.ColumnCount = 2;
            this.tlpAdditionalShapes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAdditionalShapes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAdditionalShapes.Controls.Add(this.cShowGymShapesCheck, 1, 0);
            this.tlpAdditionalShapes.Controls.Add(this.cShowAdditionalShapesCheck, 0, 0);
            this.tlpAdditionalShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAdditionalShapes.Location = new System.Drawing.Point(0, 148);
            this.tlpAdditionalShapes.Margin = new System.Windows.Forms.Padding(0);
            this.tlpAdditionalShapes.Name = "tlpAdditionalShapes";
            this.tlpAdditionalShapes.RowCount = 1;
            this.tlpAdditionalShapes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAdditionalShapes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpAdditionalShapes.Size = new System.Drawing.Size(463, 21);
            this.tlpAdditionalShapes.TabIndex = 8;
            // 
            // cShowGymShapesCheck
            // 
            this.cShowGymShapesCheck.AutoSize = true;
            this.cShowGymShapesCheck.Location = new System.Drawing.Point(231, 3);
            this.cShowGymShapesCheck.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cShowGymShapesCheck.Name = "cShowGymShapesCheck";
            this.cShowGymShapesCheck.Size = new System.Drawing.Size(110, 17);
            this.cShowGymShapesCheck.TabIndex = 6;
            this.cShowGymShapesCheck.Text = "ShowGymShapes";
            this.cShowGymShapesCheck.TextTranslateCode = "ShowGymShapes";
            this.cShowGymShapesCheck.UseVisualStyleBackColor = true;
            this.cShowGymShapesCheck.Visible = false;
            this.cShowGymShapesCheck.CheckedChanged += new System.EventHandler(this.cShowGymShapesCheck_CheckedChanged);
            // 
            // cShowAdditionalShapesCheck
            // 
            this.cShowAdditionalShapesCheck.AutoSize = true;
            this.cShowAdditionalShapesCheck.Location = new System.Drawing.Point(0, 3);
            this.cShowAdditionalShapesCheck.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cShowAdditionalShapesCheck.Name = "cShowAdditionalShapesCheck";
            this.cShowAdditionalShapesCheck.Size = new System.Drawing.Size(135, 17);
            this.cShowAdditionalShapesCheck.TabIndex = 5;
            this.cShowAdditionalShapesCheck.Text = "ShowAdditionalShapes";
            this.cShowAdditionalShapesCheck.TextTranslateCode = "ShowAdditionalShapes";
            this.cShowAdditionalShapesCheck.UseVisualStyleBackColor = true;
            this.cShowAdditionalShapesCheck.Visible = false;
            this.cShowAdditionalShapesCheck.CheckedChanged += new System.EventHandler(this.cShowAdditionalShapesCheck_CheckedChanged);
            // 
            // DBShapesSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBShapesSettingsControl";
            this.Size = new System.Drawing.Size(740, 394);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tlpButtons.ResumeLayout(false);
            this.tlpAdditionalShapes.ResumeLayout(false);
            this.tlpAdditionalShapes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private AlbeLor.Controls.DBShapeListSettingsControl cShapeList;
        private AlbeLor.Controls.Components.Options.ShapesDeafaultSettings.DBShapeAppearanceSettingsControl cShapeAppearanceSettings;
        private AlbeLor.Controls.DBLabel cShapesInfo;
        private AlbeLor.Controls.DBButton cResetToDefaultButton;
        private System.Windows.Forms.Panel panel1;
        private AlbeLor.Controls.DBCheckBox cShowAdditionalShapesCheck;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        private AlbeLor.Controls.DBShapeGroupsControl cPlayerGroupsPanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tlpAdditionalShapes;
        private AlbeLor.Controls.DBCheckBox cShowGymShapesCheck;
    }
}
