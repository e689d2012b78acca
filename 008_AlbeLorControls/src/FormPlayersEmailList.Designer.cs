namespace AlbeLor.Controls
{
	public partial class FormPlayersEmailList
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

		#region Windows Form Designer generated code
		
		private void InitializeComponent()
		{
			this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
			this.cConfirmButtons = new AlbeLor.Controls.DBConfirmButtonsControl();
			this.cEmailContacts = new System.Windows.Forms.CheckedListBox();
			this.tlpContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpContent
			// 
			this.tlpContent.ColumnCount = 3;
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.Controls.Add(this.cConfirmButtons, 1, 3);
			this.tlpContent.Controls.Add(this.cEmailContacts, 1, 1);
			this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpContent.Location = new System.Drawing.Point(0, 0);
			this.tlpContent.Name = "tlpContent";
			this.tlpContent.RowCount = 5;
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.Size = new System.Drawing.Size(292, 429);
			this.tlpContent.TabIndex = 0;
			// 
			// cConfirmButtons
			// 
			this.cConfirmButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cConfirmButtons.Location = new System.Drawing.Point(5, 404);
			this.cConfirmButtons.Margin = new System.Windows.Forms.Padding(0);
			this.cConfirmButtons.Name = "cConfirmButtons";
			this.cConfirmButtons.Size = new System.Drawing.Size(282, 20);
			this.cConfirmButtons.TabIndex = 0;
			this.cConfirmButtons.ConfirmButtonsClick += new AlbeLor.Controls.DBFonfirmButtonsDelegate(this.cConfirmButtons_ConfirmButtonsClick);
			// 
			// cEmailContacts
			// 
			this.cEmailContacts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cEmailContacts.FormattingEnabled = true;
			this.cEmailContacts.Location = new System.Drawing.Point(5, 5);
			this.cEmailContacts.Margin = new System.Windows.Forms.Padding(0);
			this.cEmailContacts.Name = "cEmailContacts";
			this.cEmailContacts.Size = new System.Drawing.Size(282, 394);
			this.cEmailContacts.TabIndex = 1;
			// 
			// FormPlayersEmailList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 429);
			this.Controls.Add(this.tlpContent);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormPlayersEmailList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormPlayersEmailList";
			this.tlpContent.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlpContent;
		private DBConfirmButtonsControl cConfirmButtons;
		private System.Windows.Forms.CheckedListBox cEmailContacts;

	}
}
