/*
 * Shows a player card's records text in a multiline box and copies it back to the card only when
 * SaveRecords runs. Typing in the box only flags the card as changed. EnsurePlayerRecordsSave uses
 * that flag to decide whether to ask the user to save. The changeEventsEnabled flag keeps the
 * box's own reload from counting as a user edit.
 */
using System;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Global.Settings;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
	public partial class DBPlayerRecordsControl : UserControl
	{
		private DBModuleFileDataPlayerCard playerInfo;
		/// <summary>
		/// False only while RefreshContent writes the box, so the TextChanged event raised by that
		/// write does not flag the card.
		/// </summary>
		private bool changeEventsEnabled;

		public DBPlayerRecordsControl()
		{
			this.InitializeComponent();

		}

		public DBModuleFileDataPlayerCard PlayerInfo
		{
			get { return this.playerInfo; }
			set
			{
				this.playerInfo = value;
				// Assigning a card reloads the box at once; assigning null empties it.
				this.RefreshContent();
			}
		}

		private void RefreshContent()
		{
			this.changeEventsEnabled = false;

			if (this.playerInfo != null)
			{
				this.cRecords.Text = this.playerInfo.Records.Text;
			}
			else
			{
				this.cRecords.Text = "";
			}

			this.changeEventsEnabled = true;
		}

		private void cSaveRecordsButton_Click(Object sender, EventArgs e)
		{
			this.SaveRecords();
		}

		/// <summary>
		/// Asks only when the card is flagged as changed. The flag is then reset whether the user
		/// answered yes or no, so later calls stay silent until a new edit.
		/// </summary>
		public void EnsurePlayerRecordsSave()
		{
			if (this.playerInfo != null)
			{
				if (this.playerInfo.DataChanged)
				{
					if (DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.SaveQuestion.Text))
					{
						this.SaveRecords();
					}
				}

				this.playerInfo.ResetDataChanged();
			}
		}

		public void SaveRecords()
		{
			if (this.PlayerInfo != null)
			{
				// The card's records text changes only here, not while the user types.
				this.PlayerInfo.Records.Text = this.cRecords.Text;
			}
		}

		private void cRecords_TextChanged(Object sender, EventArgs e)
		{
			if (!this.changeEventsEnabled)
			{
				return;
			}

			if (this.PlayerInfo != null)
			{
				this.PlayerInfo.ForceDataChanged();
			}
		}
	}
}
