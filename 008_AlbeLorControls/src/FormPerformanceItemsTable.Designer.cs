namespace AlbeLor.Controls
{
	partial class FormPerformanceItemsTable
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
			this.cNewRecordButton = new DBButton();
			this.cPerformanceList = new System.Windows.Forms.ListBox();
			this.cChangeDisciplineButton = new DBButton();
			this.cRemoveRecord = new DBButton();
			this.cPerformanceListLabel = new DBLabel();
			this.cCloseButton = new DBButton();
			this.tlpContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpContent
			// 
			this.tlpContent.ColumnCount = 5;
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.Controls.Add(this.cNewRecordButton, 3, 1);
			this.tlpContent.Controls.Add(this.cPerformanceList, 1, 1);
			this.tlpContent.Controls.Add(this.cChangeDisciplineButton, 3, 3);
			this.tlpContent.Controls.Add(this.cRemoveRecord, 3, 5);
			this.tlpContent.Controls.Add(this.cPerformanceListLabel, 1, 0);
			this.tlpContent.Controls.Add(this.cCloseButton, 3, 7);
			this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpContent.Location = new System.Drawing.Point(0, 0);
			this.tlpContent.Name = "tlpContent";
			this.tlpContent.RowCount = 9;
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.Size = new System.Drawing.Size(381, 363);
			this.tlpContent.TabIndex = 0;
			// 
			// cNewRecordButton
			// 
			this.cNewRecordButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cNewRecordButton.Location = new System.Drawing.Point(251, 20);
			this.cNewRecordButton.Margin = new System.Windows.Forms.Padding(0);
			this.cNewRecordButton.Name = "cNewRecordButton";
			this.cNewRecordButton.Size = new System.Drawing.Size(125, 20);
			this.cNewRecordButton.TabIndex = 5;
			this.cNewRecordButton.Text = "New";
			this.cNewRecordButton.TextTranslateCode = "New";
			this.cNewRecordButton.TextTranslated = false;
			this.cNewRecordButton.UseVisualStyleBackColor = true;
			this.cNewRecordButton.Click += new System.EventHandler(this.cNewRecordButton_Click);
			// 
			// cPerformanceList
			// 
			this.cPerformanceList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPerformanceList.FormattingEnabled = true;
			this.cPerformanceList.Location = new System.Drawing.Point(5, 20);
			this.cPerformanceList.Margin = new System.Windows.Forms.Padding(0);
			this.cPerformanceList.Name = "cPerformanceList";
			this.tlpContent.SetRowSpan(this.cPerformanceList, 6);
			this.cPerformanceList.Size = new System.Drawing.Size(241, 318);
			this.cPerformanceList.TabIndex = 9;
			// 
			// cChangeDisciplineButton
			// 
			this.cChangeDisciplineButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cChangeDisciplineButton.Location = new System.Drawing.Point(251, 45);
			this.cChangeDisciplineButton.Margin = new System.Windows.Forms.Padding(0);
			this.cChangeDisciplineButton.Name = "cChangeDisciplineButton";
			this.cChangeDisciplineButton.Size = new System.Drawing.Size(125, 20);
			this.cChangeDisciplineButton.TabIndex = 6;
			this.cChangeDisciplineButton.Text = "Edit";
			this.cChangeDisciplineButton.TextTranslateCode = "Edit";
			this.cChangeDisciplineButton.TextTranslated = false;
			this.cChangeDisciplineButton.UseVisualStyleBackColor = true;
			this.cChangeDisciplineButton.Click += new System.EventHandler(this.cChangeDisciplineButton_Click);
			// 
			// cRemoveRecord
			// 
			this.cRemoveRecord.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cRemoveRecord.Location = new System.Drawing.Point(251, 70);
			this.cRemoveRecord.Margin = new System.Windows.Forms.Padding(0);
			this.cRemoveRecord.Name = "cRemoveRecord";
			this.cRemoveRecord.Size = new System.Drawing.Size(125, 20);
			this.cRemoveRecord.TabIndex = 7;
			this.cRemoveRecord.Text = "Remove";
			this.cRemoveRecord.TextTranslateCode = "Remove";
			this.cRemoveRecord.TextTranslated = false;
			this.cRemoveRecord.UseVisualStyleBackColor = true;
			this.cRemoveRecord.Click += new System.EventHandler(this.cRemoveRecord_Click);
			// 
			// cPerformanceListLabel
			// 
			this.cPerformanceListLabel.AutoSize = true;
			this.tlpContent.SetColumnSpan(this.cPerformanceListLabel, 3);
			this.cPerformanceListLabel.Location = new System.Drawing.Point(5, 3);
			this.cPerformanceListLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
			this.cPerformanceListLabel.Name = "cPerformanceListLabel";
			this.cPerformanceListLabel.Size = new System.Drawing.Size(57, 13);
			this.cPerformanceListLabel.TabIndex = 8;
			this.cPerformanceListLabel.Text = "Disciplines";
			this.cPerformanceListLabel.TextTranslateCode = "Disciplines";
			// 
			// cCloseButton
			// 
			this.cCloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cCloseButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cCloseButton.Location = new System.Drawing.Point(251, 338);
			this.cCloseButton.Margin = new System.Windows.Forms.Padding(0);
			this.cCloseButton.Name = "cCloseButton";
			this.cCloseButton.Size = new System.Drawing.Size(125, 20);
			this.cCloseButton.TabIndex = 10;
			this.cCloseButton.Text = "Close";
			this.cCloseButton.TextTranslateCode = "Close";
			this.cCloseButton.TextTranslated = false;
			this.cCloseButton.UseVisualStyleBackColor = true;
			// 
			// FormPerformanceItemsTable
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(381, 363);
			this.Controls.Add(this.tlpContent);
			this.Name = "FormPerformanceItemsTable";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormPerformanceItemsTable";
			this.tlpContent.ResumeLayout(false);
			this.tlpContent.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlpContent;
		private DBLabel cPerformanceListLabel;
		private System.Windows.Forms.ListBox cPerformanceList;
		private DBButton cNewRecordButton;
		private DBButton cChangeDisciplineButton;
		private DBButton cRemoveRecord;
		private DBButton cCloseButton;
	}
}
