namespace AlbeLor.Controls
{
    partial class DBModulesCommanderBrowserControl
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
            this.ltvBrowser = new System.Windows.Forms.ListView();
            this.cName = new System.Windows.Forms.ColumnHeader();
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cSubLevel = new System.Windows.Forms.Label();
            this.cTopLevelLabel = new AlbeLor.Controls.DBLabel();
            this.cSubLevelLabel = new AlbeLor.Controls.DBLabel();
            this.cTopLevel = new System.Windows.Forms.Label();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // ltvBrowser
            // 
            this.ltvBrowser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cName});
            this.tlpContent.SetColumnSpan(this.ltvBrowser, 2);
            this.ltvBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ltvBrowser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ltvBrowser.FullRowSelect = true;
            this.ltvBrowser.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ltvBrowser.Location = new System.Drawing.Point(0, 40);
            this.ltvBrowser.Margin = new System.Windows.Forms.Padding(0);
            this.ltvBrowser.Name = "ltvBrowser";
            this.ltvBrowser.ShowItemToolTips = true;
            this.ltvBrowser.Size = new System.Drawing.Size(300, 401);
            this.ltvBrowser.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.ltvBrowser.TabIndex = 0;
            this.ltvBrowser.UseCompatibleStateImageBehavior = false;
            this.ltvBrowser.View = System.Windows.Forms.View.Details;
            this.ltvBrowser.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ltvBrowser_MouseDoubleClick);
            this.ltvBrowser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ltvBrowser_MouseClick);
            this.ltvBrowser.SelectedIndexChanged += new System.EventHandler(this.ltvBrowser_SelectedIndexChanged);
            this.ltvBrowser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ltvBrowser_KeyDown);
            // 
            // cName
            // 
            this.cName.Text = "NameX";
            this.cName.Width = 279;
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 2;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cSubLevel, 1, 1);
            this.tlpContent.Controls.Add(this.ltvBrowser, 0, 2);
            this.tlpContent.Controls.Add(this.cTopLevelLabel, 0, 0);
            this.tlpContent.Controls.Add(this.cSubLevelLabel, 0, 1);
            this.tlpContent.Controls.Add(this.cTopLevel, 1, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 3;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(300, 441);
            this.tlpContent.TabIndex = 1;
            // 
            // cSubLevel
            // 
            this.cSubLevel.AutoSize = true;
            this.cSubLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSubLevel.Location = new System.Drawing.Point(103, 23);
            this.cSubLevel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cSubLevel.Name = "cSubLevel";
            this.cSubLevel.Size = new System.Drawing.Size(194, 17);
            this.cSubLevel.TabIndex = 3;
            this.cSubLevel.Text = "---";
            this.cSubLevel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cTopLevelLabel
            // 
            this.cTopLevelLabel.AutoSize = true;
            this.cTopLevelLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTopLevelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cTopLevelLabel.Location = new System.Drawing.Point(0, 3);
            this.cTopLevelLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cTopLevelLabel.Name = "cTopLevelLabel";
            this.cTopLevelLabel.Size = new System.Drawing.Size(100, 17);
            this.cTopLevelLabel.TabIndex = 0;
            this.cTopLevelLabel.Text = "cTopLevelLabel";
            // 
            // cSubLevelLabel
            // 
            this.cSubLevelLabel.AutoSize = true;
            this.cSubLevelLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSubLevelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cSubLevelLabel.Location = new System.Drawing.Point(0, 23);
            this.cSubLevelLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cSubLevelLabel.Name = "cSubLevelLabel";
            this.cSubLevelLabel.Size = new System.Drawing.Size(100, 17);
            this.cSubLevelLabel.TabIndex = 1;
            this.cSubLevelLabel.Text = "cSubLevelLabel";
            // 
            // cTopLevel
            // 
            this.cTopLevel.AutoSize = true;
            this.cTopLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTopLevel.Location = new System.Drawing.Point(103, 3);
            this.cTopLevel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cTopLevel.Name = "cTopLevel";
            this.cTopLevel.Size = new System.Drawing.Size(194, 17);
            this.cTopLevel.TabIndex = 2;
            this.cTopLevel.Text = "---";
            this.cTopLevel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DBModulesCommanderBrowserControl
            // 
            this.Controls.Add(this.tlpContent);
            this.Name = "DBModulesCommanderBrowserControl";
            this.Size = new System.Drawing.Size(300, 441);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView ltvBrowser;
        private System.Windows.Forms.ColumnHeader cName;
        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBLabel cTopLevelLabel;
        private System.Windows.Forms.Label cSubLevel;
        private DBLabel cSubLevelLabel;
        private System.Windows.Forms.Label cTopLevel;

    }
}
