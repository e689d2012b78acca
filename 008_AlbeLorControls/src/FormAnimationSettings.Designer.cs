namespace AlbeLor.Controls
{
    partial class FormAnimationSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        DBAnimationSettingsControl cAnimationSettings;
        System.Windows.Forms.TableLayoutPanel tlpContent;
        DBConfirmButtonsControl cConfirmButtons;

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
            this.cAnimationSettings = new DBAnimationSettingsControl();
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cConfirmButtons = new DBConfirmButtonsControl();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cAnimationSettings
            // 
            this.cAnimationSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cAnimationSettings.Location = new System.Drawing.Point(5, 5);
            this.cAnimationSettings.Margin = new System.Windows.Forms.Padding(0);
            this.cAnimationSettings.Name = "cAnimationSettings";
            this.cAnimationSettings.SelectedShapes = null;
            this.cAnimationSettings.Size = new System.Drawing.Size(355, 124);
            this.cAnimationSettings.TabIndex = 0;
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cAnimationSettings, 1, 1);
            this.tlpContent.Controls.Add(this.cConfirmButtons, 1, 3);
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
            this.tlpContent.Size = new System.Drawing.Size(365, 159);
            this.tlpContent.TabIndex = 1;
            // 
            // cConfirmButtons
            // 
            this.cConfirmButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cConfirmButtons.Location = new System.Drawing.Point(5, 134);
            this.cConfirmButtons.Margin = new System.Windows.Forms.Padding(0);
            this.cConfirmButtons.Name = "cConfirmButtons";
            this.cConfirmButtons.Size = new System.Drawing.Size(355, 20);
            this.cConfirmButtons.TabIndex = 1;
            this.cConfirmButtons.ConfirmButtonsClick += new AlbeLor.Controls.DBFonfirmButtonsDelegate(this.cConfirmButtons_ConfirmButtonsClick);
            // 
            // FormAnimationSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 159);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormAnimationSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormAnimationSettings";
            this.tlpContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
