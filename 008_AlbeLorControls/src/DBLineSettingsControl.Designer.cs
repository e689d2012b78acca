namespace AlbeLor.Controls
{
    partial class DBLineSettingsControl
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
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.txtPoint2X = new AlbeLor.Controls.DBValueBox();
            this.lblPoint2 = new AlbeLor.Controls.DBLabel();
            this.lblPoint1 = new AlbeLor.Controls.DBLabel();
            this.txtPoint1X = new AlbeLor.Controls.DBValueBox();
            this.txtPoint1Y = new AlbeLor.Controls.DBValueBox();
            this.txtPoint2Y = new AlbeLor.Controls.DBValueBox();
            this.tlpControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpControl
            // 
            this.tlpControl.ColumnCount = 4;
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControl.Controls.Add(this.txtPoint2X, 1, 1);
            this.tlpControl.Controls.Add(this.lblPoint2, 0, 1);
            this.tlpControl.Controls.Add(this.lblPoint1, 0, 0);
            this.tlpControl.Controls.Add(this.txtPoint1X, 1, 0);
            this.tlpControl.Controls.Add(this.txtPoint1Y, 2, 0);
            this.tlpControl.Controls.Add(this.txtPoint2Y, 2, 1);
            this.tlpControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControl.Location = new System.Drawing.Point(0, 0);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 2;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.Size = new System.Drawing.Size(166, 48);
            this.tlpControl.TabIndex = 0;
            // 
            // txtPoint2X
            // 
            this.txtPoint2X.Location = new System.Drawing.Point(60, 20);
            this.txtPoint2X.Margin = new System.Windows.Forms.Padding(0);
            this.txtPoint2X.Name = "txtPoint2X";
            this.txtPoint2X.Size = new System.Drawing.Size(50, 20);
            this.txtPoint2X.TabIndex = 3;
            this.txtPoint2X.Leave += new System.EventHandler(this.txtPoint2X_Leave);
            // 
            // lblPoint2
            // 
            this.lblPoint2.AutoSize = true;
            this.lblPoint2.Location = new System.Drawing.Point(3, 25);
            this.lblPoint2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblPoint2.Name = "lblPoint2";
            this.lblPoint2.Size = new System.Drawing.Size(48, 13);
            this.lblPoint2.TabIndex = 2;
            this.lblPoint2.Text = "{Point} 2";
            this.lblPoint2.TextTranslateCode = "{Point} 2";
            // 
            // lblPoint1
            // 
            this.lblPoint1.AutoSize = true;
            this.lblPoint1.Location = new System.Drawing.Point(3, 5);
            this.lblPoint1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblPoint1.Name = "lblPoint1";
            this.lblPoint1.Size = new System.Drawing.Size(48, 13);
            this.lblPoint1.TabIndex = 0;
            this.lblPoint1.Text = "{Point} 1";
            this.lblPoint1.TextTranslateCode = "{Point} 1";
            // 
            // txtPoint1X
            // 
            this.txtPoint1X.Location = new System.Drawing.Point(60, 0);
            this.txtPoint1X.Margin = new System.Windows.Forms.Padding(0);
            this.txtPoint1X.Name = "txtPoint1X";
            this.txtPoint1X.Size = new System.Drawing.Size(50, 20);
            this.txtPoint1X.TabIndex = 1;
            this.txtPoint1X.Leave += new System.EventHandler(this.txtPoint1X_Leave);
            // 
            // txtPoint1Y
            // 
            this.txtPoint1Y.Location = new System.Drawing.Point(110, 0);
            this.txtPoint1Y.Margin = new System.Windows.Forms.Padding(0);
            this.txtPoint1Y.Name = "txtPoint1Y";
            this.txtPoint1Y.Size = new System.Drawing.Size(50, 20);
            this.txtPoint1Y.TabIndex = 4;
            this.txtPoint1Y.Leave += new System.EventHandler(this.txtPoint1Y_Leave);
            // 
            // txtPoint2Y
            // 
            this.txtPoint2Y.Location = new System.Drawing.Point(110, 20);
            this.txtPoint2Y.Margin = new System.Windows.Forms.Padding(0);
            this.txtPoint2Y.Name = "txtPoint2Y";
            this.txtPoint2Y.Size = new System.Drawing.Size(50, 20);
            this.txtPoint2Y.TabIndex = 5;
            this.txtPoint2Y.Leave += new System.EventHandler(this.txtPoint2Y_Leave);
            // 
            // DBLineSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpControl);
            this.Name = "DBLineSettingsControl";
            this.Size = new System.Drawing.Size(166, 48);
            this.tlpControl.ResumeLayout(false);
            this.tlpControl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpControl;
        private DBLabel lblPoint1;
        private DBLabel lblPoint2;
        private DBValueBox txtPoint2X;
        private DBValueBox txtPoint1X;
        private DBValueBox txtPoint1Y;
        private DBValueBox txtPoint2Y;
    }
}
