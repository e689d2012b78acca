namespace AlbeLor.Controls
{
	partial class PlaygroundsSettingsControl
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.CheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.DefaultAfterStartUp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.PlayGrundName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PlayGrundDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
			this.cSelectAllBox = new DBCheckBox();
			this.cPrintPlaysBorderRectangle = new DBCheckBox();
			this.cTacticsCurvesVisibility = new DBCheckBox();
			this.cInsertNetsCheck = new DBCheckBox();
			this.cTabs = new DBTabPanel();
			this.cPlayGroundView = new DBPlayGroundTableControl();
			this.cPlayGroundsTable = new DBPlayGroundSettingsListControl();
			System.Windows.Forms.DataGridView cPlayGroundsList = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(cPlayGroundsList)).BeginInit();
			this.tlpContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// cPlayGroundsList
			// 
			cPlayGroundsList.AllowUserToAddRows = false;
			cPlayGroundsList.AllowUserToDeleteRows = false;
			cPlayGroundsList.ColumnHeadersHeight = 20;
			cPlayGroundsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			cPlayGroundsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.CheckBox,
			this.DefaultAfterStartUp,
			this.PlayGrundName,
			this.PlayGrundDisplayName});
			cPlayGroundsList.Dock = System.Windows.Forms.DockStyle.Fill;
			cPlayGroundsList.Location = new System.Drawing.Point(0, 5);
			cPlayGroundsList.Margin = new System.Windows.Forms.Padding(0);
			cPlayGroundsList.MultiSelect = false;
			cPlayGroundsList.Name = "cPlayGroundsList";
			cPlayGroundsList.RowHeadersVisible = false;
			cPlayGroundsList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			cPlayGroundsList.RowTemplate.Height = 20;
			cPlayGroundsList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			cPlayGroundsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			cPlayGroundsList.Size = new System.Drawing.Size(5, 1);
			cPlayGroundsList.TabIndex = 0;
			// 
			// CheckBox
			// 
			this.CheckBox.DataPropertyName = "Value";
			this.CheckBox.HeaderText = "";
			this.CheckBox.Name = "CheckBox";
			this.CheckBox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.CheckBox.Width = 20;
			// 
			// DefaultAfterStartUp
			// 
			this.DefaultAfterStartUp.HeaderText = "StartShortCut";
			this.DefaultAfterStartUp.Name = "DefaultAfterStartUp";
			this.DefaultAfterStartUp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.DefaultAfterStartUp.Width = 20;
			// 
			// PlayGrundName
			// 
			this.PlayGrundName.DataPropertyName = "Key";
			this.PlayGrundName.HeaderText = "Name";
			this.PlayGrundName.Name = "PlayGrundName";
			this.PlayGrundName.ReadOnly = true;
			this.PlayGrundName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.PlayGrundName.Visible = false;
			this.PlayGrundName.Width = 250;
			// 
			// PlayGrundDisplayName
			// 
			this.PlayGrundDisplayName.HeaderText = "Name";
			this.PlayGrundDisplayName.Name = "PlayGrundDisplayName";
			this.PlayGrundDisplayName.ReadOnly = true;
			this.PlayGrundDisplayName.Width = 234;
			// 
			// tlpContent
			// 
			this.tlpContent.ColumnCount = 5;
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.Controls.Add(this.cSelectAllBox, 1, 3);
			this.tlpContent.Controls.Add(this.cPrintPlaysBorderRectangle, 1, 6);
			this.tlpContent.Controls.Add(this.cTacticsCurvesVisibility, 1, 5);
			this.tlpContent.Controls.Add(cPlayGroundsList, 0, 1);
			this.tlpContent.Controls.Add(this.cInsertNetsCheck, 1, 4);
			this.tlpContent.Controls.Add(this.cTabs, 1, 1);
			this.tlpContent.Controls.Add(this.cPlayGroundView, 3, 2);
			this.tlpContent.Controls.Add(this.cPlayGroundsTable, 1, 2);
			this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpContent.Location = new System.Drawing.Point(0, 0);
			this.tlpContent.Name = "tlpContent";
			this.tlpContent.RowCount = 8;
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.Size = new System.Drawing.Size(697, 266);
			this.tlpContent.TabIndex = 1;
			// 
			// cSelectAllBox
			// 
			this.cSelectAllBox.AutoSize = true;
			this.cSelectAllBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.cSelectAllBox.Location = new System.Drawing.Point(10, 184);
			this.cSelectAllBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 0);
			this.cSelectAllBox.Name = "cSelectAllBox";
			this.cSelectAllBox.Size = new System.Drawing.Size(67, 17);
			this.cSelectAllBox.TabIndex = 8;
			this.cSelectAllBox.Text = "SelectAll";
			this.cSelectAllBox.TextTranslateCode = "SelectAll";
			this.cSelectAllBox.UseVisualStyleBackColor = true;
			this.cSelectAllBox.Click += new System.EventHandler(this.cSelectAllBox_Click);
			// 
			// cPrintPlaysBorderRectangle
			// 
			this.cPrintPlaysBorderRectangle.AutoSize = true;
			this.tlpContent.SetColumnSpan(this.cPrintPlaysBorderRectangle, 2);
			this.cPrintPlaysBorderRectangle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPrintPlaysBorderRectangle.Location = new System.Drawing.Point(10, 244);
			this.cPrintPlaysBorderRectangle.Margin = new System.Windows.Forms.Padding(5, 3, 3, 0);
			this.cPrintPlaysBorderRectangle.Name = "cPrintPlaysBorderRectangle";
			this.cPrintPlaysBorderRectangle.Size = new System.Drawing.Size(277, 17);
			this.cPrintPlaysBorderRectangle.TabIndex = 7;
			this.cPrintPlaysBorderRectangle.Text = "PrintPlaysBorder";
			this.cPrintPlaysBorderRectangle.TextTranslateCode = "PrintPlaysBorder";
			this.cPrintPlaysBorderRectangle.UseVisualStyleBackColor = true;
			// 
			// cTacticsCurvesVisibility
			// 
			this.cTacticsCurvesVisibility.AutoSize = true;
			this.tlpContent.SetColumnSpan(this.cTacticsCurvesVisibility, 2);
			this.cTacticsCurvesVisibility.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cTacticsCurvesVisibility.Location = new System.Drawing.Point(10, 224);
			this.cTacticsCurvesVisibility.Margin = new System.Windows.Forms.Padding(5, 3, 3, 0);
			this.cTacticsCurvesVisibility.Name = "cTacticsCurvesVisibility";
			this.cTacticsCurvesVisibility.Size = new System.Drawing.Size(277, 17);
			this.cTacticsCurvesVisibility.TabIndex = 6;
			this.cTacticsCurvesVisibility.Text = "TacticsCurvesVisibility";
			this.cTacticsCurvesVisibility.TextTranslateCode = "TacticsCurvesVisibility";
			this.cTacticsCurvesVisibility.UseVisualStyleBackColor = true;
			// 
			// cInsertNetsCheck
			// 
			this.cInsertNetsCheck.AutoSize = true;
			this.cInsertNetsCheck.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cInsertNetsCheck.Location = new System.Drawing.Point(10, 204);
			this.cInsertNetsCheck.Margin = new System.Windows.Forms.Padding(5, 3, 3, 0);
			this.cInsertNetsCheck.Name = "cInsertNetsCheck";
			this.cInsertNetsCheck.Size = new System.Drawing.Size(272, 17);
			this.cInsertNetsCheck.TabIndex = 5;
			this.cInsertNetsCheck.Text = "InsertNetsOnCreation";
			this.cInsertNetsCheck.TextTranslateCode = "InsertNetsOnCreation";
			this.cInsertNetsCheck.UseVisualStyleBackColor = true;
			// 
			// cTabs
			// 
			this.tlpContent.SetColumnSpan(this.cTabs, 3);
			this.cTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cTabs.Location = new System.Drawing.Point(5, 5);
			this.cTabs.Margin = new System.Windows.Forms.Padding(0);
			this.cTabs.Name = "cTabs";
			this.cTabs.Size = new System.Drawing.Size(687, 1);
			this.cTabs.TabIndex = 1;
			this.cTabs.Visible = false;
			// 
			// cPlayGroundView
			// 
			this.cPlayGroundView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPlayGroundView.DrawingType = DBDrawingType.Play;
			this.cPlayGroundView.DrawMode = DBDrawMode.Preview;
			this.cPlayGroundView.Location = new System.Drawing.Point(290, 6);
			this.cPlayGroundView.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.cPlayGroundView.Name = "cPlayGroundView";
			this.tlpContent.SetRowSpan(this.cPlayGroundView, 5);
			this.cPlayGroundView.ShapeType = AlbeLor.GraphicsVectorLogic.DBCompositeShapeType.PlayGround;
			this.cPlayGroundView.Size = new System.Drawing.Size(402, 255);
			this.cPlayGroundView.TabIndex = 2;
			// 
			// cPlayGroundsTable
			// 
			this.cPlayGroundsTable.AutoScroll = true;
			this.cPlayGroundsTable.BackColor = System.Drawing.SystemColors.ControlDark;
			this.cPlayGroundsTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cPlayGroundsTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPlayGroundsTable.Location = new System.Drawing.Point(5, 5);
			this.cPlayGroundsTable.Margin = new System.Windows.Forms.Padding(0);
			this.cPlayGroundsTable.Name = "cPlayGroundsTable";
			this.cPlayGroundsTable.Size = new System.Drawing.Size(280, 176);
			this.cPlayGroundsTable.TabIndex = 9;
			this.cPlayGroundsTable.SelectionChanged += new System.EventHandler(this.cPlayGroundsTable_SelectionChanged);
			// 
			// PlaygroundsSettingsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpContent);
			this.Name = "PlaygroundsSettingsControl";
			this.Size = new System.Drawing.Size(697, 266);
			this.Load += new System.EventHandler(this.PlaygroundsSettingsControl_Load);
			((System.ComponentModel.ISupportInitialize)(cPlayGroundsList)).EndInit();
			this.tlpContent.ResumeLayout(false);
			this.tlpContent.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlpContent;
		private DBTabPanel cTabs;
		private DBPlayGroundTableControl cPlayGroundView;
		private DBCheckBox cInsertNetsCheck;
		private DBCheckBox cTacticsCurvesVisibility;
		private DBCheckBox cPrintPlaysBorderRectangle;
		private DBCheckBox cSelectAllBox;
		private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBox;
		private System.Windows.Forms.DataGridViewCheckBoxColumn DefaultAfterStartUp;
		private System.Windows.Forms.DataGridViewTextBoxColumn PlayGrundName;
		private System.Windows.Forms.DataGridViewTextBoxColumn PlayGrundDisplayName;
		private DBPlayGroundSettingsListControl cPlayGroundsTable;
	}
}
