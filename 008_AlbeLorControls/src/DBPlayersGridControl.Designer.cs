namespace AlbeLor.Controls
{
	partial class DBPlayersGridControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.cPlayersGrid = new System.Windows.Forms.DataGridView();
			this.cSureNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cFirstNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.cPlayersGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// cPlayersGrid
			// 
			this.cPlayersGrid.AllowUserToAddRows = false;
			this.cPlayersGrid.AllowUserToDeleteRows = false;
			this.cPlayersGrid.AllowUserToOrderColumns = true;
			this.cPlayersGrid.AllowUserToResizeRows = false;
			this.cPlayersGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			this.cPlayersGrid.ColumnHeadersHeight = 20;
			this.cPlayersGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.cPlayersGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.cSureNameColumn,
				this.cFirstNameColumn});
			this.cPlayersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPlayersGrid.Location = new System.Drawing.Point(0, 0);
			this.cPlayersGrid.Margin = new System.Windows.Forms.Padding(0);
			this.cPlayersGrid.Name = "cPlayersGrid";
			this.cPlayersGrid.RowHeadersVisible = false;
			this.cPlayersGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.cPlayersGrid.RowTemplate.Height = 20;
			this.cPlayersGrid.RowTemplate.ReadOnly = true;
			this.cPlayersGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.cPlayersGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cPlayersGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.cPlayersGrid.Size = new System.Drawing.Size(325, 513);
			this.cPlayersGrid.TabIndex = 0;
			this.cPlayersGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cPlayersGrid_MouseDown);
			this.cPlayersGrid.Sorted += new System.EventHandler(this.cPlayersGrid_Sorted);
			this.cPlayersGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cPlayersGrid_MouseClick);
			this.cPlayersGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.cPlayersGrid_CellClick);
			this.cPlayersGrid.ColumnSortModeChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.cPlayersGrid_ColumnSortModeChanged);
			this.cPlayersGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cPlayersGrid_KeyDown);
			this.cPlayersGrid.Resize += new System.EventHandler(this.cPlayersGrid_Resize);
			this.cPlayersGrid.SelectionChanged += new System.EventHandler(this.cPlayersGrid_SelectionChanged);
			// 
			// cSureNameColumn
			// 
			this.cSureNameColumn.DataPropertyName = "SureName";
			this.cSureNameColumn.Frozen = true;
			this.cSureNameColumn.HeaderText = "SureName";
			this.cSureNameColumn.Name = "cSureNameColumn";
			this.cSureNameColumn.ReadOnly = true;
			this.cSureNameColumn.Width = 135;
			// 
			// cFirstNameColumn
			// 
			this.cFirstNameColumn.DataPropertyName = "FirstName";
			this.cFirstNameColumn.Frozen = true;
			this.cFirstNameColumn.HeaderText = "FirstName";
			this.cFirstNameColumn.Name = "cFirstNameColumn";
			this.cFirstNameColumn.ReadOnly = true;
			this.cFirstNameColumn.Width = 135;
			// 
			// DBPlayersGridControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cPlayersGrid);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "DBPlayersGridControl";
			this.Size = new System.Drawing.Size(325, 513);
			((System.ComponentModel.ISupportInitialize)(this.cPlayersGrid)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.DataGridView cPlayersGrid;
		private System.Windows.Forms.DataGridViewTextBoxColumn cSureNameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn cFirstNameColumn;
	}
}
