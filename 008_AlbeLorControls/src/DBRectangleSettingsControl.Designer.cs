namespace AlbeLor.Controls
{
    partial class DBRectangleSettingsControl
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
            this.lblHeight = new AlbeLor.Controls.DBLabel();
            this.txtWidth = new AlbeLor.Controls.DBValueBox();
            this.lblWidth = new AlbeLor.Controls.DBLabel();
            this.lblCenter = new AlbeLor.Controls.DBLabel();
            this.txtCenterX = new AlbeLor.Controls.DBValueBox();
            this.txtCenterY = new AlbeLor.Controls.DBValueBox();
            this.txtHeight = new AlbeLor.Controls.DBValueBox();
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
            this.tlpControl.Controls.Add(this.lblHeight, 0, 2);
            this.tlpControl.Controls.Add(this.txtWidth, 1, 1);
            this.tlpControl.Controls.Add(this.lblWidth, 0, 1);
            this.tlpControl.Controls.Add(this.lblCenter, 0, 0);
            this.tlpControl.Controls.Add(this.txtCenterX, 1, 0);
            this.tlpControl.Controls.Add(this.txtCenterY, 2, 0);
            this.tlpControl.Controls.Add(this.txtHeight, 1, 2);
            this.tlpControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControl.Location = new System.Drawing.Point(0, 0);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 3;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.Size = new System.Drawing.Size(171, 70);
            this.tlpControl.TabIndex = 1;
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(3, 45);
            this.lblHeight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(38, 13);
            this.lblHeight.TabIndex = 6;
            this.lblHeight.Text = "Height";
            this.lblHeight.TextTranslateCode = "Height";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(60, 20);
            this.txtWidth.Margin = new System.Windows.Forms.Padding(0);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(50, 20);
            this.txtWidth.TabIndex = 3;
            this.txtWidth.Text = "0";
            this.txtWidth.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
            this.txtWidth.Value = 0F;
            this.txtWidth.Leave += new System.EventHandler(this.txtWidth_Leave);
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(3, 25);
            this.lblWidth.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(35, 13);
            this.lblWidth.TabIndex = 2;
            this.lblWidth.Text = "Width";
            this.lblWidth.TextTranslateCode = "Width";
            // 
            // lblCenter
            // 
            this.lblCenter.AutoSize = true;
            this.lblCenter.Location = new System.Drawing.Point(3, 5);
            this.lblCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblCenter.Name = "lblCenter";
            this.lblCenter.Size = new System.Drawing.Size(38, 13);
            this.lblCenter.TabIndex = 0;
            this.lblCenter.Text = "Center2";
            this.lblCenter.TextTranslateCode = "Center2";
            // 
            // txtCenterX
            // 
            this.txtCenterX.Location = new System.Drawing.Point(60, 0);
            this.txtCenterX.Margin = new System.Windows.Forms.Padding(0);
            this.txtCenterX.Name = "txtCenterX";
            this.txtCenterX.Size = new System.Drawing.Size(50, 20);
            this.txtCenterX.TabIndex = 1;
            this.txtCenterX.Text = "0";
            this.txtCenterX.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
            this.txtCenterX.Value = 0F;
            this.txtCenterX.Leave += new System.EventHandler(this.txtCenterX_Leave);
            // 
            // txtCenterY
            // 
            this.txtCenterY.Location = new System.Drawing.Point(110, 0);
            this.txtCenterY.Margin = new System.Windows.Forms.Padding(0);
            this.txtCenterY.Name = "txtCenterY";
            this.txtCenterY.Size = new System.Drawing.Size(50, 20);
            this.txtCenterY.TabIndex = 4;
            this.txtCenterY.Text = "0";
            this.txtCenterY.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
            this.txtCenterY.Value = 0F;
            this.txtCenterY.Leave += new System.EventHandler(this.txtCenterY_Leave);
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(60, 40);
            this.txtHeight.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(50, 20);
            this.txtHeight.TabIndex = 7;
            this.txtHeight.Text = "0";
            this.txtHeight.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
            this.txtHeight.Value = 0F;
            this.txtHeight.Leave += new System.EventHandler(this.txtHeight_Leave);
            // 
            // DBRectangleSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpControl);
            this.Name = "DBRectangleSettingsControl";
            this.Size = new System.Drawing.Size(171, 70);
            this.tlpControl.ResumeLayout(false);
            this.tlpControl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpControl;
        private DBValueBox txtWidth;
        private DBLabel lblWidth;
        private DBLabel lblCenter;
        private DBValueBox txtCenterX;
        private DBValueBox txtCenterY;
        private DBLabel lblHeight;
        private DBValueBox txtHeight;
    }
}
