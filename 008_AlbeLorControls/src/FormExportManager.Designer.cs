using System.Collections.Generic;

namespace AlbeLor.Controls
{
    partial class FormExportManager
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportManager));
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.tlpModuleSelection = new System.Windows.Forms.TableLayoutPanel();
            this.cModuleID = new DBComboBox();
            this.cModuleIDLabel = new DBLabel();
            this.cRemoveExportedItemButton = new DBButton();
            this.cConformationPanel = new System.Windows.Forms.Panel();
            this.cShareButton = new DBButton();
            this.cExportFileButton = new DBButton();
            this.cCloseButton = new DBButton();
            this.cExportedItemsList = new System.Windows.Forms.ListView();
            this.Title = new System.Windows.Forms.ColumnHeader();
            this.ModuleID = new System.Windows.Forms.ColumnHeader();
            this.cItemsBrowser = new DBModulesCommanderBrowserControl();
            this.cModuleDetail = new DBModuleDetailControl();
            this.cExportItemButton = new DBButton();
            this.tlpExport = new System.Windows.Forms.TableLayoutPanel();
            this.cChannelLabel = new DBLabel();
            this.cChannel = new DBComboBox();
            this.tlpContent.SuspendLayout();
            this.tlpModuleSelection.SuspendLayout();
            this.cConformationPanel.SuspendLayout();
            this.tlpExport.SuspendLayout();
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
            this.tlpContent.Controls.Add(this.tlpModuleSelection, 3, 1);
            this.tlpContent.Controls.Add(this.cRemoveExportedItemButton, 5, 5);
            this.tlpContent.Controls.Add(this.cConformationPanel, 3, 9);
            this.tlpContent.Controls.Add(this.cExportedItemsList, 5, 1);
            this.tlpContent.Controls.Add(this.cItemsBrowser, 3, 3);
            this.tlpContent.Controls.Add(this.cModuleDetail, 1, 3);
            this.tlpContent.Controls.Add(this.cExportItemButton, 3, 5);
            this.tlpContent.Controls.Add(this.tlpExport, 3, 7);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 11;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(969, 405);
            this.tlpContent.TabIndex = 0;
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
            this.tlpModuleSelection.TabIndex = 8;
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
            this.cModuleIDLabel.Location = new System.Drawing.Point(0, 3);
            this.cModuleIDLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cModuleIDLabel.Name = "cModuleIDLabel";
            this.cModuleIDLabel.Size = new System.Drawing.Size(77, 13);
            this.cModuleIDLabel.TabIndex = 7;
            this.cModuleIDLabel.Text = "Module";
            this.cModuleIDLabel.TextTranslateCode = "Module";
            // 
            // cRemoveExportedItemButton
            // 
            this.cRemoveExportedItemButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cRemoveExportedItemButton.Location = new System.Drawing.Point(665, 356);
            this.cRemoveExportedItemButton.Margin = new System.Windows.Forms.Padding(0);
            this.cRemoveExportedItemButton.Name = "cRemoveExportedItemButton";
            this.cRemoveExportedItemButton.Size = new System.Drawing.Size(300, 20);
            this.cRemoveExportedItemButton.TabIndex = 4;
            this.cRemoveExportedItemButton.Text = "RemoveFromExport";
            this.cRemoveExportedItemButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cRemoveExportedItemButton.TextTranslateCode = "RemoveFromExport";
            this.cRemoveExportedItemButton.TextTranslated = false;
            this.cRemoveExportedItemButton.UseVisualStyleBackColor = true;
            this.cRemoveExportedItemButton.Click += new System.EventHandler(this.cRemoveExportedItemButton_Click);
            // 
            // cConformationPanel
            // 
            this.tlpContent.SetColumnSpan(this.cConformationPanel, 3);
            this.cConformationPanel.Controls.Add(this.cShareButton);
            this.cConformationPanel.Controls.Add(this.cExportFileButton);
            this.cConformationPanel.Controls.Add(this.cCloseButton);
            this.cConformationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cConformationPanel.Location = new System.Drawing.Point(360, 381);
            this.cConformationPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cConformationPanel.Name = "cConformationPanel";
            this.cConformationPanel.Size = new System.Drawing.Size(605, 20);
            this.cConformationPanel.TabIndex = 12;
            // 
            // cShareButton
            // 
            this.cShareButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cShareButton.Enabled = false;
            this.cShareButton.Location = new System.Drawing.Point(295, 0);
            this.cShareButton.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.cShareButton.Name = "cShareButton";
            this.cShareButton.Size = new System.Drawing.Size(100, 20);
            this.cShareButton.TabIndex = 9;
            this.cShareButton.Text = "Share";
            this.cShareButton.TextTranslateCode = "Share";
            this.cShareButton.TextTranslated = false;
            this.cShareButton.UseVisualStyleBackColor = true;
            this.cShareButton.Click += new System.EventHandler(this.cShareButton_Click);
            // 
            // cExportFileButton
            // 
            this.cExportFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cExportFileButton.Enabled = false;
            this.cExportFileButton.Location = new System.Drawing.Point(400, 0);
            this.cExportFileButton.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.cExportFileButton.Name = "cExportFileButton";
            this.cExportFileButton.Size = new System.Drawing.Size(100, 20);
            this.cExportFileButton.TabIndex = 9;
            this.cExportFileButton.Text = "Export";
            this.cExportFileButton.TextTranslateCode = "Export";
            this.cExportFileButton.TextTranslated = false;
            this.cExportFileButton.UseVisualStyleBackColor = true;
            this.cExportFileButton.Click += new System.EventHandler(this.cOpanExportFileButton_Click);
            // 
            // cCloseButton
            // 
            this.cCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cCloseButton.Location = new System.Drawing.Point(505, 0);
            this.cCloseButton.Margin = new System.Windows.Forms.Padding(0);
            this.cCloseButton.Name = "cCloseButton";
            this.cCloseButton.Size = new System.Drawing.Size(100, 20);
            this.cCloseButton.TabIndex = 13;
            this.cCloseButton.Text = "Close";
            this.cCloseButton.TextTranslateCode = "Close";
            this.cCloseButton.TextTranslated = false;
            this.cCloseButton.UseVisualStyleBackColor = true;
            this.cCloseButton.Click += new System.EventHandler(this.cCloseButton_Click);
            // 
            // cExportedItemsList
            // 
            this.cExportedItemsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Title,
            this.ModuleID});
            this.cExportedItemsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cExportedItemsList.FullRowSelect = true;
            this.cExportedItemsList.Location = new System.Drawing.Point(665, 5);
            this.cExportedItemsList.Margin = new System.Windows.Forms.Padding(0);
            this.cExportedItemsList.Name = "cExportedItemsList";
            this.tlpContent.SetRowSpan(this.cExportedItemsList, 3);
            this.cExportedItemsList.Size = new System.Drawing.Size(300, 346);
            this.cExportedItemsList.TabIndex = 2;
            this.cExportedItemsList.UseCompatibleStateImageBehavior = false;
            this.cExportedItemsList.View = System.Windows.Forms.View.Details;
            this.cExportedItemsList.SelectedIndexChanged += new System.EventHandler(this.cExportedItemsList_SelectedIndexChanged);
            this.cExportedItemsList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cExportedItemsList_KeyDown);
            this.cExportedItemsList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cExportedItemsList_KeyPress);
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
            // cItemsBrowser
            // 
            this.cItemsBrowser.CurrentDirectories = ((List<string>)(resources.GetObject("cItemsBrowser.CurrentDirectories")));
            this.cItemsBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cItemsBrowser.EnableFileOpening = false;
            this.cItemsBrowser.Location = new System.Drawing.Point(360, 31);
            this.cItemsBrowser.Margin = new System.Windows.Forms.Padding(0);
            this.cItemsBrowser.Name = "cItemsBrowser";
            this.cItemsBrowser.Size = new System.Drawing.Size(300, 320);
            this.cItemsBrowser.TabIndex = 0;
            this.cItemsBrowser.SelectedFileChanged += new System.EventHandler<DBSelectedFileChangedEventArgs>(this.cItemsBrowser_SelectedFileChanged);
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
            // cExportItemButton
            // 
            this.cExportItemButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cExportItemButton.Location = new System.Drawing.Point(360, 356);
            this.cExportItemButton.Margin = new System.Windows.Forms.Padding(0);
            this.cExportItemButton.Name = "cExportItemButton";
            this.cExportItemButton.Size = new System.Drawing.Size(300, 20);
            this.cExportItemButton.TabIndex = 3;
            this.cExportItemButton.Text = "AddToExport";
            this.cExportItemButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cExportItemButton.TextTranslateCode = "AddToExport";
            this.cExportItemButton.TextTranslated = false;
            this.cExportItemButton.UseVisualStyleBackColor = true;
            this.cExportItemButton.Click += new System.EventHandler(this.cExportItemButton_Click);
            // 
            // tlpExport
            // 
            this.tlpExport.ColumnCount = 3;
            this.tlpContent.SetColumnSpan(this.tlpExport, 3);
            this.tlpExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpExport.Controls.Add(this.cChannelLabel, 1, 0);
            this.tlpExport.Controls.Add(this.cChannel, 2, 0);
            this.tlpExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpExport.Location = new System.Drawing.Point(360, 381);
            this.tlpExport.Margin = new System.Windows.Forms.Padding(0);
            this.tlpExport.Name = "tlpExport";
            this.tlpExport.RowCount = 1;
            this.tlpExport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpExport.Size = new System.Drawing.Size(605, 1);
            this.tlpExport.TabIndex = 10;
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
            // FormExportManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 405);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormExportManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormExportManager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormExportManager_FormClosing);
            this.tlpContent.ResumeLayout(false);
            this.tlpModuleSelection.ResumeLayout(false);
            this.tlpModuleSelection.PerformLayout();
            this.cConformationPanel.ResumeLayout(false);
            this.tlpExport.ResumeLayout(false);
            this.tlpExport.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBModulesCommanderBrowserControl cItemsBrowser;
        private DBModuleDetailControl cModuleDetail;
        private System.Windows.Forms.ListView cExportedItemsList;
        private System.Windows.Forms.ColumnHeader Title;
        private DBButton cExportItemButton;
        private DBButton cRemoveExportedItemButton;
        private System.Windows.Forms.ColumnHeader ModuleID;
        private System.Windows.Forms.TableLayoutPanel tlpModuleSelection;
        private DBComboBox cModuleID;
        private DBLabel cModuleIDLabel;
        private DBButton cExportFileButton;
        private System.Windows.Forms.TableLayoutPanel tlpExport;
        private DBLabel cChannelLabel;
        private DBComboBox cChannel;
        private DBButton cCloseButton;
        private System.Windows.Forms.Panel cConformationPanel;
        private DBButton cShareButton;
    }
}
