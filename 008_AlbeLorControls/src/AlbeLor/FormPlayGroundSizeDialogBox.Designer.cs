namespace AlbeLor {
    partial class FormPlayGroundSizeDialogBox {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.lblY = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.lblX = new System.Windows.Forms.Label();
            this.cbcButtons = new AlbeLor.Controls.DBConfirmButtonsControl();
            this.txtX = new AlbeLor.Controls.DBValueBox();
            this.txtY = new AlbeLor.Controls.DBValueBox();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 2;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.lblY, 0, 2);
            this.tlpContent.Controls.Add(this.cbcButtons, 0, 3);
            this.tlpContent.Controls.Add(this.lblText, 0, 0);
            this.tlpContent.Controls.Add(this.txtX, 1, 1);
            this.tlpContent.Controls.Add(this.lblX, 0, 1);
            this.tlpContent.Controls.Add(this.txtY, 1, 2);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 4;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.Size = new System.Drawing.Size(244, 90);
            this.tlpContent.TabIndex = 0;
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(3, 40);
            this.lblY.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(15, 13);
            this.lblY.TabIndex = 5;
            this.lblY.Text = "y:";
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.lblText, 2);
            this.lblText.Location = new System.Drawing.Point(2, 3);
            this.lblText.Margin = new System.Windows.Forms.Padding(2, 3, 2, 1);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(35, 13);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "label1";
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.Location = new System.Drawing.Point(3, 20);
            this.lblX.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(15, 13);
            this.lblX.TabIndex = 3;
            this.lblX.Text = "x:";
            // 
            // cbcButtons
            // 
            this.tlpContent.SetColumnSpan(this.cbcButtons, 2);
            this.cbcButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbcButtons.Location = new System.Drawing.Point(0, 63);
            this.cbcButtons.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.cbcButtons.Name = "cbcButtons";
            this.cbcButtons.Size = new System.Drawing.Size(241, 23);
            this.cbcButtons.TabIndex = 1;
            this.cbcButtons.ConfirmButtonsClick += new AlbeLor.Controls.DBFonfirmButtonsDelegate(this.cbcButtons_ConfirmButtonsClick);
            // 
            // txtX
            // 
            this.txtX.Location = new System.Drawing.Point(23, 17);
            this.txtX.Margin = new System.Windows.Forms.Padding(0);
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(44, 20);
            this.txtX.TabIndex = 2;
            this.txtX.Text = "0";
            this.txtX.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
            this.txtX.Value = 0F;
            this.txtX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtX_KeyUp);
            // 
            // txtY
            // 
            this.txtY.Location = new System.Drawing.Point(23, 37);
            this.txtY.Margin = new System.Windows.Forms.Padding(0);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(44, 20);
            this.txtY.TabIndex = 4;
            this.txtY.Text = "0";
            this.txtY.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
            this.txtY.Value = 0F;
            this.txtY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtY_KeyUp);
            // 
            // FormPlayGroundSizeDialogBox
            // 
            this.ClientSize = new System.Drawing.Size(244, 90);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(250, 20);
            this.Name = "FormPlayGroundSizeDialogBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private Controls.DBConfirmButtonsControl cbcButtons;
        private System.Windows.Forms.Label lblText;
        private Controls.DBValueBox txtX;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label lblX;
        private Controls.DBValueBox txtY;
    }
}
