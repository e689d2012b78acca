/*
 * Lists each player's email contact text, with every entry checked at first. On OK it joins the
 * addresses of the checked players into EemailContacts, each one written as <address>. Checked
 * positions index straight into players because the items were added in the collection's order.
 */
using System;
using System.Text;
using System.Windows.Forms;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
	public partial class FormPlayersEmailList : Form
	{
		private DBPlayerInfoCollection players;
		private String emailContacts;

		public FormPlayersEmailList()
		{
			this.InitializeComponent();
		}

		public String EemailContacts
		{
			get { return this.emailContacts; }
			set { this.emailContacts = value; }
		}

		public void Init(DBPlayerInfoCollection players)
		{
			this.players = players;

			foreach (DBPlayerInfo player in this.players)
			{
				this.cEmailContacts.Items.Add(player.EmailContactText, true);
			}
		}

		private void cConfirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
		{
			if (confirmButtons == DialogResult.OK)
			{
				StringBuilder sb = new StringBuilder();

				foreach (int checkedPlayerIndex in this.cEmailContacts.CheckedIndices)
				{
					// Players without an email address add nothing.
					if (!String.IsNullOrEmpty(this.players[checkedPlayerIndex].ElectronicContacts.EmailAddress))
					{
						String email = this.players[checkedPlayerIndex].ElectronicContacts.EmailAddress;

						// A comma follows every address except the last checked one. For example,
						// checking entries 0 and 2 with addresses a and c gives "<a>,<c>".
						if (this.cEmailContacts.CheckedIndices.IndexOf(checkedPlayerIndex) < this.cEmailContacts.CheckedIndices.Count - 1)
						{
							sb.AppendFormat("<{0}>,", email);
						}
						else
						{
							sb.AppendFormat("<{0}>", email);
						}
					}
				}

				// Only OK assigns the result; otherwise it keeps its previous value.
				this.emailContacts = sb.ToString();
			}
		}
	}
}
