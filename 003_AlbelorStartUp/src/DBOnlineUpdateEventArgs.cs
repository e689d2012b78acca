using System;

namespace Albelor.StartUp
{
	/// <summary>
	/// Argumenty události
	/// </summary>
	public class DBOnlineUpdateEventArgs : EventArgs
	{
		/// <summary>
		/// Výsledek aktualizace
		/// </summary>
		private DBOnlineUpdateResult result;

		/// <summary>
		/// Zpráva o chybě
		/// </summary>
		private string errorMessage;

		/// <summary>
		/// Výsledek aktualizace
		/// </summary>
		public DBOnlineUpdateResult Result
		{
			get { return this.result; }
			set { this.result = value; }
		}

		/// <summary>
		/// Zpráva o chybě
		/// </summary>
		public string ErrorMessage
		{
			// Null when the one-argument constructor is used; OnUpdateDownloadCompleted passes
			// string.Empty on success.
			get { return this.errorMessage; }
			set { this.errorMessage = value; }
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="result">Výsledek aktualizace</param>
		public DBOnlineUpdateEventArgs(DBOnlineUpdateResult result)
		{
			// The error message stays null unless the two-argument constructor supplies it.
			this.result = result;
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="result">Výsledek aktualizace</param>
		/// <param name="errorMessage">Zpráva o chybě</param>
		public DBOnlineUpdateEventArgs(DBOnlineUpdateResult result, string errorMessage)
			: this(result)
		{
			this.errorMessage = errorMessage;
		}
	}
}
