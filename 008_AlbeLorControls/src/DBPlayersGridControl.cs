/*
 * Shows players in a DataGridView with two bound text columns and acts as a player picker. The
 * grid's SelectionChanged is relayed as SelectedIndexChanged unless selectedIndexChangedEnabled is
 * false. The SelectedPlayer setter clears that flag while it rewrites the selection, then raises a
 * single event. RefreshSize shares the grid width between the two columns and narrows them when
 * the rows overflow the height. It runs on resize and whenever the data source or the index is
 * set. A header click on the first column sorts the bound collection, and Delete and mouse-down
 * are passed on to the control.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
	[DefaultEvent("SelectedIndexChanged")]
	public partial class DBPlayersGridControl : UserControl
	{
		#region Fields

		/// <summary>
		/// While false, SelectionChanged from the grid is not relayed.
		/// </summary>
		private bool selectedIndexChangedEnabled = true;

		#endregion Fields

		#region Events

		public event EventHandler SelectedIndexChanged;
		protected void OnSelectedIndexChanged()
		{
			// With no subscribers nothing is invoked; the sender is this control.
			if (SelectedIndexChanged != null)
				SelectedIndexChanged.Invoke(this, new EventArgs());
		}

		#endregion Events

		#region Properties

		[System.ComponentModel.Browsable(false), DefaultValue(null)]
		public object DataSource
		{
			set {
				cPlayersGrid.DataSource = value;
				// A new source may change the row count, and so whether room for the scrollbar is
				// needed.
				RefreshSize();
			}
			get {
				return cPlayersGrid.DataSource;
			}
		}

		[System.ComponentModel.Browsable(false), DefaultValue(0)]
		public int SelectedIndex
		{
			set {
				// Out-of-range values, including -1, leave the selection as it is but still refit
				// the columns. Each row deselected or selected here can raise SelectionChanged,
				// and this path does not suppress it.
				if (value >= 0 && value < cPlayersGrid.Rows.Count) {
					foreach (DataGridViewRow r in cPlayersGrid.Rows)
						r.Selected = false;
					cPlayersGrid.Rows[value].Selected = true;
				}
				RefreshSize();
			}
			get {
				// Returns -1 when nothing is selected; with several rows selected it returns the
				// index of SelectedRows[0].
				if (cPlayersGrid.SelectedRows.Count == 0)
					return -1;
				else
					return cPlayersGrid.SelectedRows[0].Index;
			}
		}

		[System.ComponentModel.Browsable(false), DefaultValue(null)]
		public DBPlayerInfo SelectedPlayer
		{
			get {
				try {
					// Returns null when no row is selected or the bound item is not a
					// DBPlayerInfo.
					return cPlayersGrid.SelectedRows.Count == 0 ? null : cPlayersGrid.SelectedRows[0].DataBoundItem as DBPlayerInfo;
				}
				catch (Exception) {
					return null;
				}
			}
			set {
				// Rows are matched by ID, so every row with that ID ends up selected, and a null
				// value just clears the selection. The event fires once at the end even if the
				// selection did not change.
				selectedIndexChangedEnabled = false;
				foreach (DataGridViewRow r in cPlayersGrid.Rows)
					r.Selected = false;
				if (value != null)
					foreach (DataGridViewRow r in cPlayersGrid.Rows)
						if ((r.DataBoundItem as DBPlayerInfo).ID == value.ID)
							r.Selected = true;
				selectedIndexChangedEnabled = true;
				OnSelectedIndexChanged();
			}
		}

		[System.ComponentModel.Browsable(false), DefaultValue(0)]
		public int PlayersCount
		{
			get {
				// Users cannot add rows, so no empty new-row line is counted.
				return cPlayersGrid.Rows.Count;
			}
		}

		#endregion Properties

		#region Constructor

		public DBPlayersGridControl()
		{
			InitializeComponent();
			#region Defaults

			// Without this, binding would add a column for each property; only the two designer
			// columns are filled, through their DataPropertyName.
			cPlayersGrid.AutoGenerateColumns = false;
			cFirstNameColumn.HeaderText = DBControlsWorker.Translate("FirstName");
			cSureNameColumn.HeaderText = DBControlsWorker.Translate("SureName");

			#endregion Defaults
		}

		#endregion Constructor

		#region Methods

		#region Resize

		private void cPlayersGrid_Resize(object sender, EventArgs e)
		{
			RefreshSize();
		}

		private void RefreshSize()
		{
			// Example: a header of 20 plus 24 rows of 20 gives 500, which is no more than a height
			// of 513, so each column gets 325/2-1 = 161. With 25 rows the total is 520, and each
			// column gets 162-10-1 = 151, leaving space for the vertical scrollbar.
			if (cPlayersGrid.DataSource != null)
				if (cPlayersGrid.ColumnHeadersHeight + cPlayersGrid.RowTemplate.Height * (cPlayersGrid.DataSource as BindingSource).Count <= cPlayersGrid.Height)
				{
					cSureNameColumn.Width = cPlayersGrid.Width / 2 - 1;
					cFirstNameColumn.Width = cPlayersGrid.Width / 2 - 1;
				}
				else {
					cSureNameColumn.Width = (cPlayersGrid.Width / 2) - 10 - 1;
					cFirstNameColumn.Width = (cPlayersGrid.Width / 2) - 10 - 1;
				}
			else {
				cSureNameColumn.Width = cPlayersGrid.Width / 2 - 1;
				cFirstNameColumn.Width = cPlayersGrid.Width / 2 - 1;
			}
		}

		#endregion Resize

		#region Sort

		private void cPlayersGrid_Sorted(object sender, EventArgs e)
		{
		}

		private void cPlayersGrid_ColumnSortModeChanged(object sender, DataGridViewColumnEventArgs e)
		{
		}

		private void cPlayersGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Only header clicks (RowIndex -1) on column 0 sort. The glyph toggles, so the first
			// click, with no glyph set, sorts descending by calling Sort and then Reverse. Refresh
			// repaints the rows in their new order.
			if (cPlayersGrid.DataSource != null && cPlayersGrid.DataSource is BindingSource) {
				DBPlayerInfoCollection pic = (cPlayersGrid.DataSource as BindingSource).DataSource as DBPlayerInfoCollection;
				if (e.RowIndex == -1)
					switch (e.ColumnIndex) {
						case 0:
							if (cPlayersGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Descending) {
								cPlayersGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
								pic.Sort();
							}
							else {
								cPlayersGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
								pic.Sort(); pic.Reverse();
							}
							cPlayersGrid.Refresh();
							break;
						default:
							break;
					}
			}
		}

		#endregion Sort

		#endregion Methods

		#region Key

		private void cPlayersGrid_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Delete reaches the control's KeyDown handlers; other keys are not passed on.
			switch (e.KeyCode) {
				case Keys.Delete:
					OnKeyDown(e);
					break;
				default:
					break;
			}
		}

		#endregion Key

		#region SelectionChanged

		private void cPlayersGrid_SelectionChanged(object sender, EventArgs e)
		{
			// Skipped while the SelectedPlayer setter is changing rows.
			if (!selectedIndexChangedEnabled)
				return;
			OnSelectedIndexChanged();
		}

		#endregion SelectionChanged

		#region Mouse

		private void cPlayersGrid_MouseClick(object sender, MouseEventArgs e)
		{
		}

		private void cPlayersGrid_MouseDown(object sender, MouseEventArgs e)
		{
			// Lets handlers on the control see mouse-downs on the grid that fills it.
			OnMouseDown(e);
		}

		#endregion
	}
}
