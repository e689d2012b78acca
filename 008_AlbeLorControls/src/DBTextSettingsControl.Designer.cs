namespace AlbeLor.Controls
{
    partial class DBTextSettingsControl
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
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.lblCenter = new AlbeLor.Controls.DBLabel();
            this.txtCenterX = new AlbeLor.Controls.DBValueBox();
            this.txtCenterY = new AlbeLor.Controls.DBValueBox();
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
            this.tlpControl.Controls.Add(this.lblCenter, 0, 0);
            this.tlpControl.Controls.Add(this.txtCenterX, 1, 0);
            this.tlpControl.Controls.Add(this.txtCenterY, 2, 0);
            this.tlpControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControl.Location = new System.Drawing.Point(0, 0);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 2;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.Size = new System.Drawing.Size(170, 50);
            this.tlpControl.TabIndex = 2;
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
            // DBTextSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpControl);
            this.Name = "DBTextSettingsControl";
            this.Size = new System.Drawing.Size(170, 50);
            this.tlpControl.ResumeLayout(false);
            this.tlpControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpControl;
        private DBLabel lblCenter;
        private DBValueBox txtCenterX;
        private DBValueBox txtCenterY;
    }
}
