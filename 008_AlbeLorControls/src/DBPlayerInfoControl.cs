using System;
using System.ComponentModel;
using System.Windows.Forms;

using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
	/// <summary>
	/// Klasa oferująca podstawową kontrolę informacji o zawodniku.
	/// </summary>
	public partial class DBPlayerInfoControl : UserControl
	{
		private DBModuleFileDataPlayerCard playerInfo;

		/// <summary>
		/// Nazwa drużyny prezentowanej zawodnika.
		/// </summary>
		[Browsable( false )]
		[DefaultValue( null )]
		public string SelectedTeamName
		{
			get { return ucPerformanceInfo.SelectedTeamName; }
			set { ucPerformanceInfo.SelectedTeamName = value; }
		}

		/// <summary>
		/// Zdarzenie występujące pri zmianie nazwy gracza.
		/// </summary>
		public event EventHandler PlayerNameChanged
		{
			// Handlers are attached to the child control, so the sender is that child, not this
			// control.
			add { ucPlayerBaseInfo.PlayerNameChanged += value; }
			remove { ucPlayerBaseInfo.PlayerNameChanged -= value; }
		}

		/// <summary>
		/// Zdarzenie występujące w trakcie zapisywania zawodnika.
		/// </summary>
		public event EventHandler PlayerSaved;
		/// <summary>
		/// Zdarzenie występujące podczas żądania (re)odczytania danych zawodnika.
		/// </summary>
		public event EventHandler PlayerDataRefreshRequest
		{
			add { ucPerformanceInfo.PlayerDataRefreshRequest += value; }
			remove { ucPerformanceInfo.PlayerDataRefreshRequest -= value; }
		}

		int lastSelectedTabIndex = -1;

		/// <summary>
		/// Konstruktor klasy.
		/// </summary>
		public DBPlayerInfoControl()
		{
			InitializeComponent();
			Translate();
		}

		#region Private AddOns

		private void Translate()
		{
			// Until DBCurrent is ready, the tab captions keep their designer texts.
			if( DBCurrent.IsReady )
			{
				cBase.Text = DBCurrent.Translator.SimpleWords[cBase.TextTranslateCode];
				cRecordsPage.Text = DBCurrent.Translator.SimpleWords[cRecordsPage.TextTranslateCode];
				cPerformance.Text = DBCurrent.Translator.SimpleWords[cPerformance.TextTranslateCode];
				cFilesPage.Text = DBCurrent.Translator.SimpleWords[cFilesPage.TextTranslateCode];
			}
		}

		#endregion

		#region Public Addons

		/// <summary>
		/// Informacja o zawodniku prezentowanym w kontroli.
		/// </summary>
		public DBModuleFileDataPlayerCard PlayerInfo
		{
			get { return playerInfo; }
			// Every assignment rebinds all tabs, even when the same card is assigned again.
			set
			{
				playerInfo = value;
				RefreshContent();
			}
		}

		/// <summary>
		/// Metoda służąca odświeżeniu zawartość kontroli w oparciu o prezentowany zawodnik.
		/// </summary>
		public void RefreshContent()
		{
			ucPlayerBaseInfo.PlayerInfo = PlayerInfo;
			cRecords.PlayerInfo = PlayerInfo;
			// With no player, the performance list gets null rather than an empty list.
			if( PlayerInfo != null )
				ucPerformanceInfo.PerformanceItems = PlayerInfo.PerformanceInfo.Performances;
			else
				ucPerformanceInfo.PerformanceItems = null;
			cFiles.PlayerInfo = PlayerInfo;
		}

		/// <summary>
		/// Metoda zapewniająca zapisanie danych zawodnika, jeżeli one wymagają zapisu.
		/// </summary>
		/// <returns>Dane zostały zapisane.</returns>
		public bool EnsureDataSave()
		{
			if( playerInfo != null && playerInfo.DataChanged )
			{
				if( DBControlsWorker.ShowQuestion( DBCurrent.Translator.Messages.SaveQuestion.Text ) )
				{
					// Saves without validation and without raising PlayerSaved; true here only
					// means the user chose to save.
					SavePlayerInfo( false );
					return true;
				}
				else
				{
					// Declining rebinds the children to the card as it stands and clears the
					// change flag, so the same edits are not asked about again.
					RefreshContent();
					PlayerInfo.ResetDataChanged();
					return false;
				}
			}
			else
				return false;
		}

		#endregion

		#region Events Raisers
		/// <summary>
		/// Metoda służąca do zgłoszenia wystąpienia zdarzenia <see cref="PlayerSaved"/>.
		/// </summary>
		protected void OnPlayerSaved()
		{
			if( PlayerSaved != null )
				PlayerSaved( this, EventArgs.Empty );
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Metoda służąca do zapisania informacji o zawodniku.
		/// </summary>
		/// <param name="validate">
		/// Określa, czy w metodzie walidować wprowadzone dane, stosownie do walidacyjnych metod kontroli dziedziczącej po <see cref="DBIDataValidator"/>.
		/// </param>
		/// <returns>
		/// Dane zawodnika zostały zapisane.
		/// </returns>
		private bool SavePlayerInfo( bool validate )
		{
			// A null player counts as saved, so the Save button still raises PlayerSaved.
			if( PlayerInfo != null )
			{
				// Only the base details are validated; records are saved as they stand.
				if( validate == false || ucPlayerBaseInfo.Validate() == true )
				{	// Metoda w dwóch od siebie niezależnych kontrolach informacji o zawodniku inicjuje zapis informacji o nim.
					ucPlayerBaseInfo.SavePlayer();
					cRecords.SaveRecords();
					return true;
				}
				else
					return false;
			}
			else
				return true;
		}

		#endregion

		#region Components Events

		private void cPlayerInfo_SelectedIndexChanged( object sender, EventArgs e )
		{
		}

		private void cSave_Click( object sender, EventArgs e )
		{
			if( SavePlayerInfo( true ) == true )
			{
				OnPlayerSaved();
			}
		}
		/// <summary>
		/// The performance list saves on its own; this only passes the request on as PlayerSaved.
		/// </summary>
		private void ucPerformanceInfo_PlayerDataSaveRequest( object sender, EventArgs e )
		{
			OnPlayerSaved();
		}
		#endregion
	}
}
