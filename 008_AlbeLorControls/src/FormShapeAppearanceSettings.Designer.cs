using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
	partial class FormShapeAppearanceSettings : Form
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
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
			this.cViewLabel = new DBLabel();
			this.cShapeNameLabel = new DBLabel();
			this.cShapeName = new DBComboBox();
			this.cAppearanceTool = new DBAppearanceToolControl();
			this.cView = new DBPlayGroundTableControl();
			this.cConfirmButtons = new DBConfirmButtonsControl();
			this.tlpContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpContent
			// 
			this.tlpContent.ColumnCount = 5;
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 223F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.Controls.Add(this.cViewLabel, 3, 1);
			this.tlpContent.Controls.Add(this.cShapeNameLabel, 1, 1);
			this.tlpContent.Controls.Add(this.cShapeName, 1, 2);
			this.tlpContent.Controls.Add(this.cAppearanceTool, 1, 4);
			this.tlpContent.Controls.Add(this.cView, 3, 2);
			this.tlpContent.Controls.Add(this.cConfirmButtons, 1, 6);
			this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpContent.Location = new System.Drawing.Point(0, 0);
			this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
			this.tlpContent.Name = "tlpContent";
			this.tlpContent.RowCount = 8;
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tlpContent.Size = new System.Drawing.Size(496, 281);
			this.tlpContent.TabIndex = 0;
			this.tlpContent.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpContent_Paint);
			// 
			// cViewLabel
			// 
			this.cViewLabel.AutoSize = true;
			this.cViewLabel.Location = new System.Drawing.Point(268, 8);
			this.cViewLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
			this.cViewLabel.Name = "cViewLabel";
			this.cViewLabel.Size = new System.Drawing.Size(30, 13);
			this.cViewLabel.TabIndex = 1;
			this.cViewLabel.Text = "View";
			this.cViewLabel.TextTranslateCode = "View";
			this.cViewLabel.TextTranslated = false;
			// 
			// cShapeNameLabel
			// 
			this.cShapeNameLabel.AutoSize = true;
			this.cShapeNameLabel.Location = new System.Drawing.Point(5, 8);
			this.cShapeNameLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
			this.cShapeNameLabel.Name = "cShapeNameLabel";
			this.cShapeNameLabel.Size = new System.Drawing.Size(38, 13);
			this.cShapeNameLabel.TabIndex = 0;
			this.cShapeNameLabel.Text = "Object";
			this.cShapeNameLabel.TextTranslateCode = "Object";
			this.cShapeNameLabel.TextTranslated = false;
			// 
			// cShapeName
			// 
			this.cShapeName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cShapeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cShapeName.FormattingEnabled = true;
			this.cShapeName.Location = new System.Drawing.Point(5, 25);
			this.cShapeName.Margin = new System.Windows.Forms.Padding(0);
			this.cShapeName.Name = "cShapeName";
			this.cShapeName.Size = new System.Drawing.Size(258, 21);
			this.cShapeName.TabIndex = 2;
			this.cShapeName.TranslatableDataSource = null;
			this.cShapeName.SelectedIndexChanged += new System.EventHandler(this.cShapeName_SelectedIndexChanged);
			// 
			// cAppearanceTool
			// 
			this.cAppearanceTool.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cAppearanceTool.Location = new System.Drawing.Point(5, 51);
			this.cAppearanceTool.Margin = new System.Windows.Forms.Padding(0);
			this.cAppearanceTool.Name = "cAppearanceTool";
			this.cAppearanceTool.SelectedShapes = null;
			this.cAppearanceTool.ShowAlias = false;
			this.cAppearanceTool.ShowLineSettings = false;
			this.cAppearanceTool.ShowText = true;
			this.cAppearanceTool.Size = new System.Drawing.Size(258, 197);
			this.cAppearanceTool.SizeInfo = null;
			this.cAppearanceTool.TabIndex = 3;
			this.cAppearanceTool.Load += new System.EventHandler(this.cAppearanceTool_Load);
			this.cAppearanceTool.Changed += new System.EventHandler<System.EventArgs>(this.cAppearanceTool_Changed);
			// 
			// cView
			// 
			this.cView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cView.DrawAsync = false;
			this.cView.DrawingType = DBDrawingType.Play;
			this.cView.DrawMode = DBDrawMode.CompositeShape;
			this.cView.Location = new System.Drawing.Point(268, 25);
			this.cView.Margin = new System.Windows.Forms.Padding(0);
			this.cView.Name = "cView";
			this.tlpContent.SetRowSpan(this.cView, 3);
			this.cView.ShapeType = DBCompositeShapeType.Curve;
			this.cView.Size = new System.Drawing.Size(223, 223);
			this.cView.TabIndex = 4;
			// 
			// cConfirmButtons
			// 
			this.tlpContent.SetColumnSpan(this.cConfirmButtons, 3);
			this.cConfirmButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cConfirmButtons.Location = new System.Drawing.Point(5, 253);
			this.cConfirmButtons.Margin = new System.Windows.Forms.Padding(0);
			this.cConfirmButtons.Name = "cConfirmButtons";
			this.cConfirmButtons.Size = new System.Drawing.Size(486, 20);
			this.cConfirmButtons.TabIndex = 5;
			this.cConfirmButtons.ConfirmButtonsClick += new AlbeLor.Controls.DBFonfirmButtonsDelegate(this.cConfirmButtons_ConfirmButtonsClick);
			// 
			// FormShapeAppearanceSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(496, 281);
			this.Controls.Add(this.tlpContent);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormShapeAppearanceSettings";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FormShapeAppearanceSettings";
			this.tlpContent.ResumeLayout(false);
			this.tlpContent.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private TableLayoutPanel tlpContent;

		private DBLabel cShapeNameLabel;

		private DBLabel cViewLabel;

		private DBComboBox cShapeName;

		private DBAppearanceToolControl cAppearanceTool;

		private DBPlayGroundTableControl cView;

		private DBConfirmButtonsControl cConfirmButtons;
	}
}
