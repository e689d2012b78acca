namespace AlbeLor
{
	/// <summary>
	/// Příznak výsledku aktualizace
	/// </summary>
	public enum DBOnlineUpdateResult
	{
		/// <summary>
		/// Ok - nečeká se restart
		/// </summary>
		OK = 0,

		/// <summary>
		/// Chyba
		/// </summary>
		Error = 1
	}
}
