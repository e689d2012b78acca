using System.ComponentModel;
using System.Windows.Forms;
namespace AlbeLor.Controls {
	partial class DBCompositeShapesSizeControl {
		private IContainer components;

		private TableLayoutPanel tlpContent;
		private DBLabel          cTitleLabel;
		private Button           cRaiseSizeButton;
		private Button           cLowSizeButton;
		private Label            cValue;

		//---------------------------------------------------------------------------------------
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		//---------------------------------------------------------------------------------------
		private void InitializeComponent() {
			this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
			this.cRaiseSizeButton = new System.Windows.Forms.Button();
			this.cTitleLabel = new AlbeLor.Controls.DBLabel();
			this.cLowSizeButton = new System.Windows.Forms.Button();
			this.cValue = new System.Windows.Forms.Label();
			this.tlpContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpContent
			// 
			this.tlpContent.ColumnCount = 2;
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpContent.Controls.Add(this.cRaiseSizeButton, 0, 1);
			this.tlpContent.Controls.Add(this.cTitleLabel, 0, 0);
			this.tlpContent.Controls.Add(this.cLowSizeButton, 1, 1);
			this.tlpContent.Controls.Add(this.cValue, 0, 2);
			this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpContent.Location = new System.Drawing.Point(0, 0);
			this.tlpContent.Name = "tlpContent";
			this.tlpContent.RowCount = 3;
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.tlpContent.Size = new System.Drawing.Size(100, 60);
			this.tlpContent.TabIndex = 0;
			// 
			// cRaiseSizeButton
			// 
			this.cRaiseSizeButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cRaiseSizeButton.Location = new System.Drawing.Point(0, 20);
			this.cRaiseSizeButton.Margin = new System.Windows.Forms.Padding(0);
			this.cRaiseSizeButton.Name = "cRaiseSizeButton";
			this.cRaiseSizeButton.Size = new System.Drawing.Size(50, 20);
			this.cRaiseSizeButton.TabIndex = 2;
			this.cRaiseSizeButton.Text = "+ 10%";
			this.cRaiseSizeButton.UseVisualStyleBackColor = true;
			this.cRaiseSizeButton.Click += new System.EventHandler(this.cRaiseSizeButton_Click);
			// 
			// cTitleLabel
			// 
			this.cTitleLabel.AutoSize = true;
			this.tlpContent.SetColumnSpan(this.cTitleLabel, 2);
			this.cTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.cTitleLabel.Location = new System.Drawing.Point(3, 3);
			this.cTitleLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cTitleLabel.Name = "cTitleLabel";
			this.cTitleLabel.Size = new System.Drawing.Size(94, 13);
			this.cTitleLabel.TabIndex = 0;
			this.cTitleLabel.Text = "cTitleLabel";
			this.cTitleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.cTitleLabel.TextTranslateCode = "";
			// 
			// cLowSizeButton
			// 
			this.cLowSizeButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLowSizeButton.Location = new System.Drawing.Point(50, 20);
			this.cLowSizeButton.Margin = new System.Windows.Forms.Padding(0);
			this.cLowSizeButton.Name = "cLowSizeButton";
			this.cLowSizeButton.Size = new System.Drawing.Size(50, 20);
			this.cLowSizeButton.TabIndex = 1;
			this.cLowSizeButton.Text = "- 10%";
			this.cLowSizeButton.UseVisualStyleBackColor = true;
			this.cLowSizeButton.Click += new System.EventHandler(this.cLowSizeButton_Click);
			// 
			// cValue
			// 
			this.cValue.AutoSize = true;
			this.tlpContent.SetColumnSpan(this.cValue, 2);
			this.cValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cValue.Location = new System.Drawing.Point(3, 43);
			this.cValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cValue.Name = "cValue";
			this.cValue.Size = new System.Drawing.Size(94, 17);
			this.cValue.TabIndex = 3;
			this.cValue.Text = "100%";
			this.cValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DBCompositeShapesSizeControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpContent);
			this.MaximumSize = new System.Drawing.Size(100, 60);
			this.MinimumSize = new System.Drawing.Size(100, 60);
			this.Name = "DBCompositeShapesSizeControl";
			this.Size = new System.Drawing.Size(100, 60);
			this.tlpContent.ResumeLayout(false);
			this.tlpContent.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
