using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

namespace Albelor.StartUp
{
	/// <summary>
	/// Nástroj k online aktualizaci
	/// </summary>
	public class DBOnlineUpdateTool
	{
		/// <summary>
		/// Callback k DownloadUpdatesCompletedu
		/// </summary>
		private delegate void DownloadUpdatesDelegate(Version version);

		/// <summary>
		/// Asynchronní objekt pro stahování update
		/// </summary>
		private static IAsyncResult updateAsyncResult = null;

		/// <summary>
		/// Asynchronní událost, volaná po ukončení stahování online aktualizací
		/// </summary>
		public event EventHandler<DBOnlineUpdateEventArgs> UpdateDownloadComleted;

		#region vyvoláni událostí

		/// <summary>
		/// Vyvolá událost UpdateDownloadComleted
		/// </summary>
		/// <param name="result">Výsledek aktualizace</param>
		/// <param name="errorMessage">Zpráva o chybě</param>
		public void OnUpdateDownloadCompleted(DBOnlineUpdateResult result, string errorMessage)
		{
			if (this.UpdateDownloadComleted != null)
			{
				// Handlers run synchronously on the calling thread; with no subscribers nothing
				// happens.
				this.UpdateDownloadComleted(this, new DBOnlineUpdateEventArgs(result, errorMessage));
			}
		}

		#endregion vyvoláni událostí

		/// <summary>
		/// Udává, jestli online aktualizace právě probíhá
		/// </summary>
		public static bool IsUpdateDownloadRuning
		{
			// False whenever no async result is stored, and true only until the stored one
			// completes.
			get { return (updateAsyncResult != null && updateAsyncResult.IsCompleted == false); }
		}

		/// <summary>
		/// Adresář, do kterého je aplikace nainstalována
		/// </summary>
		public static string AlbeLorCoreDirectory
		{
			// This is the launcher's own folder, and updates are installed into it.
			get { return Application.StartupPath; }
		}

		/// <summary>
		/// Adresář, do kterého se ukládají stažené updaty
		/// </summary>
		public static string AlbeLorUpdatesDirectory
		{
			get { return Path.Combine(Application.UserAppDataPath, "Updates"); }
		}

		/// <summary>
		/// Adresář, do kterého je aplikace nainstalována
		/// </summary>
		public static string AlbeLorCorePath
		{
			get { return Application.StartupPath; }
		}

		/// <summary>
		/// Documents and Settings/[Všichni uživatelé]/Application Data/[AppName] ~Core
		/// </summary>
		public static string AlbeLorTempCorePath
		{
			get { return Path.Combine(Application.CommonAppDataPath, "~Core"); }
		}

		/// <summary>
		/// Documents and Settings/[Všichni uživatelé]/Application Data/[AppName]/Updates
		/// </summary>
		public static string UpdateDirectoryPath
		{
			get { return Path.Combine(Application.CommonAppDataPath, "Updates"); }
		}

		/// <summary>
		/// Documents and Settings/[Uživatel]/Application Data/[AppName]/Data/OnlineUpdateSettings.xml
		/// </summary>
		public static string UpdateFileSettingsPath
		{
			get { return Path.Combine(Application.UserAppDataPath, "Data\\OnlineUpdateSettings.xml"); }
		}

		/// <summary>
		/// Příznak, že download a instalace update skončila
		/// </summary>
		/// <param name="asyncResult">Výsledek</param>
		private void DownloadCompleted(IAsyncResult asyncResult)
		{
			if (asyncResult.IsCompleted)
			{
				this.OnUpdateDownloadCompleted(DBOnlineUpdateResult.OK, string.Empty);
			}
			else
			{
				this.OnUpdateDownloadCompleted(DBOnlineUpdateResult.Error, "DownloadCompleted byla zavolana s flagem IsCompleted nastavenym na false");
			}
		}

		/// <summary>
		/// Zpracuje zadanou cestu souboru a vrátí verzi z kterou byla sestavena
		/// </summary>
		/// <param name="updateFilePath">Absolutní cesta k souboru</param>
		/// <returns>Verze z které byla sestavena</returns>
		public static Version GetVersionFromUpdateFilePath(string updateFilePath)
		{
			// E.g. "Update_2_1_3.upd" becomes "2.1.3". The replacements apply anywhere in the file
			// name, not only at its ends.
			return new Version(Path.GetFileName(updateFilePath).Replace("Update_", "").Replace(".upd", "").Replace("_", "."));
		}

		/// <summary>
		/// Zpracuje zadanou cestu adresáře a vrátí verzi z kterou byla sestavena
		/// </summary>
		/// <param name="updateDirectoryPath">Absolutní cesta k adresáři</param>
		/// <returns>Verze z které byla sestavena</returns>
		public static Version GetVersionFromUpdateDirectoryPath(string updateDirectoryPath)
		{
			// E.g. folder "2_1_3" gives Version 2.1.3. A folder name that does not parse throws
			// and stops the whole installation.
			return new Version(Path.GetFileName(updateDirectoryPath).Replace("_", "."));
		}

