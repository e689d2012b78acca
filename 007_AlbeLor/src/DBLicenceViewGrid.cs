/*
 * Shows a licence collection as a read-only grid of licence type, price and currency, and exposes
 * its rows and the collection's total price. Setting Licences stores the collection, takes its
 * List as the data source and rebinds the grid through a new BindingSource. TotalPrice reads from
 * the stored collection, not from the grid rows.
 */
using System;

using System.Windows.Forms;
using System.Collections.Generic;

using AlbeLor.ServicesBase;
using AlbeLor.Global;

#pragma warning disable 1591

namespace AlbeLor
{
    public partial class DBLicenceViewGrid : UserControl
    {
        public DBLicenceViewGrid()
        {
            InitializeComponent();
            // Columns are bound through the DataPropertyName values set in the designer, so the
            // grid must not add its own columns for the item properties.
            cPricesGrid.AutoGenerateColumns = false;
            // When DBCurrent is not ready, the designer header texts stay.
            if (DBCurrent.IsReady)
            {
                cPricesLicenceTypeColumn.HeaderText = DBCurrent.Translator.SimpleWords["Licence"];
                cPricesPriceColumn.HeaderText = DBCurrent.Translator.SimpleWords["Price"];
                cPricesCurrencyColumn.HeaderText = DBCurrent.Translator.SimpleWords["Currency"];
            }
        }

        public DBLicenceCollection Licences
        {
            set
            {
                licences = value;
                // A null collection gives the BindingSource a null source, which empties the grid.
                if (licences == null)
                    dataSource = null;
                else
                    dataSource = licences.List;
                FillGrid();
            }
        }

        void FillGrid()
        {
            BindingSource bindingSource;

            bindingSource = new BindingSource();
            bindingSource.DataSource = dataSource;
            cPricesGrid.DataSource = bindingSource;
        }

        public DataGridViewRowCollection Rows
        {
            get
            {
                return cPricesGrid.Rows;
            }
        }

        public Double TotalPrice
        {
            get
            {
                if (licences != null)
                    return licences.TotalPrice;
                // With no collection assigned the total is 0.
                return 0;
            }
        }

    }
}
#pragma warning restore 1591
