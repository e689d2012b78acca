namespace AlbeLor.Controls
{
    partial class DBPractisesBrowser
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
            this.cLevelsTab = new System.Windows.Forms.TabControl();
            this.cLevel1Page = new System.Windows.Forms.TabPage();
            this.cLevel1Browser = new AlbeLor.Controls.DBPractiseLevelBrowser();
            this.cLevel2Page = new System.Windows.Forms.TabPage();
            this.cLevel2Browser = new AlbeLor.Controls.DBPractiseLevelBrowser();
            this.cFileLevelPage = new System.Windows.Forms.TabPage();
            this.cFileBrowser = new AlbeLor.Controls.DBPractiseLevelBrowser();
            this.tlpContent.SuspendLayout();
            this.cLevelsTab.SuspendLayout();
            this.cLevel1Page.SuspendLayout();
            this.cLevel2Page.SuspendLayout();
            this.cFileLevelPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 1;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cLevelsTab, 0, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 1;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 331F));
            this.tlpContent.Size = new System.Drawing.Size(631, 331);
            this.tlpContent.TabIndex = 0;
            // 
            // cLevelsTab
            // 
            this.cLevelsTab.Controls.Add(this.cLevel1Page);
            this.cLevelsTab.Controls.Add(this.cLevel2Page);
            this.cLevelsTab.Controls.Add(this.cFileLevelPage);
            this.cLevelsTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLevelsTab.Location = new System.Drawing.Point(0, 0);
            this.cLevelsTab.Margin = new System.Windows.Forms.Padding(0);
            this.cLevelsTab.Name = "cLevelsTab";
            this.cLevelsTab.SelectedIndex = 0;
            this.cLevelsTab.Size = new System.Drawing.Size(631, 331);
            this.cLevelsTab.TabIndex = 0;
            this.cLevelsTab.SelectedIndexChanged += new System.EventHandler(this.cLevelsTab_SelectedIndexChanged);
            // 
            // cLevel1Page
            // 
            this.cLevel1Page.Controls.Add(this.cLevel1Browser);
            this.cLevel1Page.Location = new System.Drawing.Point(4, 22);
            this.cLevel1Page.Name = "cLevel1Page";
            this.cLevel1Page.Padding = new System.Windows.Forms.Padding(3);
            this.cLevel1Page.Size = new System.Drawing.Size(623, 305);
            this.cLevel1Page.TabIndex = 0;
            this.cLevel1Page.Text = "Level 1";
            this.cLevel1Page.UseVisualStyleBackColor = true;
            this.cLevel1Page.Click += new System.EventHandler(this.cLevel1Page_Click);
            // 
            // cLevel1Browser
            // 
            this.cLevel1Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLevel1Browser.LevelIndex = 0;
            this.cLevel1Browser.Location = new System.Drawing.Point(3, 3);
            this.cLevel1Browser.Name = "cLevel1Browser";
            this.cLevel1Browser.Size = new System.Drawing.Size(617, 299);
            this.cLevel1Browser.StartFillIndex = 0;
            this.cLevel1Browser.TabIndex = 1;
            this.cLevel1Browser.Load += new System.EventHandler(this.cLevel1Browser_Load);
            this.cLevel1Browser.ItemDoubleCick += new System.EventHandler(this.Browser_ItemDoubleCick);
            // 
            // cLevel2Page
            // 
            this.cLevel2Page.Controls.Add(this.cLevel2Browser);
            this.cLevel2Page.Location = new System.Drawing.Point(4, 22);
            this.cLevel2Page.Name = "cLevel2Page";
            this.cLevel2Page.Padding = new System.Windows.Forms.Padding(3);
            this.cLevel2Page.Size = new System.Drawing.Size(623, 305);
            this.cLevel2Page.TabIndex = 1;
            this.cLevel2Page.Text = "Level 2";
            this.cLevel2Page.UseVisualStyleBackColor = true;
            // 
            // cLevel2Browser
            // 
            this.cLevel2Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLevel2Browser.LevelIndex = 1;
            this.cLevel2Browser.Location = new System.Drawing.Point(3, 3);
            this.cLevel2Browser.Name = "cLevel2Browser";
            this.cLevel2Browser.Size = new System.Drawing.Size(617, 299);
            this.cLevel2Browser.StartFillIndex = 0;
            this.cLevel2Browser.TabIndex = 1;
            this.cLevel2Browser.ItemDoubleCick += new System.EventHandler(this.Browser_ItemDoubleCick);
            // 
            // cFileLevelPage
            // 
            this.cFileLevelPage.Controls.Add(this.cFileBrowser);
            this.cFileLevelPage.Location = new System.Drawing.Point(4, 22);
            this.cFileLevelPage.Name = "cFileLevelPage";
            this.cFileLevelPage.Padding = new System.Windows.Forms.Padding(3);
            this.cFileLevelPage.Size = new System.Drawing.Size(623, 305);
            this.cFileLevelPage.TabIndex = 2;
            this.cFileLevelPage.Text = "File level";
            this.cFileLevelPage.UseVisualStyleBackColor = true;
            // 
            // cFileBrowser
            // 
            this.cFileBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cFileBrowser.LevelIndex = 2;
            this.cFileBrowser.Location = new System.Drawing.Point(3, 3);
            this.cFileBrowser.Name = "cFileBrowser";
            this.cFileBrowser.Size = new System.Drawing.Size(617, 299);
            this.cFileBrowser.StartFillIndex = 0;
            this.cFileBrowser.TabIndex = 0;
            this.cFileBrowser.ItemDoubleCick += new System.EventHandler(this.Browser_ItemDoubleCick);
            // 
            // DBPractisesBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBPractisesBrowser";
            this.Size = new System.Drawing.Size(631, 331);
            this.Load += new System.EventHandler(this.DBPractisesBrowser_Load);
            this.tlpContent.ResumeLayout(false);
            this.cLevelsTab.ResumeLayout(false);
            this.cLevel1Page.ResumeLayout(false);
            this.cLevel2Page.ResumeLayout(false);
            this.cFileLevelPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.TabControl cLevelsTab;
        private System.Windows.Forms.TabPage cLevel1Page;
        private System.Windows.Forms.TabPage cLevel2Page;
        private System.Windows.Forms.TabPage cFileLevelPage;
        private DBPractiseLevelBrowser cLevel1Browser;
        private DBPractiseLevelBrowser cLevel2Browser;
        private DBPractiseLevelBrowser cFileBrowser;

    }
}
