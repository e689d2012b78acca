namespace AlbeLor.Controls
{
    partial class DBUserGroupsControl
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cDataSharingLabel = new AlbeLor.Controls.DBLabel();
            this.tlpDataSharing = new System.Windows.Forms.TableLayoutPanel();
            this.cDataSharingNameLabel = new AlbeLor.Controls.DBLabel();
            this.cDataSharingPasswordLabel = new AlbeLor.Controls.DBLabel();
            this.cDataSharingName = new System.Windows.Forms.TextBox();
            this.cDataSharingPassword = new System.Windows.Forms.TextBox();
            this.tlpContent.SuspendLayout();
            this.tlpDataSharing.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpContent.Controls.Add(this.cDataSharingLabel, 0, 1);
            this.tlpContent.Controls.Add(this.tlpDataSharing, 1, 1);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 9;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(536, 324);
            this.tlpContent.TabIndex = 0;
            // 
            // cDataSharingLabel
            // 
            this.cDataSharingLabel.AutoSize = true;
            this.cDataSharingLabel.Location = new System.Drawing.Point(3, 8);
            this.cDataSharingLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cDataSharingLabel.Name = "cDataSharingLabel";
            this.cDataSharingLabel.Size = new System.Drawing.Size(66, 13);
            this.cDataSharingLabel.TabIndex = 0;
            this.cDataSharingLabel.Tag = "";
            this.cDataSharingLabel.Text = "DataSharing";
            this.cDataSharingLabel.TextTranslateCode = "DataSharing";
            // 
            // tlpDataSharing
            // 
            this.tlpDataSharing.ColumnCount = 5;
            this.tlpDataSharing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpDataSharing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDataSharing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpDataSharing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpDataSharing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDataSharing.Controls.Add(this.cDataSharingNameLabel, 0, 0);
            this.tlpDataSharing.Controls.Add(this.cDataSharingPasswordLabel, 3, 0);
            this.tlpDataSharing.Controls.Add(this.cDataSharingName, 1, 0);
            this.tlpDataSharing.Controls.Add(this.cDataSharingPassword, 4, 0);
            this.tlpDataSharing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDataSharing.Location = new System.Drawing.Point(150, 5);
            this.tlpDataSharing.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDataSharing.Name = "tlpDataSharing";
            this.tlpDataSharing.RowCount = 1;
            this.tlpDataSharing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDataSharing.Size = new System.Drawing.Size(350, 21);
            this.tlpDataSharing.TabIndex = 1;
            // 
            // cDataSharingNameLabel
            // 
            this.cDataSharingNameLabel.AutoSize = true;
            this.cDataSharingNameLabel.Location = new System.Drawing.Point(3, 3);
            this.cDataSharingNameLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cDataSharingNameLabel.Name = "cDataSharingNameLabel";
            this.cDataSharingNameLabel.Size = new System.Drawing.Size(29, 13);
            this.cDataSharingNameLabel.TabIndex = 0;
            this.cDataSharingNameLabel.Text = "User";
            this.cDataSharingNameLabel.TextTranslateCode = "User";
            // 
            // cDataSharingPasswordLabel
            // 
            this.cDataSharingPasswordLabel.AutoSize = true;
            this.cDataSharingPasswordLabel.Location = new System.Drawing.Point(183, 3);
            this.cDataSharingPasswordLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cDataSharingPasswordLabel.Name = "cDataSharingPasswordLabel";
            this.cDataSharingPasswordLabel.Size = new System.Drawing.Size(53, 13);
            this.cDataSharingPasswordLabel.TabIndex = 0;
            this.cDataSharingPasswordLabel.Text = "Password";
            this.cDataSharingPasswordLabel.TextTranslateCode = "Password";
            // 
            // cDataSharingName
            // 
            this.cDataSharingName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDataSharingName.Location = new System.Drawing.Point(60, 0);
            this.cDataSharingName.Margin = new System.Windows.Forms.Padding(0);
            this.cDataSharingName.Name = "cDataSharingName";
            this.cDataSharingName.Size = new System.Drawing.Size(110, 20);
            this.cDataSharingName.TabIndex = 1;
            this.cDataSharingName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cDataSharingName_KeyPress);
            // 
            // cDataSharingPassword
            // 
            this.cDataSharingPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDataSharingPassword.Location = new System.Drawing.Point(240, 0);
            this.cDataSharingPassword.Margin = new System.Windows.Forms.Padding(0);
            this.cDataSharingPassword.Name = "cDataSharingPassword";
            this.cDataSharingPassword.Size = new System.Drawing.Size(110, 20);
            this.cDataSharingPassword.TabIndex = 2;
            // 
            // DBUserGroupsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBUserGroupsControl";
            this.Size = new System.Drawing.Size(536, 324);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.tlpDataSharing.ResumeLayout(false);
            this.tlpDataSharing.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBLabel cDataSharingLabel;
        private System.Windows.Forms.TableLayoutPanel tlpDataSharing;
        private DBLabel cDataSharingNameLabel;
        private DBLabel cDataSharingPasswordLabel;
        private System.Windows.Forms.TextBox cDataSharingName;
        private System.Windows.Forms.TextBox cDataSharingPassword;
    }
}
