using System;
using System.Reflection;
using System.Windows.Forms;
using System.IO;

namespace Albelor.StartUp
{
	/// <summary>
	/// Třída obsahující metodu Main
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Přehrávač video seznámení s programem
		/// </summary>
		private static Form albeLorForm = null;

		/// <summary>
		/// Hlavní metoda s bodem startu
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// Must run before any window is created; after that it throws.
			Application.SetCompatibleTextRenderingDefault(false);

			// Pokud existuje soubor s nastavení online aktualizací
			if (File.Exists(DBOnlineUpdateTool.UpdateFileSettingsPath)
				&& Directory.Exists(DBOnlineUpdateTool.AlbeLorUpdatesDirectory))
			{
				// Installing first ensures that the AlbeLor.dll loaded below is the updated one.
				Program.CopyDownloadedVersion();
			}
			else
			{
				// Pokud existuje startup local setting a verze v aktuální složce je vyšší než v Application Data
				if (DBAlbeLorCurrent.LocalSettingsInStartUp != null && DBAlbeLorCurrent.LocalSettingsInStartUp.CurrentVersion.CompareTo(DBAlbeLorCurrent.LocalSettingsInData.CurrentVersion) > 0)
				{
					// The install folder's version wins when it is higher, e.g. 2.2.0 there and
					// 2.0.0 in the data folder makes the data folder record 2.2.0.
					DBAlbeLorCurrent.LocalSettingsInData.CurrentVersion = DBAlbeLorCurrent.LocalSettingsInStartUp.CurrentVersion;
					DBAlbeLorCurrent.SaveLocalSettingsToData();
				}
			}

			// Spustím hlavní okno programu
			albeLorForm = LoadAlbeLorStartForm();
			if (albeLorForm == null)
			{
				// LoadAlbeLorStartForm returns null on any failure, so this single message
				// covers a missing file, a missing type or a missing constructor.
				DBOnlineUpdateTool.ShowError("#:100 Unexpected error occurred!");
				Application.Exit();
				return;
			}

			// Spustím AlbeLor
			Application.Run(albeLorForm);
		}

		/// <summary>
		/// Spustí seznamovací video
		/// </summary>
		/// <returns>Hlavní form s nastavenou manifest</returns>
		private static Form LoadAlbeLorStartForm()
		{
			try
			{
				// The type needs a public parameterless constructor; "as Form" yields null if the
				// type is not a Form.
				return Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "AlbeLor.dll")).GetModule("AlbeLor.dll").GetType("AlbeLor.FormWelcomeScreen").GetConstructor(new Type[] { }).Invoke(new object[] { }) as Form;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Spustí AlbeLor
		/// </summary>
		/// <returns>Hlavní form s nastavenou manifest</returns>
		private static Form LoadAlbeLorMainForm()
		{
			try
			{
				return Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "AlbeLor.exe"), Assembly.GetExecutingAssembly().Evidence).GetModule("AlbeLor.exe").GetType("AlbeLor.FormMain").GetConstructor(new Type[] { }).Invoke(new object[] { }) as Form;
			}
			catch
			{
				DBOnlineUpdateTool.ShowError("#:103 Unexpected error occurred!");
				return null;
			}
		}

		/// <summary>
		/// Zavolá z programu nástroj pro nainstalování stáhnutých aktualizací
		/// </summary>
		private static void CopyDownloadedVersion()
		{
			DBOnlineUpdateTool albeLorUpdateTool = new DBOnlineUpdateTool();
			try
			{
				albeLorUpdateTool.CopyDownloadedVersions();
			}
			catch (Exception ex)
			{
				// Installation errors are shown but do not stop startup; the welcome window still
				// loads.
				MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
