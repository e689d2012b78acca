/*
 * Wraps one ListBox and passes its data source, selected index and item count straight through as
 * properties, adding a typed view of the selected value as a player. Selection-change handlers are
 * attached directly to the inner list, and clicks on the list are re-raised as this control's
 * Click.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
	[DefaultEvent("SelectedIndexChanged")]
	public partial class DBPlayerListControl : UserControl
	{
		#region Properties

		[System.ComponentModel.Browsable(false), DefaultValue(null)]
		public object DataSource
		{
			set {
				cPlayers.DataSource = value;
			}
			get {
				return cPlayers.DataSource;
			}
		}

		[System.ComponentModel.Browsable(false), DefaultValue(0)]
		public int SelectedIndex
		{
			set {
				cPlayers.SelectedIndex = value;
			}
			get {
				return cPlayers.SelectedIndex;
			}
		}

		[System.ComponentModel.Browsable(false), DefaultValue(null)]
		public AlbeLor.Modules.DBPlayerInfo SelectedPlayer
		{
			get {
				try {
					// The `as` cast gives null when the selected value is not a DBPlayerInfo, and
					// the catch also turns any exception from reading SelectedValue into null.
					return cPlayers.SelectedValue as AlbeLor.Modules.DBPlayerInfo;
				}
				catch (Exception) {
					return null;
				}
			}
		}

		[System.ComponentModel.Browsable(false), DefaultValue(0)]
		public int PlayersCount
		{
			get {
				return cPlayers.Items.Count;
			}
		}

		#endregion Properties

		#region Constructor

		public DBPlayerListControl()
		{
			InitializeComponent();
		}

		#endregion Constructor

		#region Event

		public event EventHandler SelectedIndexChanged
		{
			// Handlers go onto the inner ListBox, so the sender they receive is that list, not
			// this control.
			add { cPlayers.SelectedIndexChanged += value; }
			remove { cPlayers.SelectedIndexChanged -= value; }
		}

		#endregion Event

		#region Methods

		#region Click

		private void cPlayers_Click(object sender, EventArgs e)
		{
			// The list fills the whole control, so without this a Click handler on the control
			// would never run when the list is clicked.
			OnClick(e);
		}

		#endregion Click

		#endregion Methods

	}
}
