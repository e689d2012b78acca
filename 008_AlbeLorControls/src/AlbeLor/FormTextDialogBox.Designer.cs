namespace AlbeLor {
    partial class FormTextDialogBox {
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
            this.cbcButtons = new AlbeLor.Controls.DBConfirmButtonsControl();
            this.lblText = new AlbeLor.Controls.DBLabel();
            this.txtText = new System.Windows.Forms.TextBox();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cbcButtons, 1, 2);
            this.tlpContent.Controls.Add(this.lblText, 1, 0);
            this.tlpContent.Controls.Add(this.txtText, 1, 1);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 4;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(256, 68);
            this.tlpContent.TabIndex = 0;
            // 
            // cbcButtons
            // 
            this.cbcButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbcButtons.Location = new System.Drawing.Point(5, 43);
            this.cbcButtons.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cbcButtons.Name = "cbcButtons";
            this.cbcButtons.Size = new System.Drawing.Size(246, 20);
            this.cbcButtons.TabIndex = 1;
            this.cbcButtons.ConfirmButtonsClick += new AlbeLor.Controls.DBFonfirmButtonsDelegate(this.cbcButtons_ConfirmButtonsClick);
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(7, 3);
            this.lblText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 1);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(38, 13);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "lblText";
            // 
            // txtText
            // 
            this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtText.Location = new System.Drawing.Point(5, 17);
            this.txtText.Margin = new System.Windows.Forms.Padding(0);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(246, 20);
            this.txtText.TabIndex = 0;
            this.txtText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtText_KeyDown);
            this.txtText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtText_KeyPress);
            // 
            // FormTextDialogBox
            // 
            this.ClientSize = new System.Drawing.Size(256, 68);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(250, 20);
            this.Name = "FormTextDialogBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private AlbeLor.Controls.DBConfirmButtonsControl cbcButtons;
        private Controls.DBLabel lblText;
        private System.Windows.Forms.TextBox txtText;
    }
}
