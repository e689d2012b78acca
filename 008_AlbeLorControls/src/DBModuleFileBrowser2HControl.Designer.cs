namespace AlbeLor.Controls
{
    partial class DBModuleFileBrowser2HControl
    {
        /// <summary>Erforderliche Designervariable.</summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBLabel lblFileLister1;
        private DBLabel lblFileLister2;

        private System.Windows.Forms.ComboBox cmbFileLister1;
        private System.Windows.Forms.ComboBox cmbFileLister2;

        /// <summary>Verwendete Ressourcen bereinigen.</summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.</summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.lblFileLister1 = new DBLabel();
            this.lblFileLister2 = new DBLabel();
            this.cmbFileLister1 = new System.Windows.Forms.ComboBox();
            this.cmbFileLister2 = new System.Windows.Forms.ComboBox();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContent.Controls.Add(this.lblFileLister1, 0, 0);
            this.tlpContent.Controls.Add(this.cmbFileLister1, 0, 1);
            this.tlpContent.Controls.Add(this.lblFileLister2, 2, 0);
            this.tlpContent.Controls.Add(this.cmbFileLister2, 2, 1);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 2;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.Size = new System.Drawing.Size(682, 43);
            this.tlpContent.TabIndex = 1;
            // 
            // lblFileLister1
            // 
            this.lblFileLister1.AutoSize = true;
            this.lblFileLister1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFileLister1.Location = new System.Drawing.Point(0, 3);
            this.lblFileLister1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblFileLister1.Name = "lblFileLister1";
            this.lblFileLister1.Size = new System.Drawing.Size(338, 13);
            this.lblFileLister1.TabIndex = 0;
            this.lblFileLister1.Text = "lblFileLister1";
            this.lblFileLister1.TextTranslateCode = null;
            this.lblFileLister1.TextTranslated = false;
            // 
            // lblFileLister2
            // 
            this.lblFileLister2.AutoSize = true;
            this.lblFileLister2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFileLister2.Location = new System.Drawing.Point(343, 3);
            this.lblFileLister2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblFileLister2.Name = "lblFileLister2";
            this.lblFileLister2.Size = new System.Drawing.Size(339, 17);
            this.lblFileLister2.TabIndex = 1;
            this.lblFileLister2.Text = "lblFileLister2";
            this.lblFileLister2.TextTranslateCode = null;
            this.lblFileLister2.TextTranslated = false;
            // 
            // cmbFileLister1
            // 
            this.cmbFileLister1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFileLister1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileLister1.FormattingEnabled = true;
            this.cmbFileLister1.Location = new System.Drawing.Point(0, 20);
            this.cmbFileLister1.Margin = new System.Windows.Forms.Padding(0);
            this.cmbFileLister1.Name = "cmbFileLister1";
            this.cmbFileLister1.Size = new System.Drawing.Size(338, 21);
            this.cmbFileLister1.Sorted = true;
            this.cmbFileLister1.TabIndex = 3;
            // 
            // cmbFileLister2
            // 
            this.cmbFileLister2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFileLister2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileLister2.FormattingEnabled = true;
            this.cmbFileLister2.Location = new System.Drawing.Point(343, 20);
            this.cmbFileLister2.Margin = new System.Windows.Forms.Padding(0);
            this.cmbFileLister2.Name = "cmbFileLister2";
            this.cmbFileLister2.Size = new System.Drawing.Size(339, 21);
            this.cmbFileLister2.Sorted = true;
            this.cmbFileLister2.TabIndex = 4;
            // 
            // DBModuleFileBrowser2HControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBModuleFileBrowser2HControl";
            this.Size = new System.Drawing.Size(682, 43);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
