namespace AlbeLor.Controls
{
    partial class FormImportSharedData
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
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cFileListView = new System.Windows.Forms.ListView();
            this.cFileNameColumn = new System.Windows.Forms.ColumnHeader();
            this.cUserNameColumn = new System.Windows.Forms.ColumnHeader();
            this.cDateColumn = new System.Windows.Forms.ColumnHeader();
            this.cConfirmButtons = new DBConfirmButtonsControl();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cConfirmButtons, 1, 3);
            this.tlpContent.Controls.Add(this.cFileListView, 1, 1);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 5;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(439, 270);
            this.tlpContent.TabIndex = 0;
            // 
            // cFileListView
            // 
            this.cFileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cFileNameColumn,
            this.cUserNameColumn,
            this.cDateColumn});
            this.cFileListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cFileListView.FullRowSelect = true;
            this.cFileListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.cFileListView.Location = new System.Drawing.Point(5, 5);
            this.cFileListView.Margin = new System.Windows.Forms.Padding(0);
            this.cFileListView.MultiSelect = false;
            this.cFileListView.Name = "cFileListView";
            this.cFileListView.Size = new System.Drawing.Size(429, 235);
            this.cFileListView.TabIndex = 1;
            this.cFileListView.UseCompatibleStateImageBehavior = false;
            this.cFileListView.View = System.Windows.Forms.View.Details;
            this.cFileListView.DoubleClick += new System.EventHandler(this.cFileListView_DoubleClick);
            // 
            // cFileNameColumn
            // 
            this.cFileNameColumn.Width = 200;
            // 
            // cUserNameColumn
            // 
            this.cUserNameColumn.Width = 100;
            // 
            // cDateColumn
            // 
            this.cDateColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cDateColumn.Width = 100;
            // 
            // cConfirmButtons
            // 
            this.cConfirmButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cConfirmButtons.Location = new System.Drawing.Point(5, 245);
            this.cConfirmButtons.Margin = new System.Windows.Forms.Padding(0);
            this.cConfirmButtons.Name = "cConfirmButtons";
            this.cConfirmButtons.Size = new System.Drawing.Size(429, 20);
            this.cConfirmButtons.TabIndex = 0;
            this.cConfirmButtons.ConfirmButtonsClick += new DBFonfirmButtonsDelegate(this.cConfirmButtons_ConfirmButtonsClick);
            // 
            // FormImportSharedData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 270);
            this.Controls.Add(this.tlpContent);
            this.Name = "FormImportSharedData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormImportSharedData";
            this.tlpContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBConfirmButtonsControl cConfirmButtons;
        private System.Windows.Forms.ListView cFileListView;
        private System.Windows.Forms.ColumnHeader cFileNameColumn;
        private System.Windows.Forms.ColumnHeader cUserNameColumn;
        private System.Windows.Forms.ColumnHeader cDateColumn;
    }
}
