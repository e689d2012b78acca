namespace AlbeLor.Controls
{
    partial class FormImportManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportManager));
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cImportItemButton = new AlbeLor.Controls.DBButton();
            this.cImportedItemsList = new AlbeLor.Controls.DBModuleCommanderImportBrowserControl();
            this.cItemsBrowser = new AlbeLor.Controls.DBModulesCommanderBrowserControl();
            this.cModuleDetail = new AlbeLor.Controls.DBModuleDetailControl();
            this.tlpModuleSelection = new System.Windows.Forms.TableLayoutPanel();
            this.cModuleID = new AlbeLor.Controls.DBComboBox();
            this.cModuleIDLabel = new AlbeLor.Controls.DBLabel();
            this.cCloseButton = new AlbeLor.Controls.DBButton();
            this.tlpImport = new System.Windows.Forms.TableLayoutPanel();
            this.cChannelLabel = new AlbeLor.Controls.DBLabel();
            this.cChannel = new AlbeLor.Controls.DBComboBox();
            this.cImportButtonsPanel = new System.Windows.Forms.Panel();
            this.cOpenSharedDataButton = new AlbeLor.Controls.DBButton();
            this.cOpanImportFileButton = new AlbeLor.Controls.DBButton();
            this.Title = new System.Windows.Forms.ColumnHeader();
            this.ModuleID = new System.Windows.Forms.ColumnHeader();
            this.tlpContent.SuspendLayout();
            this.tlpModuleSelection.SuspendLayout();
            this.tlpImport.SuspendLayout();
            this.cImportButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 7;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cImportItemButton, 5, 7);
            this.tlpContent.Controls.Add(this.cImportedItemsList, 5, 5);
            this.tlpContent.Controls.Add(this.cItemsBrowser, 3, 5);
            this.tlpContent.Controls.Add(this.cModuleDetail, 1, 5);
            this.tlpContent.Controls.Add(this.tlpModuleSelection, 3, 3);
            this.tlpContent.Controls.Add(this.cCloseButton, 5, 9);
            this.tlpContent.Controls.Add(this.tlpImport, 3, 1);
            this.tlpContent.Controls.Add(this.cImportButtonsPanel, 5, 3);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 11;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(969, 406);
            this.tlpContent.TabIndex = 1;
            // 
            // cImportItemButton
            // 
            this.cImportItemButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cImportItemButton.Enabled = false;
            this.cImportItemButton.Location = new System.Drawing.Point(665, 356);
            this.cImportItemButton.Margin = new System.Windows.Forms.Padding(0);
            this.cImportItemButton.Name = "cImportItemButton";
            this.cImportItemButton.Size = new System.Drawing.Size(300, 20);
            this.cImportItemButton.TabIndex = 4;
            this.cImportItemButton.Text = "ImportItem";
            this.cImportItemButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cImportItemButton.TextTranslateCode = "ImportItem";
            this.cImportItemButton.TextTranslated = false;
            this.cImportItemButton.UseVisualStyleBackColor = true;
            this.cImportItemButton.Click += new System.EventHandler(this.cImportItemButton_Click);
            // 
            // cImportedItemsList
            // 
            this.cImportedItemsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cImportedItemsList.Location = new System.Drawing.Point(665, 31);
            this.cImportedItemsList.Margin = new System.Windows.Forms.Padding(0);
            this.cImportedItemsList.Name = "cImportedItemsList";
            this.cImportedItemsList.Size = new System.Drawing.Size(300, 320);
            this.cImportedItemsList.TabIndex = 2;
            this.cImportedItemsList.SelectedIndexChanged += new System.EventHandler(this.cImportedItemsList_SelectedIndexChanged);
            // 
            // cItemsBrowser
            // 
            this.cItemsBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cItemsBrowser.EnableFileOpening = false;
            this.cItemsBrowser.Location = new System.Drawing.Point(360, 31);
            this.cItemsBrowser.Margin = new System.Windows.Forms.Padding(0);
            this.cItemsBrowser.Name = "cItemsBrowser";
            this.cItemsBrowser.Size = new System.Drawing.Size(300, 320);
            this.cItemsBrowser.TabIndex = 0;
            this.cItemsBrowser.SelectedFileChanged += new System.EventHandler<AlbeLor.Controls.DBSelectedFileChangedEventArgs>(this.cItemsBrowser_SelectedFileChanged);
            // 
            // cModuleDetail
            // 
            this.cModuleDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cModuleDetail.Location = new System.Drawing.Point(5, 31);
            this.cModuleDetail.Margin = new System.Windows.Forms.Padding(0);
            this.cModuleDetail.Name = "cModuleDetail";
            this.cModuleDetail.SelectedPlayIndex = -1;
            this.cModuleDetail.Size = new System.Drawing.Size(350, 320);
            this.cModuleDetail.TabIndex = 1;
            // 
            // tlpModuleSelection
            // 
            this.tlpModuleSelection.ColumnCount = 2;
            this.tlpModuleSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpModuleSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpModuleSelection.Controls.Add(this.cModuleID, 1, 0);
            this.tlpModuleSelection.Controls.Add(this.cModuleIDLabel, 0, 0);
            this.tlpModuleSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpModuleSelection.Location = new System.Drawing.Point(360, 5);
            this.tlpModuleSelection.Margin = new System.Windows.Forms.Padding(0);
            this.tlpModuleSelection.Name = "tlpModuleSelection";
            this.tlpModuleSelection.RowCount = 1;
            this.tlpModuleSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpModuleSelection.Size = new System.Drawing.Size(300, 21);
            this.tlpModuleSelection.TabIndex = 7;
            // 
            // cModuleID
            // 
            this.cModuleID.Dock = System.Windows.Forms.DockStyle.Top;
            this.cModuleID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cModuleID.FormattingEnabled = true;
            this.cModuleID.Location = new System.Drawing.Point(80, 0);
            this.cModuleID.Margin = new System.Windows.Forms.Padding(0);
            this.cModuleID.Name = "cModuleID";
            this.cModuleID.Size = new System.Drawing.Size(220, 21);
            this.cModuleID.TabIndex = 6;
            this.cModuleID.SelectedIndexChanged += new System.EventHandler(this.cModuleID_SelectedIndexChanged);
            // 
            // cModuleIDLabel
            // 
            this.cModuleIDLabel.AutoSize = true;
            this.cModuleIDLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cModuleIDLabel.Location = new System.Drawing.Point(3, 3);
            this.cModuleIDLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cModuleIDLabel.Name = "cModuleIDLabel";
            this.cModuleIDLabel.Size = new System.Drawing.Size(74, 13);
            this.cModuleIDLabel.TabIndex = 7;
            this.cModuleIDLabel.Text = "Module";
            this.cModuleIDLabel.TextTranslateCode = "Module";
            // 
            // cCloseButton
            // 
            this.cCloseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cCloseButton.Location = new System.Drawing.Point(865, 381);
            this.cCloseButton.Margin = new System.Windows.Forms.Padding(0);
            this.cCloseButton.Name = "cCloseButton";
            this.cCloseButton.Size = new System.Drawing.Size(100, 20);
            this.cCloseButton.TabIndex = 12;
            this.cCloseButton.Text = "Close";
            this.cCloseButton.TextTranslateCode = "Close";
            this.cCloseButton.TextTranslated = false;
            this.cCloseButton.UseVisualStyleBackColor = true;
            this.cCloseButton.Click += new System.EventHandler(this.cCloseButton_Click);
            // 
            // tlpImport
            // 
            this.tlpImport.ColumnCount = 3;
            this.tlpContent.SetColumnSpan(this.tlpImport, 3);
            this.tlpImport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpImport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpImport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpImport.Controls.Add(this.cChannelLabel, 1, 0);
            this.tlpImport.Controls.Add(this.cChannel, 2, 0);
            this.tlpImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpImport.Location = new System.Drawing.Point(360, 0);
            this.tlpImport.Margin = new System.Windows.Forms.Padding(0);
            this.tlpImport.Name = "tlpImport";
            this.tlpImport.RowCount = 1;
            this.tlpImport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpImport.Size = new System.Drawing.Size(605, 1);
            this.tlpImport.TabIndex = 11;
            // 
            // cChannelLabel
            // 
            this.cChannelLabel.AutoSize = true;
            this.cChannelLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cChannelLabel.Location = new System.Drawing.Point(608, 3);
            this.cChannelLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cChannelLabel.Name = "cChannelLabel";
            this.cChannelLabel.Size = new System.Drawing.Size(1, 1);
            this.cChannelLabel.TabIndex = 10;
            this.cChannelLabel.Text = "Channel";
            this.cChannelLabel.TextTranslateCode = "Channel";
            // 
            // cChannel
            // 
            this.cChannel.DisplayMember = "Value";
            this.cChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cChannel.Enabled = false;
            this.cChannel.FormattingEnabled = true;
            this.cChannel.Location = new System.Drawing.Point(605, 0);
            this.cChannel.Margin = new System.Windows.Forms.Padding(0);
            this.cChannel.Name = "cChannel";
            this.cChannel.Size = new System.Drawing.Size(1, 21);
            this.cChannel.TabIndex = 11;
            this.cChannel.ValueMember = "Key";
            // 
            // cImportButtonsPanel
            // 
            this.cImportButtonsPanel.Controls.Add(this.cOpenSharedDataButton);
            this.cImportButtonsPanel.Controls.Add(this.cOpanImportFileButton);
            this.cImportButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cImportButtonsPanel.Location = new System.Drawing.Point(665, 5);
            this.cImportButtonsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cImportButtonsPanel.Name = "cImportButtonsPanel";
            this.cImportButtonsPanel.Size = new System.Drawing.Size(300, 21);
            this.cImportButtonsPanel.TabIndex = 13;
            // 
            // cOpenSharedDataButton
            // 
            this.cOpenSharedDataButton.Location = new System.Drawing.Point(100, 0);
            this.cOpenSharedDataButton.Margin = new System.Windows.Forms.Padding(0);
            this.cOpenSharedDataButton.Name = "cOpenSharedDataButton";
            this.cOpenSharedDataButton.Size = new System.Drawing.Size(100, 20);
            this.cOpenSharedDataButton.TabIndex = 5;
            this.cOpenSharedDataButton.Text = "SharedData";
            this.cOpenSharedDataButton.TextTranslateCode = "SharedData";
            this.cOpenSharedDataButton.TextTranslated = false;
            this.cOpenSharedDataButton.UseVisualStyleBackColor = true;
            this.cOpenSharedDataButton.Click += new System.EventHandler(this.cOpenSharedDataButton_Click);
            // 
            // cOpanImportFileButton
            // 
            this.cOpanImportFileButton.Location = new System.Drawing.Point(201, 0);
            this.cOpanImportFileButton.Margin = new System.Windows.Forms.Padding(0);
            this.cOpanImportFileButton.Name = "cOpanImportFileButton";
            this.cOpanImportFileButton.Size = new System.Drawing.Size(100, 20);
            this.cOpanImportFileButton.TabIndex = 5;
            this.cOpanImportFileButton.Text = "Choose3";
            this.cOpanImportFileButton.TextTranslateCode = "Choose3";
            this.cOpanImportFileButton.TextTranslated = false;
            this.cOpanImportFileButton.UseVisualStyleBackColor = true;
            this.cOpanImportFileButton.Click += new System.EventHandler(this.cOpanImportFileButton_Click);
            // 
            // Title
            // 
            this.Title.Text = "Exported items";
            this.Title.Width = 178;
            // 
            // ModuleID
            // 
            this.ModuleID.Text = "ModueID";
            this.ModuleID.Width = 100;
            // 
            // FormImportManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 406);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormImportManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormImportManager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImportManager_FormClosing);
            this.tlpContent.ResumeLayout(false);
            this.tlpModuleSelection.ResumeLayout(false);
            this.tlpModuleSelection.PerformLayout();
            this.tlpImport.ResumeLayout(false);
            this.tlpImport.PerformLayout();
            this.cImportButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBButton cImportItemButton;
        private DBModuleCommanderImportBrowserControl cImportedItemsList;
        private System.Windows.Forms.ColumnHeader ModuleID;
        private System.Windows.Forms.ColumnHeader Title;
        private DBModulesCommanderBrowserControl cItemsBrowser;
        private DBModuleDetailControl cModuleDetail;
        private DBButton cOpanImportFileButton;
        private DBComboBox cModuleID;
        private System.Windows.Forms.TableLayoutPanel tlpModuleSelection;
        private DBLabel cModuleIDLabel;
        private System.Windows.Forms.TableLayoutPanel tlpImport;
        private DBLabel cChannelLabel;
        private DBComboBox cChannel;
        private DBButton cCloseButton;
        private System.Windows.Forms.Panel cImportButtonsPanel;
        private DBButton cOpenSharedDataButton;
    }
}
