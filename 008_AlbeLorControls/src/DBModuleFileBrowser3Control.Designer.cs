using System.ComponentModel;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    partial class DBModuleFileBrowser3Control
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.lblFileLister1 = new AlbeLor.Controls.DBLabel();
            this.lblFileLister2 = new AlbeLor.Controls.DBLabel();
            this.lblFileLister3 = new AlbeLor.Controls.DBLabel();
            this.cmbFileLister1 = new System.Windows.Forms.ComboBox();
            this.cmbFileLister2 = new System.Windows.Forms.ComboBox();
            this.cmbFileLister3 = new System.Windows.Forms.ComboBox();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 1;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.lblFileLister1, 0, 0);
            this.tlpContent.Controls.Add(this.lblFileLister2, 0, 2);
            this.tlpContent.Controls.Add(this.lblFileLister3, 0, 4);
            this.tlpContent.Controls.Add(this.cmbFileLister1, 0, 1);
            this.tlpContent.Controls.Add(this.cmbFileLister2, 0, 3);
            this.tlpContent.Controls.Add(this.cmbFileLister3, 0, 5);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 6;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.Size = new System.Drawing.Size(284, 138);
            this.tlpContent.TabIndex = 0;
            // 
            // lblFileLister1
            // 
            this.lblFileLister1.AutoSize = true;
            this.lblFileLister1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFileLister1.Location = new System.Drawing.Point(0, 3);
            this.lblFileLister1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblFileLister1.Name = "lblFileLister1";
            this.lblFileLister1.Size = new System.Drawing.Size(284, 13);
            this.lblFileLister1.TabIndex = 0;
            this.lblFileLister1.Text = "lblFileLister1";
            //
            // lblFileLister2
            //
            this.lblFileLister2.AutoSize = true;
            this.lblFileLister2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFileLister2.Location = new System.Drawing.Point(0, 43);
            this.lblFileLister2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblFileLister2.Name = "lblFileLister2";
            this.lblFileLister2.Size = new System.Drawing.Size(284, 13);
            this.lblFileLister2.TabIndex = 1;
            this.lblFileLister2.Text = "lblFileLister2";
            // 
            // lblFileLister3
            // 
            this.lblFileLister3.AutoSize = true;
            this.lblFileLister3.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFileLister3.Location = new System.Drawing.Point(0, 83);
            this.lblFileLister3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblFileLister3.Name = "lblFileLister3";
            this.lblFileLister3.Size = new System.Drawing.Size(284, 13);
            this.lblFileLister3.TabIndex = 2;
            this.lblFileLister3.Text = "lblFileLister3";
            // 
            // cmbFileLister1
            // 
            this.cmbFileLister1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFileLister1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileLister1.FormattingEnabled = true;
            this.cmbFileLister1.Location = new System.Drawing.Point(0, 20);
            this.cmbFileLister1.Margin = new System.Windows.Forms.Padding(0);
            this.cmbFileLister1.Name = "cmbFileLister1";
            this.cmbFileLister1.Size = new System.Drawing.Size(284, 21);
            this.cmbFileLister1.Sorted = true;
            this.cmbFileLister1.TabIndex = 3;
            // 
            // cmbFileLister2
            // 
            this.cmbFileLister2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFileLister2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileLister2.FormattingEnabled = true;
            this.cmbFileLister2.Location = new System.Drawing.Point(0, 60);
            this.cmbFileLister2.Margin = new System.Windows.Forms.Padding(0);
            this.cmbFileLister2.Name = "cmbFileLister2";
            this.cmbFileLister2.Size = new System.Drawing.Size(284, 21);
            this.cmbFileLister2.Sorted = true;
            this.cmbFileLister2.TabIndex = 4;
            // 
            // cmbFileLister3
            // 
            this.cmbFileLister3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFileLister3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileLister3.FormattingEnabled = true;
            this.cmbFileLister3.Location = new System.Drawing.Point(0, 100);
            this.cmbFileLister3.Margin = new System.Windows.Forms.Padding(0);
            this.cmbFileLister3.Name = "cmbFileLister3";
            this.cmbFileLister3.Size = new System.Drawing.Size(284, 21);
            this.cmbFileLister3.Sorted = true;
            this.cmbFileLister3.TabIndex = 5;
            // 
            // DBModuleFileBrowser3Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBModuleFileBrowser3Control";
            this.Size = new System.Drawing.Size(284, 138);
            this.Load += new System.EventHandler(this.DBModuleFileBrowser_Load);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tlpContent;
        private DBLabel lblFileLister1;
        private DBLabel lblFileLister2;
        private DBLabel lblFileLister3;
        private ComboBox cmbFileLister1;
        private ComboBox cmbFileLister2;
        private ComboBox cmbFileLister3;

        public string TextTranslateCodeDrop1
        {
            get { return this.lblFileLister1.TextTranslateCode; }
            set { this.lblFileLister1.TextTranslateCode = value; }
        }

        public string TextTranslateCodeDrop2
        {
            get { return this.lblFileLister2.TextTranslateCode; }
            set { this.lblFileLister2.TextTranslateCode = value; }
        }

        public string TextTranslateCodeDrop3
        {
            get { return this.lblFileLister3.TextTranslateCode; }
            set { this.lblFileLister3.TextTranslateCode = value; }
        }
    }
}
