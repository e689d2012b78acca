using System.Windows.Forms;

namespace AlbeLor.Controls
{
	partial class DBPlayerRecordsControl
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

		private void InitializeComponent()
		{
			this.tlpRecords = new System.Windows.Forms.TableLayoutPanel();
			this.cRecords = new System.Windows.Forms.TextBox();
			this.tlpRecords.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpRecords
			// 
			this.tlpRecords.ColumnCount = 1;
			this.tlpRecords.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpRecords.Controls.Add(this.cRecords, 0, 0);
			this.tlpRecords.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpRecords.Location = new System.Drawing.Point(0, 0);
			this.tlpRecords.Margin = new System.Windows.Forms.Padding(0);
			this.tlpRecords.Name = "tlpRecords";
			this.tlpRecords.RowCount = 1;
			this.tlpRecords.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpRecords.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpRecords.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpRecords.Size = new System.Drawing.Size(789, 493);
			this.tlpRecords.TabIndex = 2;
			// 
			// cRecords
			// 
			this.cRecords.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cRecords.Location = new System.Drawing.Point(0, 0);
			this.cRecords.Margin = new System.Windows.Forms.Padding(0);
			this.cRecords.Multiline = true;
			this.cRecords.Name = "cRecords";
			this.cRecords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cRecords.Size = new System.Drawing.Size(789, 493);
			this.cRecords.TabIndex = 0;
			this.cRecords.TextChanged += new System.EventHandler(this.cRecords_TextChanged);
			// 
			// DBPlayerRecordsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpRecords);
			this.Name = "DBPlayerRecordsControl";
			this.Size = new System.Drawing.Size(789, 493);
			this.tlpRecords.ResumeLayout(false);
			this.tlpRecords.PerformLayout();
			this.ResumeLayout(false);
		}

		private TableLayoutPanel tlpRecords;
		private TextBox cRecords;
	}
}
