using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AlbeLor.ServicesBase;
using AlbeLor.Global;
#pragma warning disable 1591

namespace AlbeLor
{
    partial class DBLicenceViewGrid : UserControl
    {
		private List<DBLicence> dataSource;
        private DBLicenceCollection licences;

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
            this.cPricesGrid = new DataGridView();
            this.cPricesLicenceTypeColumn = new DataGridViewTextBoxColumn();
            this.cPricesPriceColumn = new DataGridViewTextBoxColumn();
            this.cPricesCurrencyColumn = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cPricesGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cPricesGrid
            // 
            this.cPricesGrid.AllowUserToAddRows = false;
            this.cPricesGrid.AllowUserToDeleteRows = false;
            this.cPricesGrid.AllowUserToResizeColumns = false;
            this.cPricesGrid.AllowUserToResizeRows = false;
            this.cPricesGrid.ColumnHeadersHeight = 20;
            this.cPricesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cPricesGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.cPricesLicenceTypeColumn,
            this.cPricesPriceColumn,
            this.cPricesCurrencyColumn});
            this.cPricesGrid.Dock = DockStyle.Fill;
            this.cPricesGrid.Location = new System.Drawing.Point(0, 0);
            this.cPricesGrid.Margin = new System.Windows.Forms.Padding(0);
            this.cPricesGrid.Name = "cPricesGrid";
            this.cPricesGrid.ReadOnly = true;
            this.cPricesGrid.RowHeadersVisible = false;
            this.cPricesGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.cPricesGrid.RowTemplate.Height = 20;
            this.cPricesGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.cPricesGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.cPricesGrid.Size = new System.Drawing.Size(398, 328);
            this.cPricesGrid.TabIndex = 4;
            // 
            // cPricesLicenceTypeColumn
            // 
            this.cPricesLicenceTypeColumn.DataPropertyName = "LicenceType";
            this.cPricesLicenceTypeColumn.HeaderText = "Licence";
            this.cPricesLicenceTypeColumn.Name = "cPricesLicenceTypeColumn";
            this.cPricesLicenceTypeColumn.ReadOnly = true;
            this.cPricesLicenceTypeColumn.Resizable = DataGridViewTriState.True;
            this.cPricesLicenceTypeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cPricesLicenceTypeColumn.Width = 150;
            // 
            // cPricesPriceColumn
            // 
            this.cPricesPriceColumn.DataPropertyName = "Price";
            this.cPricesPriceColumn.HeaderText = "Cena";
            this.cPricesPriceColumn.Name = "cPricesPriceColumn";
            this.cPricesPriceColumn.ReadOnly = true;
            // 
            // cPricesCurrencyColumn
            // 
            this.cPricesCurrencyColumn.DataPropertyName = "Currency";
            this.cPricesCurrencyColumn.HeaderText = "Mìna";
            this.cPricesCurrencyColumn.Name = "cPricesCurrencyColumn";
            this.cPricesCurrencyColumn.ReadOnly = true;
            this.cPricesCurrencyColumn.Resizable = DataGridViewTriState.True;
            this.cPricesCurrencyColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cPricesCurrencyColumn.Width = 60;
            // 
            // DBLicenceViewGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cPricesGrid);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBLicenceViewGrid";
            this.Size = new System.Drawing.Size(398, 328);
            ((System.ComponentModel.ISupportInitialize)(this.cPricesGrid)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion

        private IContainer components;
        private DataGridView cPricesGrid;
        private DataGridViewTextBoxColumn cPricesLicenceTypeColumn;
        private DataGridViewTextBoxColumn cPricesPriceColumn;
        private DataGridViewTextBoxColumn cPricesCurrencyColumn;
    }
}
#pragma warning restore 1591
