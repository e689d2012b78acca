namespace AlbeLor.Controls
{
	public partial class FormPerformance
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
			this.cNameLabel = new AlbeLor.Controls.DBLabel();
			this.cName = new AlbeLor.Controls.DBTextBox();
			this.ucConfirmButtons = new AlbeLor.Controls.DBConfirmButtonsControl();
			this.cUnit = new AlbeLor.Controls.DBTextBox();
			this.cUnitLabel = new AlbeLor.Controls.DBLabel();
			this.cInfoText = new System.Windows.Forms.Label();
			this.tlpContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpContent
			// 
			this.tlpContent.ColumnCount = 5;
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.Controls.Add(this.cNameLabel, 1, 1);
			this.tlpContent.Controls.Add(this.cName, 1, 2);
			this.tlpContent.Controls.Add(this.ucConfirmButtons, 1, 6);
			this.tlpContent.Controls.Add(this.cUnit, 3, 2);
			this.tlpContent.Controls.Add(this.cUnitLabel, 3, 1);
			this.tlpContent.Controls.Add(this.cInfoText, 1, 4);
			this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpContent.Location = new System.Drawing.Point(0, 0);
			this.tlpContent.Name = "tlpContent";
			this.tlpContent.RowCount = 9;
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.Size = new System.Drawing.Size(237, 128);
			this.tlpContent.TabIndex = 1;
			// 
			// cNameLabel
			// 
			this.cNameLabel.AutoSize = true;
			this.cNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cNameLabel.Location = new System.Drawing.Point(5, 8);
			this.cNameLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
			this.cNameLabel.Name = "cNameLabel";
			this.cNameLabel.Size = new System.Drawing.Size(108, 17);
			this.cNameLabel.TabIndex = 1;
			this.cNameLabel.Text = "Name";
			this.cNameLabel.TextTranslateCode = "Name";
			// 
			// cName
			// 
			this.cName.Changed = true;
			this.cName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cName.Location = new System.Drawing.Point(5, 25);
			this.cName.Margin = new System.Windows.Forms.Padding(0);
			this.cName.Name = "cName";
			this.cName.Size = new System.Drawing.Size(111, 20);
			this.cName.TabIndex = 3;
			// 
			// ucConfirmButtons
			// 
			this.tlpContent.SetColumnSpan(this.ucConfirmButtons, 3);
			this.ucConfirmButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucConfirmButtons.Location = new System.Drawing.Point(5, 95);
			this.ucConfirmButtons.Margin = new System.Windows.Forms.Padding(0);
			this.ucConfirmButtons.Name = "ucConfirmButtons";
			this.ucConfirmButtons.Size = new System.Drawing.Size(227, 20);
			this.ucConfirmButtons.TabIndex = 4;
			this.ucConfirmButtons.ConfirmButtonsClick += new AlbeLor.Controls.DBFonfirmButtonsDelegate(this.ucConfirmButtons_ConfirmButtonsClick);
			// 
			// cUnit
			// 
			this.cUnit.Changed = true;
			this.cUnit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cUnit.Location = new System.Drawing.Point(121, 25);
			this.cUnit.Margin = new System.Windows.Forms.Padding(0);
			this.cUnit.Name = "cUnit";
			this.cUnit.Size = new System.Drawing.Size(111, 20);
			this.cUnit.TabIndex = 3;
			// 
			// cUnitLabel
			// 
			this.cUnitLabel.AutoSize = true;
			this.cUnitLabel.Location = new System.Drawing.Point(121, 8);
			this.cUnitLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
			this.cUnitLabel.Name = "cUnitLabel";
			this.cUnitLabel.Size = new System.Drawing.Size(26, 13);
			this.cUnitLabel.TabIndex = 1;
			this.cUnitLabel.Text = "Unit";
			this.cUnitLabel.TextTranslateCode = "Unit";
			// 
			// cInfoText
			// 
			this.cInfoText.AutoSize = true;
			this.tlpContent.SetColumnSpan(this.cInfoText, 3);
			this.cInfoText.Location = new System.Drawing.Point(8, 50);
			this.cInfoText.Name = "cInfoText";
			this.cInfoText.Size = new System.Drawing.Size(25, 13);
			this.cInfoText.TabIndex = 5;
			this.cInfoText.Text = "Info";
			// 
			// FormPerformance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(237, 128);
			this.Controls.Add(this.tlpContent);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormPerformance";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Performance";
			this.tlpContent.ResumeLayout(false);
			this.tlpContent.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlpContent;
		private DBLabel cNameLabel;
		private DBTextBox cName;
		private DBTextBox cUnit;
		private DBLabel cUnitLabel;
		private DBConfirmButtonsControl ucConfirmButtons;
		private System.Windows.Forms.Label cInfoText;

	}
}