		/// <summary>
		/// Nainstaluje aktualizace, které byly stáhnuty
		/// </summary>
		public void CopyDownloadedVersions()
		{
			try
			{
				// Both the settings file and the Updates folder must exist; otherwise nothing is
				// installed, but the finally block still deletes whichever of them exists.
				if (File.Exists(UpdateFileSettingsPath) == true && Directory.Exists(AlbeLorUpdatesDirectory) == true)
				{
					// Načtu všechny stažené verze
					List<string> downloadedVersionsDirectories = new List<string>(Directory.GetDirectories(AlbeLorUpdatesDirectory));

					// Seřadím je podle verzí
					List<Version> downloadedVersions = new List<Version>();
					foreach (string directory in downloadedVersionsDirectories)
					{
						Version version = GetVersionFromUpdateDirectoryPath(directory);
						downloadedVersions.Add(version);
					}
					// Ascending order applies older updates first, so later ones overwrite their
					// files and the recorded version rises step by step.
					downloadedVersions.Sort();

					// Pro všechny staženy verze
					foreach (Version version in downloadedVersions)
					{
						// Získám adresář s aktualizací yerze
						string updateDirectoryPath = Path.Combine(AlbeLorUpdatesDirectory, string.Format("{0}_{1}_{2}", version.Major, version.Minor, version.Build));
						// The folder name is rebuilt from three components, e.g. 2.1.3 becomes
						// "2_1_3". Only versions above the recorded one are copied.
						if (version.CompareTo(DBAlbeLorCurrent.LocalSettingsInData.CurrentVersion) > 0)
						{
							// Pokud aktualizace ještě nebyla nainstalována, nainstaluji jí
							this.CopyDownloadedVersion(updateDirectoryPath);
						}

						// Verzi označím za označím za nainstalovanou
						DBAlbeLorCurrent.LocalSettingsInData.CurrentVersion = version;
						// Saved after each version, so a failure in a later one leaves the last
						// processed version recorded.
						DBAlbeLorCurrent.SaveLocalSettingsToData();

						// Smažu dočasný adresář s aktualizací
						this.DeleteDirectory(updateDirectoryPath);
					}
				} // Pokud není připravena update, nedělám nic
			}
			finally
			{
				// Cleanup runs even when installation throws, and its own errors are swallowed so
				// the original exception still reaches the caller. With the settings file gone,
				// the next start does not try again.
				try
				{
					// Smažu nastavení online aktualizací
					if (File.Exists(UpdateFileSettingsPath) == true)
					{
						File.Delete(UpdateFileSettingsPath);
					}
				}
				catch
				{
				}

				try
				{
					// Smažu adresář Updates
					if (Directory.Exists(AlbeLorUpdatesDirectory) == true)
					{
						Directory.Delete(AlbeLorUpdatesDirectory, true);
					}
				}
				catch
				{
				}		
			}
		}

		/// <summary>
		/// Smaže složku i s obsahem
		/// </summary>
		/// <param name="directoryPath">Složka, která se má smazat</param>
		private void DeleteDirectory(string directoryPath)
		{
			// Smažu obsah složky
			foreach (string filePath in Directory.GetFiles(directoryPath))
			{
				File.Delete(filePath);
			}

			foreach (string childDirectoryPath in Directory.GetDirectories(directoryPath))
			{
				// Subfolders are emptied first because Directory.Delete without the recursive flag
				// requires an empty folder.
				this.DeleteDirectory(childDirectoryPath);
			}

			// Smažu složku
			Directory.Delete(directoryPath);
		}

		/// <summary>
		/// Přesune soubor na specifikovanou cestu
		/// </summary>
		/// <param name="sourceFilePath">Soubor k přesunu</param>
		/// <param name="destinationFilePath">Cílová cesta k souboru</param>
		private void MoveFile(string sourceFilePath, string destinationFilePath)
		{
			// Pokud existuje nový soubor, smažu ho
			if (File.Exists(destinationFilePath))
			{
				// File.Move throws if the destination exists, so the installed file is deleted
				// first.
				File.Delete(destinationFilePath);
			}

			// Vytvžím složku, do které budu přesouvat soubor
			Directory.CreateDirectory(Path.GetDirectoryName(destinationFilePath));

			// Převunu soubor do aplikace
			File.Move(sourceFilePath, destinationFilePath);
		}

		/// <summary>
		/// Nainstaluje dodanou aktualizaci AlbeLoru
		/// </summary>
		/// <param name="updateDirectoryPath">Adresář, se stáhnutými aktualizacemi</param>
		private void CopyDownloadedVersion(string updateDirectoryPath)
		{
			try
			{
				// Projdu všechny soubory
				string[] filesInUpdateDirectory = Directory.GetFiles(updateDirectoryPath, "*.*", SearchOption.AllDirectories);
				foreach (string sourceFilePath in filesInUpdateDirectory)
				{
					// E.g. "...\Updates\2_1_3\bin\a.dll" becomes "\bin\a.dll". The leading
					// separator is then removed, because Path.Combine would treat a rooted second
					// part as the whole result.
					string destinationFilePath = sourceFilePath.Replace(updateDirectoryPath, "");
					if (destinationFilePath.StartsWith(Path.DirectorySeparatorChar.ToString()))
					{
						destinationFilePath = destinationFilePath.Substring(1);
					}

					destinationFilePath = Path.Combine(AlbeLorCoreDirectory, destinationFilePath);
					// Files are moved rather than copied, so only empty folders remain for
					// DeleteDirectory.
					this.MoveFile(sourceFilePath, destinationFilePath);
				}
			}
			catch (Exception exception)
			{
				try
				{
				}
				catch
				{
				}

				// Any failure is wrapped with code #101; files already moved stay in the install
				// folder.
				throw new Exception("#101: Unexpected error occurred!", exception);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Zobrazí zprávu o chybě
		/// </summary>
		/// <param name="message">Zpráva chyby</param>
		public static void ShowError(string message)
		{
			MessageBox.Show(message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
