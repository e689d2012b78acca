namespace AlbeLor.Controls
{
    partial class DBPractiseLevelBrowser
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
            this.cFileLister1Label = new AlbeLor.Controls.DBLabel();
            this.cFileLister2Label = new AlbeLor.Controls.DBLabel();
            this.cLevel1Lister = new System.Windows.Forms.ComboBox();
            this.cLevel2Lister = new System.Windows.Forms.ComboBox();
            this.cNewItemLabel = new AlbeLor.Controls.DBLabel();
            this.cItemsListLabel = new AlbeLor.Controls.DBLabel();
            this.cNewItemName = new System.Windows.Forms.TextBox();
            this.cItemsList = new System.Windows.Forms.ListBox();
            this.cButtonsPanel = new System.Windows.Forms.Panel();
            this.cDeleteButton = new AlbeLor.Controls.DBButton();
            this.cCopyButton = new AlbeLor.Controls.DBButton();
            this.cRenameButton = new AlbeLor.Controls.DBButton();
            this.cNewItemButton = new AlbeLor.Controls.DBButton();
            this.cCloseButton = new AlbeLor.Controls.DBButton();
            this.cChooseButton = new AlbeLor.Controls.DBButton();
            this.tlpContent.SuspendLayout();
            this.cButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.Controls.Add(this.cFileLister1Label, 0, 0);
            this.tlpContent.Controls.Add(this.cFileLister2Label, 0, 2);
            this.tlpContent.Controls.Add(this.cLevel1Lister, 0, 1);
            this.tlpContent.Controls.Add(this.cLevel2Lister, 0, 3);
            this.tlpContent.Controls.Add(this.cNewItemLabel, 0, 4);
            this.tlpContent.Controls.Add(this.cItemsListLabel, 0, 6);
            this.tlpContent.Controls.Add(this.cNewItemName, 0, 5);
            this.tlpContent.Controls.Add(this.cItemsList, 0, 7);
            this.tlpContent.Controls.Add(this.cButtonsPanel, 2, 7);
            this.tlpContent.Controls.Add(this.cNewItemButton, 2, 5);
            this.tlpContent.Controls.Add(this.cCloseButton, 0, 8);
            this.tlpContent.Controls.Add(this.cChooseButton, 2, 8);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 9;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.Size = new System.Drawing.Size(397, 364);
            this.tlpContent.TabIndex = 1;
            // 
            // cFileLister1Label
            // 
            this.cFileLister1Label.AutoSize = true;
            this.cFileLister1Label.Dock = System.Windows.Forms.DockStyle.Top;
            this.cFileLister1Label.Location = new System.Drawing.Point(0, 3);
            this.cFileLister1Label.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cFileLister1Label.Name = "cFileLister1Label";
            this.cFileLister1Label.Size = new System.Drawing.Size(292, 13);
            this.cFileLister1Label.TabIndex = 0;
            this.cFileLister1Label.Text = "cFileLister1Label";
            // 
            // cFileLister2Label
            // 
            this.cFileLister2Label.AutoSize = true;
            this.cFileLister2Label.Dock = System.Windows.Forms.DockStyle.Top;
            this.cFileLister2Label.Location = new System.Drawing.Point(0, 43);
            this.cFileLister2Label.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cFileLister2Label.Name = "cFileLister2Label";
            this.cFileLister2Label.Size = new System.Drawing.Size(292, 13);
            this.cFileLister2Label.TabIndex = 1;
            this.cFileLister2Label.Text = "cFileLister2Label";
            // 
            // cLevel1Lister
            // 
            this.cLevel1Lister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLevel1Lister.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cLevel1Lister.FormattingEnabled = true;
            this.cLevel1Lister.Location = new System.Drawing.Point(0, 20);
            this.cLevel1Lister.Margin = new System.Windows.Forms.Padding(0);
            this.cLevel1Lister.Name = "cLevel1Lister";
            this.cLevel1Lister.Size = new System.Drawing.Size(292, 21);
            this.cLevel1Lister.Sorted = true;
            this.cLevel1Lister.TabIndex = 8;
            // 
            // cLevel2Lister
            // 
            this.cLevel2Lister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLevel2Lister.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cLevel2Lister.FormattingEnabled = true;
            this.cLevel2Lister.Location = new System.Drawing.Point(0, 60);
            this.cLevel2Lister.Margin = new System.Windows.Forms.Padding(0);
            this.cLevel2Lister.Name = "cLevel2Lister";
            this.cLevel2Lister.Size = new System.Drawing.Size(292, 21);
            this.cLevel2Lister.Sorted = true;
            this.cLevel2Lister.TabIndex = 9;
            // 
            // cNewItemLabel
            // 
            this.cNewItemLabel.AutoSize = true;
            this.cNewItemLabel.Location = new System.Drawing.Point(0, 83);
            this.cNewItemLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cNewItemLabel.Name = "cNewItemLabel";
            this.cNewItemLabel.Size = new System.Drawing.Size(77, 13);
            this.cNewItemLabel.TabIndex = 5;
            this.cNewItemLabel.Text = "NewItemName";
            this.cNewItemLabel.TextTranslateCode = "NewItemName";
            // 
            // cItemsListLabel
            // 
            this.cItemsListLabel.AutoSize = true;
            this.cItemsListLabel.Location = new System.Drawing.Point(0, 123);
            this.cItemsListLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cItemsListLabel.Name = "cItemsListLabel";
            this.cItemsListLabel.Size = new System.Drawing.Size(48, 13);
            this.cItemsListLabel.TabIndex = 5;
            this.cItemsListLabel.Text = "ItemsList";
            this.cItemsListLabel.TextTranslateCode = "ItemsList";
            // 
            // cNewItemName
            // 
            this.cNewItemName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cNewItemName.Location = new System.Drawing.Point(0, 100);
            this.cNewItemName.Margin = new System.Windows.Forms.Padding(0);
            this.cNewItemName.Name = "cNewItemName";
            this.cNewItemName.Size = new System.Drawing.Size(292, 20);
            this.cNewItemName.TabIndex = 0;
            this.cNewItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cNewItemName_KeyDown);
            this.cNewItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cNewItemName_KeyPress);
            // 
            // cItemsList
            // 
            this.cItemsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cItemsList.FormattingEnabled = true;
            this.cItemsList.Location = new System.Drawing.Point(0, 140);
            this.cItemsList.Margin = new System.Windows.Forms.Padding(0);
            this.cItemsList.Name = "cItemsList";
            this.cItemsList.Size = new System.Drawing.Size(292, 204);
            this.cItemsList.Sorted = true;
            this.cItemsList.TabIndex = 2;
            this.cItemsList.SelectedIndexChanged += new System.EventHandler(this.cItemsList_SelectedIndexChanged);
            this.cItemsList.DoubleClick += new System.EventHandler(this.cItemsList_DoubleClick);
            // 
            // cButtonsPanel
            // 
            this.cButtonsPanel.Controls.Add(this.cDeleteButton);
            this.cButtonsPanel.Controls.Add(this.cCopyButton);
            this.cButtonsPanel.Controls.Add(this.cRenameButton);
            this.cButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cButtonsPanel.Location = new System.Drawing.Point(297, 140);
            this.cButtonsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cButtonsPanel.Name = "cButtonsPanel";
            this.cButtonsPanel.Size = new System.Drawing.Size(100, 204);
            this.cButtonsPanel.TabIndex = 9;
            // 
            // cDeleteButton
            // 
            this.cDeleteButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.cDeleteButton.Location = new System.Drawing.Point(0, 40);
            this.cDeleteButton.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.cDeleteButton.Name = "cDeleteButton";
            this.cDeleteButton.Size = new System.Drawing.Size(100, 20);
            this.cDeleteButton.TabIndex = 5;
            this.cDeleteButton.Text = "Delete";
            this.cDeleteButton.TextTranslateCode = "Delete";
            this.cDeleteButton.TextTranslated = false;
            this.cDeleteButton.UseVisualStyleBackColor = true;
            this.cDeleteButton.Click += new System.EventHandler(this.cDeleteButton_Click);
            // 
            // cCopyButton
            // 
            this.cCopyButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.cCopyButton.Location = new System.Drawing.Point(0, 20);
            this.cCopyButton.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.cCopyButton.Name = "cCopyButton";
            this.cCopyButton.Size = new System.Drawing.Size(100, 20);
            this.cCopyButton.TabIndex = 4;
            this.cCopyButton.Text = "Copy";
            this.cCopyButton.TextTranslateCode = "Copy";
            this.cCopyButton.TextTranslated = false;
            this.cCopyButton.UseVisualStyleBackColor = true;
            this.cCopyButton.Click += new System.EventHandler(this.cCopyButton_Click);
            // 
            // cRenameButton
            // 
            this.cRenameButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.cRenameButton.Location = new System.Drawing.Point(0, 0);
            this.cRenameButton.Margin = new System.Windows.Forms.Padding(0);
            this.cRenameButton.Name = "cRenameButton";
            this.cRenameButton.Size = new System.Drawing.Size(100, 20);
            this.cRenameButton.TabIndex = 3;
            this.cRenameButton.Text = "Rename";
            this.cRenameButton.TextTranslateCode = "Rename";
            this.cRenameButton.TextTranslated = false;
            this.cRenameButton.UseVisualStyleBackColor = true;
            this.cRenameButton.Click += new System.EventHandler(this.cRenameButton_Click);
            // 
            // cNewItemButton
            // 
            this.cNewItemButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cNewItemButton.Location = new System.Drawing.Point(297, 100);
            this.cNewItemButton.Margin = new System.Windows.Forms.Padding(0);
            this.cNewItemButton.Name = "cNewItemButton";
            this.cNewItemButton.Size = new System.Drawing.Size(100, 20);
            this.cNewItemButton.TabIndex = 1;
            this.cNewItemButton.Text = "Create";
            this.cNewItemButton.TextTranslateCode = "Create";
            this.cNewItemButton.TextTranslated = false;
            this.cNewItemButton.UseVisualStyleBackColor = true;
            this.cNewItemButton.Click += new System.EventHandler(this.cNewItemButton_Click);
            // 
            // cCloseButton
            // 
            this.cCloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cCloseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cCloseButton.Location = new System.Drawing.Point(192, 344);
            this.cCloseButton.Margin = new System.Windows.Forms.Padding(0);
            this.cCloseButton.Name = "cCloseButton";
            this.cCloseButton.Size = new System.Drawing.Size(100, 20);
            this.cCloseButton.TabIndex = 6;
            this.cCloseButton.Text = "Close";
            this.cCloseButton.TextTranslateCode = "Close";
            this.cCloseButton.TextTranslated = false;
            this.cCloseButton.UseVisualStyleBackColor = true;
            this.cCloseButton.Click += new System.EventHandler(this.cCloseButton_Click);
            // 
            // cChooseButton
            // 
            this.cChooseButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cChooseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cChooseButton.Location = new System.Drawing.Point(297, 344);
            this.cChooseButton.Margin = new System.Windows.Forms.Padding(0);
            this.cChooseButton.Name = "cChooseButton";
            this.cChooseButton.Size = new System.Drawing.Size(100, 20);
            this.cChooseButton.TabIndex = 7;
            this.cChooseButton.Text = "Choose";
            this.cChooseButton.TextTranslateCode = "Choose";
            this.cChooseButton.TextTranslated = false;
            this.cChooseButton.UseVisualStyleBackColor = true;
            this.cChooseButton.Click += new System.EventHandler(this.cChooseButton_Click);
            // 
            // DBPractiseLevelBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBPractiseLevelBrowser";
            this.Size = new System.Drawing.Size(397, 364);
            this.Load += new System.EventHandler(this.DBPractiseLevelBrowser_Load);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.cButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBLabel cFileLister1Label;
        private DBLabel cFileLister2Label;
        private System.Windows.Forms.ComboBox cLevel1Lister;
        private System.Windows.Forms.ComboBox cLevel2Lister;
        private DBLabel cNewItemLabel;
        private DBLabel cItemsListLabel;
        private System.Windows.Forms.TextBox cNewItemName;
        private System.Windows.Forms.ListBox cItemsList;
        private System.Windows.Forms.Panel cButtonsPanel;
        private DBButton cDeleteButton;
        private DBButton cCopyButton;
        private DBButton cRenameButton;
        private DBButton cNewItemButton;
        private DBButton cCloseButton;
        private DBButton cChooseButton;
    }
}
