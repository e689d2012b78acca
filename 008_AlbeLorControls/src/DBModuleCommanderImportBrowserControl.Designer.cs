namespace AlbeLor.Controls
{
    partial class DBModuleCommanderImportBrowserControl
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cImportedItemsList = new System.Windows.Forms.ListView();
            this.Title = new System.Windows.Forms.ColumnHeader();
            this.ModuleID = new System.Windows.Forms.ColumnHeader();
            this.cSubLevel = new System.Windows.Forms.Label();
            this.cTopLevelLabel = new DBLabel();
            this.cSubLevelLabel = new DBLabel();
            this.cTopLevel = new System.Windows.Forms.Label();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 2;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cImportedItemsList, 0, 2);
            this.tlpContent.Controls.Add(this.cSubLevel, 1, 1);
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
            this.tlpContent.TabIndex = 2;
            // 
            // cImportedItemsList
            // 
            this.cImportedItemsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Title,
            this.ModuleID});
            this.tlpContent.SetColumnSpan(this.cImportedItemsList, 2);
            this.cImportedItemsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cImportedItemsList.FullRowSelect = true;
            this.cImportedItemsList.Location = new System.Drawing.Point(0, 40);
            this.cImportedItemsList.Margin = new System.Windows.Forms.Padding(0);
            this.cImportedItemsList.Name = "cImportedItemsList";
            this.cImportedItemsList.Size = new System.Drawing.Size(300, 401);
            this.cImportedItemsList.TabIndex = 4;
            this.cImportedItemsList.UseCompatibleStateImageBehavior = false;
            this.cImportedItemsList.View = System.Windows.Forms.View.Details;
            this.cImportedItemsList.SelectedIndexChanged += new System.EventHandler(this.cImportedItemsList_SelectedIndexChanged);
            this.cImportedItemsList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cImportedItemsList_KeyDown);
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
            // DBModuleCommanderImportBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBModuleCommanderImportBrowserControl";
            this.Size = new System.Drawing.Size(300, 441);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.Label cSubLevel;
        private DBLabel cTopLevelLabel;
        private DBLabel cSubLevelLabel;
        private System.Windows.Forms.Label cTopLevel;
        private System.Windows.Forms.ListView cImportedItemsList;
        private System.Windows.Forms.ColumnHeader Title;
        private System.Windows.Forms.ColumnHeader ModuleID;
    }
}
