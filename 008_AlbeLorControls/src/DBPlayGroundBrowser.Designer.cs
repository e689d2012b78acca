namespace AlbeLor.Controls
{
    partial class DBPlayGroundBrowser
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
            this.tpShapes = new AlbeLor.Controls.DBTabPanel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 1;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.Controls.Add(this.tpShapes, 0, 0);
            this.tlpContent.Controls.Add(this.pnlContent, 0, 1);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 2;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(300, 446);
            this.tlpContent.TabIndex = 0;
            // 
            // tpShapes
            // 
            this.tpShapes.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tpShapes.Location = new System.Drawing.Point(0, 0);
            this.tpShapes.Margin = new System.Windows.Forms.Padding(0);
            this.tpShapes.Name = "tpShapes";
            this.tpShapes.Size = new System.Drawing.Size(300, 20);
            this.tpShapes.TabIndex = 0;
            this.tpShapes.Tabs = null;
            this.tpShapes.SelectedTabChanging += new System.EventHandler<System.EventArgs>(this.tpShapes_SelectedPlayChanging);
            this.tpShapes.SelectedTabChanged += new System.EventHandler<AlbeLor.Controls.SelectedTabChangedEventArgs>(this.tpShapes_SelectedPlayChanged);
            // 
            // pnlContent
            // 
            this.pnlContent.AutoScroll = true;
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 23);
            this.pnlContent.Margin = new System.Windows.Forms.Padding(0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(300, 423);
            this.pnlContent.TabIndex = 1;
            this.pnlContent.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlContent_Paint);
            // 
            // DBPlayGroundBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBPlayGroundBrowser";
            this.Size = new System.Drawing.Size(300, 446);
            this.Load += new System.EventHandler(this.DBPlayGroundBrowser_Load);
            this.tlpContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBTabPanel tpShapes;
        private System.Windows.Forms.Panel pnlContent;
    }
}
