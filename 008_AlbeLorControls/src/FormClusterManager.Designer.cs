namespace AlbeLor.Controls
{
    partial class FormClusterManager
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cPractisesGrid = new System.Windows.Forms.DataGridView();
            this.cHeaderPanel = new System.Windows.Forms.Panel();
            this.tlpHeader = new System.Windows.Forms.TableLayoutPanel();
            this.cClusterLogIn = new System.Windows.Forms.Panel();
            this.cClusterCreation = new System.Windows.Forms.Panel();
            this.cButtonsPanel = new System.Windows.Forms.Panel();
            this.cSynchronizationInfo = new System.Windows.Forms.Label();
            this.cSelectedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cModuleNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cModuleIDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCategoriesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPractiseNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFileNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCreatedByColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cModifiedByColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFileStateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cClusterStateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLogInClusterIdentification = new DBClusterIdentification();
            this.cLogInButton = new DBButton();
            this.cCreateClusterButton = new DBButton();
            this.cCreateClusterIdentification = new DBClusterIdentification();
            this.cClouseButton = new DBButton();
            this.cSynchronizeButton = new DBButton();
            this.cReloadButton = new DBButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cSelectAll = new System.Windows.Forms.CheckBox();
            this.tlpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cPractisesGrid)).BeginInit();
            this.cHeaderPanel.SuspendLayout();
            this.tlpHeader.SuspendLayout();
            this.cClusterLogIn.SuspendLayout();
            this.cClusterCreation.SuspendLayout();
            this.cButtonsPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.Controls.Add(this.cPractisesGrid, 1, 2);
            this.tlpContent.Controls.Add(this.cHeaderPanel, 1, 1);
            this.tlpContent.Controls.Add(this.cButtonsPanel, 1, 6);
            this.tlpContent.Controls.Add(this.panel1, 1, 4);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 8;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.Size = new System.Drawing.Size(1151, 507);
            this.tlpContent.TabIndex = 0;
            // 
            // cPractisesGrid
            // 
            this.cPractisesGrid.AllowUserToAddRows = false;
            this.cPractisesGrid.AllowUserToDeleteRows = false;
            this.cPractisesGrid.AllowUserToOrderColumns = true;
            this.cPractisesGrid.AllowUserToResizeColumns = false;
            this.cPractisesGrid.AllowUserToResizeRows = false;
            this.cPractisesGrid.ColumnHeadersHeight = 20;
            this.cPractisesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cPractisesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cSelectedColumn,
            this.cModuleNameColumn,
            this.cModuleIDColumn,
            this.cCategoriesColumn,
            this.cPractiseNameColumn,
            this.cFileNameColumn,
            this.cCreatedByColumn,
            this.cModifiedByColumn,
            this.cFileStateColumn,
            this.cClusterStateColumn});
            this.cPractisesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPractisesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.cPractisesGrid.Location = new System.Drawing.Point(3, 82);
            this.cPractisesGrid.Margin = new System.Windows.Forms.Padding(0);
            this.cPractisesGrid.MultiSelect = false;
            this.cPractisesGrid.Name = "cPractisesGrid";
            this.cPractisesGrid.RowHeadersVisible = false;
            this.cPractisesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cPractisesGrid.Size = new System.Drawing.Size(1145, 375);
            this.cPractisesGrid.TabIndex = 0;
            this.cPractisesGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.cPractisesGrid_CellContentClick);
            this.cPractisesGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.cPractisesGrid_CellValueChanged);
            this.cPractisesGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.cPractisesGrid_CurrentCellDirtyStateChanged);
            // 
            // cHeaderPanel
            // 
            this.cHeaderPanel.Controls.Add(this.tlpHeader);
            this.cHeaderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cHeaderPanel.Location = new System.Drawing.Point(3, 5);
            this.cHeaderPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cHeaderPanel.Name = "cHeaderPanel";
            this.cHeaderPanel.Size = new System.Drawing.Size(1145, 77);
            this.cHeaderPanel.TabIndex = 2;
            // 
            // tlpHeader
            // 
            this.tlpHeader.ColumnCount = 2;
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHeader.Controls.Add(this.cClusterLogIn, 1, 0);
            this.tlpHeader.Controls.Add(this.cClusterCreation, 0, 0);
            this.tlpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHeader.Location = new System.Drawing.Point(0, 0);
            this.tlpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.tlpHeader.Name = "tlpHeader";
            this.tlpHeader.RowCount = 1;
            this.tlpHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHeader.Size = new System.Drawing.Size(1145, 77);
            this.tlpHeader.TabIndex = 0;
            // 
            // cClusterLogIn
            // 
            this.cClusterLogIn.Controls.Add(this.cLogInClusterIdentification);
            this.cClusterLogIn.Controls.Add(this.cLogInButton);
            this.cClusterLogIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cClusterLogIn.Location = new System.Drawing.Point(572, 0);
            this.cClusterLogIn.Margin = new System.Windows.Forms.Padding(0);
            this.cClusterLogIn.Name = "cClusterLogIn";
            this.cClusterLogIn.Size = new System.Drawing.Size(573, 77);
            this.cClusterLogIn.TabIndex = 4;
            // 
            // cClusterCreation
            // 
            this.cClusterCreation.Controls.Add(this.cCreateClusterButton);
            this.cClusterCreation.Controls.Add(this.cCreateClusterIdentification);
            this.cClusterCreation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cClusterCreation.Location = new System.Drawing.Point(0, 0);
            this.cClusterCreation.Margin = new System.Windows.Forms.Padding(0);
            this.cClusterCreation.Name = "cClusterCreation";
            this.cClusterCreation.Size = new System.Drawing.Size(572, 77);
            this.cClusterCreation.TabIndex = 3;
            // 
            // cButtonsPanel
            // 
            this.cButtonsPanel.Controls.Add(this.cClouseButton);
            this.cButtonsPanel.Controls.Add(this.cSynchronizeButton);
            this.cButtonsPanel.Controls.Add(this.cReloadButton);
            this.cButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cButtonsPanel.Location = new System.Drawing.Point(3, 483);
            this.cButtonsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cButtonsPanel.Name = "cButtonsPanel";
            this.cButtonsPanel.Size = new System.Drawing.Size(1145, 21);
            this.cButtonsPanel.TabIndex = 3;
            // 
            // cSynchronizationInfo
            // 
            this.cSynchronizationInfo.AutoSize = true;
            this.cSynchronizationInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.cSynchronizationInfo.Location = new System.Drawing.Point(1132, 0);
            this.cSynchronizationInfo.Name = "cSynchronizationInfo";
            this.cSynchronizationInfo.Size = new System.Drawing.Size(13, 13);
            this.cSynchronizationInfo.TabIndex = 10;
            this.cSynchronizationInfo.Text = "0";
            // 
            // cSelectedColumn
            // 
            this.cSelectedColumn.HeaderText = "";
            this.cSelectedColumn.Name = "cSelectedColumn";
            this.cSelectedColumn.Width = 27;
            // 
            // cModuleNameColumn
            // 
            this.cModuleNameColumn.HeaderText = "ModuleName";
            this.cModuleNameColumn.Name = "cModuleNameColumn";
            this.cModuleNameColumn.ReadOnly = true;
            // 
            // cModuleIDColumn
            // 
            this.cModuleIDColumn.HeaderText = "ModuleID";
            this.cModuleIDColumn.Name = "cModuleIDColumn";
            this.cModuleIDColumn.ReadOnly = true;
            this.cModuleIDColumn.Visible = false;
            // 
            // cCategoriesColumn
            // 
            this.cCategoriesColumn.HeaderText = "Categories";
            this.cCategoriesColumn.Name = "cCategoriesColumn";
            this.cCategoriesColumn.ReadOnly = true;
            this.cCategoriesColumn.Width = 250;
            // 
            // cPractiseNameColumn
            // 
            this.cPractiseNameColumn.DataPropertyName = "FileKey";
            this.cPractiseNameColumn.HeaderText = "PractiseName";
            this.cPractiseNameColumn.Name = "cPractiseNameColumn";
            this.cPractiseNameColumn.Width = 150;
            // 
            // cFileNameColumn
            // 
            this.cFileNameColumn.HeaderText = "FileName";
            this.cFileNameColumn.Name = "cFileNameColumn";
            this.cFileNameColumn.ReadOnly = true;
            this.cFileNameColumn.Visible = false;
            this.cFileNameColumn.Width = 150;
            // 
            // cCreatedByColumn
            // 
            this.cCreatedByColumn.HeaderText = "CreatedBy";
            this.cCreatedByColumn.Name = "cCreatedByColumn";
            this.cCreatedByColumn.ReadOnly = true;
            // 
            // cModifiedByColumn
            // 
            this.cModifiedByColumn.HeaderText = "ModifiedBy";
            this.cModifiedByColumn.Name = "cModifiedByColumn";
            this.cModifiedByColumn.ReadOnly = true;
            // 
            // cFileStateColumn
            // 
            this.cFileStateColumn.DataPropertyName = "FileInfo.IsOnServer";
            this.cFileStateColumn.HeaderText = "FileState";
            this.cFileStateColumn.Name = "cFileStateColumn";
            this.cFileStateColumn.ReadOnly = true;
            this.cFileStateColumn.Width = 150;
            // 
            // cClusterStateColumn
            // 
            this.cClusterStateColumn.HeaderText = "";
            this.cClusterStateColumn.MinimumWidth = 2;
            this.cClusterStateColumn.Name = "cClusterStateColumn";
            this.cClusterStateColumn.ReadOnly = true;
            this.cClusterStateColumn.Width = 2;
            // 
            // cLogInClusterIdentification
            // 
            this.cLogInClusterIdentification.Dock = System.Windows.Forms.DockStyle.Top;
            this.cLogInClusterIdentification.Location = new System.Drawing.Point(0, 0);
            this.cLogInClusterIdentification.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cLogInClusterIdentification.Name = "cLogInClusterIdentification";
            this.cLogInClusterIdentification.Size = new System.Drawing.Size(573, 43);
            this.cLogInClusterIdentification.TabIndex = 0;
            // 
            // cLogInButton
            // 
            this.cLogInButton.Location = new System.Drawing.Point(99, 49);
            this.cLogInButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cLogInButton.Name = "cLogInButton";
            this.cLogInButton.Size = new System.Drawing.Size(110, 23);
            this.cLogInButton.TabIndex = 7;
            this.cLogInButton.Text = "LogIn";
            this.cLogInButton.TextTranslateCode = "LogIn";
            this.cLogInButton.TextTranslated = false;
            this.cLogInButton.UseVisualStyleBackColor = true;
            this.cLogInButton.Click += new System.EventHandler(this.cLogInButton_Click);
            // 
            // cCreateClusterButton
            // 
            this.cCreateClusterButton.Location = new System.Drawing.Point(99, 49);
            this.cCreateClusterButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cCreateClusterButton.Name = "cCreateClusterButton";
            this.cCreateClusterButton.Size = new System.Drawing.Size(110, 23);
            this.cCreateClusterButton.TabIndex = 8;
            this.cCreateClusterButton.Text = "CreateCluster";
            this.cCreateClusterButton.TextTranslateCode = "CreateCluster";
            this.cCreateClusterButton.TextTranslated = false;
            this.cCreateClusterButton.UseVisualStyleBackColor = true;
            this.cCreateClusterButton.Click += new System.EventHandler(this.cCreateClusterButton_Click);
            // 
            // cCreateClusterIdentification
            // 
            this.cCreateClusterIdentification.Dock = System.Windows.Forms.DockStyle.Top;
            this.cCreateClusterIdentification.Location = new System.Drawing.Point(0, 0);
            this.cCreateClusterIdentification.Margin = new System.Windows.Forms.Padding(4);
            this.cCreateClusterIdentification.Name = "cCreateClusterIdentification";
            this.cCreateClusterIdentification.Size = new System.Drawing.Size(572, 47);
            this.cCreateClusterIdentification.TabIndex = 0;
            // 
            // cClouseButton
            // 
            this.cClouseButton.Location = new System.Drawing.Point(1045, 0);
            this.cClouseButton.Margin = new System.Windows.Forms.Padding(0);
            this.cClouseButton.Name = "cClouseButton";
            this.cClouseButton.Size = new System.Drawing.Size(100, 21);
            this.cClouseButton.TabIndex = 1;
            this.cClouseButton.Text = "Close";
            this.cClouseButton.TextTranslateCode = "Close";
            this.cClouseButton.TextTranslated = false;
            this.cClouseButton.UseVisualStyleBackColor = true;
            this.cClouseButton.Click += new System.EventHandler(this.cClouseButton_Click);
            // 
            // cSynchronizeButton
            // 
            this.cSynchronizeButton.Location = new System.Drawing.Point(945, 0);
            this.cSynchronizeButton.Margin = new System.Windows.Forms.Padding(0);
            this.cSynchronizeButton.Name = "cSynchronizeButton";
            this.cSynchronizeButton.Size = new System.Drawing.Size(100, 21);
            this.cSynchronizeButton.TabIndex = 1;
            this.cSynchronizeButton.Text = "Synchronize";
            this.cSynchronizeButton.TextTranslateCode = "Synchronize";
            this.cSynchronizeButton.TextTranslated = false;
            this.cSynchronizeButton.UseVisualStyleBackColor = true;
            this.cSynchronizeButton.Click += new System.EventHandler(this.cSynchronizeButton_Click);
            // 
            // cReloadButton
            // 
            this.cReloadButton.Location = new System.Drawing.Point(0, 0);
            this.cReloadButton.Margin = new System.Windows.Forms.Padding(0);
            this.cReloadButton.Name = "cReloadButton";
            this.cReloadButton.Size = new System.Drawing.Size(100, 21);
            this.cReloadButton.TabIndex = 0;
            this.cReloadButton.Text = "Reload";
            this.cReloadButton.TextTranslateCode = "Reload";
            this.cReloadButton.TextTranslated = false;
            this.cReloadButton.UseVisualStyleBackColor = true;
            this.cReloadButton.Click += new System.EventHandler(this.cReloadButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cSelectAll);
            this.panel1.Controls.Add(this.cSynchronizationInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 460);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1145, 20);
            this.panel1.TabIndex = 10;
            // 
            // cSelectAll
            // 
            this.cSelectAll.AutoSize = true;
            this.cSelectAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.cSelectAll.Location = new System.Drawing.Point(0, 0);
            this.cSelectAll.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.cSelectAll.Name = "cSelectAll";
            this.cSelectAll.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.cSelectAll.Size = new System.Drawing.Size(23, 20);
            this.cSelectAll.TabIndex = 11;
            this.cSelectAll.UseVisualStyleBackColor = true;
            this.cSelectAll.CheckedChanged += new System.EventHandler(this.cSelectAll_CheckedChanged);
            // 
            // FormClusterManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1151, 507);
            this.Controls.Add(this.tlpContent);
            this.Name = "FormClusterManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormClusterManager";
            this.Load += new System.EventHandler(this.FormClusterManager_Load);
            this.tlpContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cPractisesGrid)).EndInit();
            this.cHeaderPanel.ResumeLayout(false);
            this.tlpHeader.ResumeLayout(false);
            this.cClusterLogIn.ResumeLayout(false);
            this.cClusterCreation.ResumeLayout(false);
            this.cButtonsPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.DataGridView cPractisesGrid;
        private System.Windows.Forms.Panel cHeaderPanel;
        private System.Windows.Forms.Panel cClusterCreation;
        private System.Windows.Forms.Panel cClusterLogIn;
        private System.Windows.Forms.TableLayoutPanel tlpHeader;
        private DBButton cLogInButton;
        private DBClusterIdentification cLogInClusterIdentification;
        private DBButton cCreateClusterButton;
        private DBClusterIdentification cCreateClusterIdentification;
        private System.Windows.Forms.Panel cButtonsPanel;
        private DBButton cReloadButton;
        private DBButton cSynchronizeButton;
        private DBButton cClouseButton;
        private System.Windows.Forms.Label cSynchronizationInfo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cSelectedColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cModuleNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cModuleIDColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCategoriesColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPractiseNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFileNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCreatedByColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cModifiedByColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFileStateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cClusterStateColumn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cSelectAll;
    }
}
