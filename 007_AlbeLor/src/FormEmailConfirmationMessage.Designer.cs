using System.Windows.Forms;

using AlbeLor.Controls;

#pragma warning disable 1591

namespace AlbeLor
{
    partial class FormEmailConfirmationMessage
    {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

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
            this.cEmailMessageLabel = new DBLabel();
            this.cEmailMessage = new TextBox();
            this.cClose = new DBButton();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cEmailMessageLabel, 1, 1);
            this.tlpContent.Controls.Add(this.cEmailMessage, 1, 2);
            this.tlpContent.Controls.Add(this.cClose, 1, 4);
            this.tlpContent.Dock = DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 6;
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(376, 193);
            this.tlpContent.TabIndex = 0;
            // 
            // cEmailMessageLabel
            // 
            this.cEmailMessageLabel.AutoSize = true;
            this.cEmailMessageLabel.Location = new System.Drawing.Point(5, 8);
            this.cEmailMessageLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cEmailMessageLabel.Name = "cEmailMessageLabel";
            this.cEmailMessageLabel.Size = new System.Drawing.Size(75, 13);
            this.cEmailMessageLabel.TabIndex = 0;
            this.cEmailMessageLabel.Text = "EmailMessage";
            this.cEmailMessageLabel.TextTranslateCode = "EmailMessage";
            // 
            // cEmailMessage
            // 
            this.cEmailMessage.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cEmailMessage.Dock = DockStyle.Fill;
            this.cEmailMessage.Location = new System.Drawing.Point(5, 25);
            this.cEmailMessage.Margin = new System.Windows.Forms.Padding(0);
            this.cEmailMessage.Multiline = true;
            this.cEmailMessage.Name = "cEmailMessage";
            this.cEmailMessage.ReadOnly = true;
            this.cEmailMessage.Size = new System.Drawing.Size(366, 138);
            this.cEmailMessage.TabIndex = 1;
            // 
            // cClose
            // 
            this.cClose.DialogResult = DialogResult.Cancel;
            this.cClose.Dock = DockStyle.Right;
            this.cClose.Location = new System.Drawing.Point(296, 168);
            this.cClose.Margin = new System.Windows.Forms.Padding(0);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(75, 20);
            this.cClose.TabIndex = 2;
            this.cClose.Text = "Close";
            this.cClose.TextTranslateCode = "Close";
            this.cClose.TextTranslated = false;
            this.cClose.UseVisualStyleBackColor = true;
            // 
            // FormEmailConfirmationMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 193);
            this.Controls.Add(this.tlpContent);
            this.Name = "FormEmailConfirmationMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormEmailConfirmationMessage";
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);
        }

		#endregion

        private TableLayoutPanel tlpContent;
        private DBLabel cEmailMessageLabel;
        private TextBox cEmailMessage;
        private DBButton cClose;
    }
}
#pragma warning restore 1591
