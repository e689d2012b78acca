namespace AlbeLor
{
    partial class FormPortalDataUpdate
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Metoda vyžadovaná pro podporu Designeru - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cPortalRolesLabel = new AlbeLor.Controls.DBLabel();
            this.cPortalRoles = new AlbeLor.Controls.DBComboBox();
            this.cModuleLabel = new AlbeLor.Controls.DBLabel();
            this.cModules = new AlbeLor.Controls.DBComboBox();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cUploadButton = new AlbeLor.Controls.DBButton();
            this.cDownloadButton = new AlbeLor.Controls.DBButton();
            this.cCloseButton = new AlbeLor.Controls.DBButton();
            this.tlpData = new System.Windows.Forms.TableLayoutPanel();
            this.cPortalItems = new System.Windows.Forms.DataGridView();
            this.PortalCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PortalCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPortalItemsLabel = new AlbeLor.Controls.DBLabel();
            this.cLocalItems = new System.Windows.Forms.DataGridView();
            this.CheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UpdateItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLocalItemsLabel = new AlbeLor.Controls.DBLabel();
            this.cSportLabel = new AlbeLor.Controls.DBLabel();
            this.cSports = new AlbeLor.Controls.DBComboBox();
            this.tlpContent.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.tlpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cPortalItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLocalItems)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 7;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cPortalRolesLabel, 1, 1);
            this.tlpContent.Controls.Add(this.cPortalRoles, 2, 1);
            this.tlpContent.Controls.Add(this.cModuleLabel, 1, 3);
            this.tlpContent.Controls.Add(this.cModules, 2, 3);
            this.tlpContent.Controls.Add(this.tlpButtons, 1, 7);
            this.tlpContent.Controls.Add(this.tlpData, 1, 5);
            this.tlpContent.Controls.Add(this.cSportLabel, 4, 3);
            this.tlpContent.Controls.Add(this.cSports, 5, 3);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 9;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(704, 337);
            this.tlpContent.TabIndex = 0;
            // 
            // cPortalRolesLabel
            // 
            this.cPortalRolesLabel.AutoSize = true;
            this.cPortalRolesLabel.Location = new System.Drawing.Point(8, 8);
            this.cPortalRolesLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cPortalRolesLabel.Name = "cPortalRolesLabel";
            this.cPortalRolesLabel.Size = new System.Drawing.Size(70, 13);
            this.cPortalRolesLabel.TabIndex = 0;
            this.cPortalRolesLabel.Text = "ChoosePortal";
            this.cPortalRolesLabel.TextTranslateCode = "ChoosePortal";
            // 
            // cPortalRoles
            // 
            this.tlpContent.SetColumnSpan(this.cPortalRoles, 4);
            this.cPortalRoles.Dock = System.Windows.Forms.DockStyle.Top;
            this.cPortalRoles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPortalRoles.FormattingEnabled = true;
            this.cPortalRoles.Location = new System.Drawing.Point(125, 5);
            this.cPortalRoles.Margin = new System.Windows.Forms.Padding(0);
            this.cPortalRoles.Name = "cPortalRoles";
            this.cPortalRoles.Size = new System.Drawing.Size(573, 21);
            this.cPortalRoles.TabIndex = 1;
            this.cPortalRoles.TranslatableDataSource = null;
            this.cPortalRoles.SelectedIndexChanged += new System.EventHandler(this.cPortalRoles_SelectedIndexChanged);
            // 
            // cModuleLabel
            // 
            this.cModuleLabel.AutoSize = true;
            this.cModuleLabel.Location = new System.Drawing.Point(8, 33);
            this.cModuleLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cModuleLabel.Name = "cModuleLabel";
            this.cModuleLabel.Size = new System.Drawing.Size(42, 13);
            this.cModuleLabel.TabIndex = 3;
            this.cModuleLabel.Text = "Module";
            this.cModuleLabel.TextTranslateCode = "Module";
            // 
            // cModules
            // 
            this.cModules.DisplayMember = "TranslatedText";
            this.cModules.Dock = System.Windows.Forms.DockStyle.Top;
            this.cModules.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cModules.FormattingEnabled = true;
            this.cModules.Location = new System.Drawing.Point(125, 30);
            this.cModules.Margin = new System.Windows.Forms.Padding(0);
            this.cModules.Name = "cModules";
            this.cModules.Size = new System.Drawing.Size(224, 21);
            this.cModules.TabIndex = 4;
            this.cModules.TranslatableDataSource = null;
            this.cModules.ValueMember = "Value";
            this.cModules.SelectedIndexChanged += new System.EventHandler(this.cModules_SelectedIndexChanged);
            // 
            // tlpButtons
            // 
            this.tlpButtons.ColumnCount = 6;
            this.tlpContent.SetColumnSpan(this.tlpButtons, 5);
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 183F));
            this.tlpButtons.Controls.Add(this.cUploadButton, 1, 0);
            this.tlpButtons.Controls.Add(this.cDownloadButton, 3, 0);
            this.tlpButtons.Controls.Add(this.cCloseButton, 5, 0);
            this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpButtons.Location = new System.Drawing.Point(5, 312);
            this.tlpButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 1;
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.Size = new System.Drawing.Size(693, 20);
            this.tlpButtons.TabIndex = 5;
            // 
            // cUploadButton
            // 
            this.cUploadButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cUploadButton.Location = new System.Drawing.Point(181, 0);
            this.cUploadButton.Margin = new System.Windows.Forms.Padding(0);
            this.cUploadButton.Name = "cUploadButton";
            this.cUploadButton.Size = new System.Drawing.Size(160, 20);
            this.cUploadButton.TabIndex = 0;
            this.cUploadButton.Text = "UploadToPortal";
            this.cUploadButton.TextTranslateCode = "UploadToPortal";
            this.cUploadButton.TextTranslated = false;
            this.cUploadButton.ToolTipText = null;
            this.cUploadButton.ToolTipTranslateCode = null;
            this.cUploadButton.UseVisualStyleBackColor = true;
            this.cUploadButton.Click += new System.EventHandler(this.cUploadButton_Click);
            // 
            // cDownloadButton
            // 
            this.cDownloadButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDownloadButton.Location = new System.Drawing.Point(344, 0);
            this.cDownloadButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDownloadButton.Name = "cDownloadButton";
            this.cDownloadButton.Size = new System.Drawing.Size(160, 20);
            this.cDownloadButton.TabIndex = 1;
            this.cDownloadButton.Text = "DownloadFromPortal";
            this.cDownloadButton.TextTranslateCode = "DownloadFromPortal";
            this.cDownloadButton.TextTranslated = false;
            this.cDownloadButton.ToolTipText = null;
            this.cDownloadButton.ToolTipTranslateCode = null;
            this.cDownloadButton.UseVisualStyleBackColor = true;
            this.cDownloadButton.Click += new System.EventHandler(this.cDownloadButton_Click);
            // 
            // cCloseButton
            // 
            this.cCloseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cCloseButton.Location = new System.Drawing.Point(618, 0);
            this.cCloseButton.Margin = new System.Windows.Forms.Padding(0);
            this.cCloseButton.Name = "cCloseButton";
            this.cCloseButton.Size = new System.Drawing.Size(75, 20);
            this.cCloseButton.TabIndex = 2;
            this.cCloseButton.Text = "Close";
            this.cCloseButton.TextTranslateCode = "Close";
            this.cCloseButton.TextTranslated = false;
            this.cCloseButton.ToolTipText = null;
            this.cCloseButton.ToolTipTranslateCode = null;
            this.cCloseButton.UseVisualStyleBackColor = true;
            this.cCloseButton.Click += new System.EventHandler(this.cCloseButton_Click);
            // 
            // tlpData
            // 
            this.tlpData.ColumnCount = 3;
            this.tlpContent.SetColumnSpan(this.tlpData, 5);
            this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpData.Controls.Add(this.cPortalItems, 2, 1);
            this.tlpData.Controls.Add(this.cPortalItemsLabel, 2, 0);
            this.tlpData.Controls.Add(this.cLocalItems, 0, 1);
            this.tlpData.Controls.Add(this.cLocalItemsLabel, 0, 0);
            this.tlpData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpData.Location = new System.Drawing.Point(5, 55);
            this.tlpData.Margin = new System.Windows.Forms.Padding(0);
            this.tlpData.Name = "tlpData";
            this.tlpData.RowCount = 2;
            this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpData.Size = new System.Drawing.Size(693, 252);
            this.tlpData.TabIndex = 6;
            // 
            // cPortalItems
            // 
            this.cPortalItems.AllowUserToAddRows = false;
            this.cPortalItems.AllowUserToDeleteRows = false;
            this.cPortalItems.ColumnHeadersHeight = 20;
            this.cPortalItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cPortalItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PortalCheckBox,
            this.PortalCategory});
            this.cPortalItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPortalItems.Location = new System.Drawing.Point(348, 20);
            this.cPortalItems.Margin = new System.Windows.Forms.Padding(0);
            this.cPortalItems.Name = "cPortalItems";
            this.cPortalItems.RowHeadersVisible = false;
            this.cPortalItems.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.cPortalItems.RowTemplate.Height = 20;
            this.cPortalItems.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cPortalItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cPortalItems.Size = new System.Drawing.Size(345, 232);
            this.cPortalItems.TabIndex = 6;
            // 
            // PortalCheckBox
            // 
            this.PortalCheckBox.DataPropertyName = "Value";
            this.PortalCheckBox.HeaderText = "";
            this.PortalCheckBox.Name = "PortalCheckBox";
            this.PortalCheckBox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PortalCheckBox.Width = 20;
            // 
            // PortalCategory
            // 
            this.PortalCategory.DataPropertyName = "Key";
            this.PortalCategory.HeaderText = "Category";
            this.PortalCategory.Name = "PortalCategory";
            this.PortalCategory.ReadOnly = true;
            this.PortalCategory.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PortalCategory.Width = 210;
            // 
            // cPortalItemsLabel
            // 
            this.cPortalItemsLabel.AutoSize = true;
            this.cPortalItemsLabel.Location = new System.Drawing.Point(348, 3);
            this.cPortalItemsLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cPortalItemsLabel.Name = "cPortalItemsLabel";
            this.cPortalItemsLabel.Size = new System.Drawing.Size(59, 13);
            this.cPortalItemsLabel.TabIndex = 5;
            this.cPortalItemsLabel.Text = "PortalItems";
            this.cPortalItemsLabel.TextTranslateCode = "PortalItems";
            this.cPortalItemsLabel.Click += new System.EventHandler(this.cPortalItems_Click);
            // 
            // cLocalItems
            // 
            this.cLocalItems.AllowUserToAddRows = false;
            this.cLocalItems.AllowUserToDeleteRows = false;
            this.cLocalItems.ColumnHeadersHeight = 20;
            this.cLocalItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cLocalItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckBox,
            this.UpdateItem});
            this.cLocalItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLocalItems.Location = new System.Drawing.Point(0, 20);
            this.cLocalItems.Margin = new System.Windows.Forms.Padding(0);
            this.cLocalItems.Name = "cLocalItems";
            this.cLocalItems.RowHeadersVisible = false;
            this.cLocalItems.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.cLocalItems.RowTemplate.Height = 20;
            this.cLocalItems.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cLocalItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cLocalItems.Size = new System.Drawing.Size(345, 232);
            this.cLocalItems.TabIndex = 3;
            // 
            // CheckBox
            // 
            this.CheckBox.DataPropertyName = "Value";
            this.CheckBox.HeaderText = "";
            this.CheckBox.Name = "CheckBox";
            this.CheckBox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CheckBox.Width = 20;
            // 
            // UpdateItem
            // 
            this.UpdateItem.DataPropertyName = "Key";
            this.UpdateItem.HeaderText = "Category";
            this.UpdateItem.Name = "UpdateItem";
            this.UpdateItem.ReadOnly = true;
            this.UpdateItem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.UpdateItem.Width = 210;
            // 
            // cLocalItemsLabel
            // 
            this.cLocalItemsLabel.AutoSize = true;
            this.cLocalItemsLabel.Location = new System.Drawing.Point(0, 3);
            this.cLocalItemsLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cLocalItemsLabel.Name = "cLocalItemsLabel";
            this.cLocalItemsLabel.Size = new System.Drawing.Size(58, 13);
            this.cLocalItemsLabel.TabIndex = 4;
            this.cLocalItemsLabel.Text = "LocalItems";
            this.cLocalItemsLabel.TextTranslateCode = "LocalItems";
            // 
            // cSportLabel
            // 
            this.cSportLabel.AutoSize = true;
            this.cSportLabel.Location = new System.Drawing.Point(357, 33);
            this.cSportLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cSportLabel.Name = "cSportLabel";
            this.cSportLabel.Size = new System.Drawing.Size(32, 13);
            this.cSportLabel.TabIndex = 3;
            this.cSportLabel.Text = "Sport";
            this.cSportLabel.TextTranslateCode = "Sport";
            // 
            // cSports
            // 
            this.cSports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSports.FormattingEnabled = true;
            this.cSports.Location = new System.Drawing.Point(474, 30);
            this.cSports.Margin = new System.Windows.Forms.Padding(0);
            this.cSports.Name = "cSports";
            this.cSports.Size = new System.Drawing.Size(224, 21);
            this.cSports.TabIndex = 7;
            this.cSports.TranslatableDataSource = null;
            // 
            // FormPortalDataUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 337);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormPortalDataUpdate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormPortalDataUpdate";
            this.Load += new System.EventHandler(this.FormPortalDataUpdate_Load);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.tlpButtons.ResumeLayout(false);
            this.tlpData.ResumeLayout(false);
            this.tlpData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cPortalItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLocalItems)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private Controls.DBLabel cPortalRolesLabel;
        private Controls.DBComboBox cPortalRoles;
        private Controls.DBLabel cModuleLabel;
        private Controls.DBComboBox cModules;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        private Controls.DBButton cUploadButton;
        private Controls.DBButton cDownloadButton;
        private System.Windows.Forms.TableLayoutPanel tlpData;
        private System.Windows.Forms.DataGridView cLocalItems;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateItem;
        private System.Windows.Forms.DataGridView cPortalItems;
        private Controls.DBLabel cPortalItemsLabel;
        private Controls.DBLabel cLocalItemsLabel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PortalCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn PortalCategory;
        private Controls.DBButton cCloseButton;
        private Controls.DBLabel cSportLabel;
        private Controls.DBComboBox cSports;
    }
}
