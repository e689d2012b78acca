using System.Windows.Forms;
using System.ComponentModel;

using AlbeLor.Controls;

#pragma warning disable 1591

namespace AlbeLor
{
    partial class FormGetUserKey
    {
		private IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tlpContent = new TableLayoutPanel();
            this.cLabel = new DBLabel();
            this.confirmButtons = new DBConfirmButtonsControl();
            this.cUserKey = new DBMaskedTextBox();
            this.cUserKeyLabel = new DBLabel();
            this.cUserKey2 = new DBMaskedTextBox();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cLabel, 1, 4);
            this.tlpContent.Controls.Add(this.confirmButtons, 1, 7);
            this.tlpContent.Controls.Add(this.cUserKey, 1, 5);
            this.tlpContent.Controls.Add(this.cUserKeyLabel, 1, 1);
            this.tlpContent.Controls.Add(this.cUserKey2, 1, 2);
            this.tlpContent.Dock = DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(5);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 10;
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(162, 120);
            this.tlpContent.TabIndex = 0;
            // 
            // cLabel
            // 
            this.cLabel.AutoSize = true;
            this.cLabel.Location = new System.Drawing.Point(5, 53);
            this.cLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cLabel.Name = "cLabel";
            this.cLabel.Size = new System.Drawing.Size(47, 13);
            this.cLabel.TabIndex = 0;
            this.cLabel.Text = "UserKey";
            this.cLabel.TextTranslateCode = "UserKey";
            // 
            // confirmButtons
            // 
            this.confirmButtons.Dock = DockStyle.Fill;
            this.confirmButtons.Location = new System.Drawing.Point(5, 95);
            this.confirmButtons.Margin = new System.Windows.Forms.Padding(0);
            this.confirmButtons.Name = "confirmButtons";
            this.confirmButtons.Size = new System.Drawing.Size(152, 20);
            this.confirmButtons.TabIndex = 1;
            this.confirmButtons.ConfirmButtonsClick += new DBFonfirmButtonsDelegate(confirmButtons_ConfirmButtonsClick);
            // 
            // cUserKey
            // 
            this.cUserKey.Location = new System.Drawing.Point(5, 70);
            this.cUserKey.Margin = new System.Windows.Forms.Padding(0);
            this.cUserKey.Name = "cUserKey";
            this.cUserKey.Size = new System.Drawing.Size(152, 20);
            this.cUserKey.TabIndex = 2;
            this.cUserKey.TextAlign = HorizontalAlignment.Center;
            // 
            // cUserKeyLabel
            // 
            this.cUserKeyLabel.AutoSize = true;
            this.cUserKeyLabel.Location = new System.Drawing.Point(5, 8);
            this.cUserKeyLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cUserKeyLabel.Name = "cUserKeyLabel";
            this.cUserKeyLabel.Size = new System.Drawing.Size(47, 13);
            this.cUserKeyLabel.TabIndex = 0;
            this.cUserKeyLabel.Text = "UserKey";
            this.cUserKeyLabel.TextTranslateCode = "UserKey";
            // 
            // cUserKey2
            // 
            this.cUserKey2.Location = new System.Drawing.Point(5, 25);
            this.cUserKey2.Margin = new System.Windows.Forms.Padding(0);
            this.cUserKey2.Name = "cUserKey2";
            this.cUserKey2.Size = new System.Drawing.Size(152, 20);
            this.cUserKey2.TabIndex = 2;
            this.cUserKey2.TextAlign = HorizontalAlignment.Center;
            // 
            // FormGetUserKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(162, 120);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormGetUserKey";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormGetUserKey";
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);
        }

		#endregion

        private TableLayoutPanel tlpContent;
        private DBLabel cLabel;
        private DBConfirmButtonsControl confirmButtons;
        private DBMaskedTextBox cUserKey;
        private DBLabel cUserKeyLabel;
        private DBMaskedTextBox cUserKey2;
    }
}
#pragma warning restore 1591
