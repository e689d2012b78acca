using System;
using System.Collections.Generic;

namespace Albelor.StartUp
{
	/// <summary>
	/// Kolekce Update souborů
	/// </summary>
	[Serializable]
	public class DBOnlineUpdatesFileCollection : List<DBOnlineUpdatesFile>
	{
		/// <summary>
		/// Verze
		/// </summary>
		private System.Version version;

		/// <summary>
		/// Verze
		/// </summary>
		public System.Version Version
		{
			get { return this.version; }
			set { this.version = value; }
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public DBOnlineUpdatesFileCollection()
		{
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public DBOnlineUpdatesFileCollection(System.Version version)
		{
			// The parameterless constructor leaves Version null.
			this.version = version;
		}

		/// <summary>
		/// Přidá update soubor
		/// </summary>
		/// <param name="rootPath">Cesta ke složce, o jejíž cestu se má zkrátit cesta k update souboru</param>
		/// <param name="updateFilePath">Absolutní cesta k update souboru</param>
		public void Add(string rootPath, string updateFilePath)
		{
			// The file is read at once, so a missing or locked file throws before anything is
			// added and the list is unchanged.
			DBOnlineUpdatesFile updateFile = new DBOnlineUpdatesFile(rootPath, updateFilePath);
			base.Add(updateFile);
		}
	}
}
