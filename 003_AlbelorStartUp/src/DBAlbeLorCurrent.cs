using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Albelor.StartUp
{
	/// <summary>
	/// Třída obsahující aktuální data
	/// </summary>
	public static class DBAlbeLorCurrent
	{
		/// <summary>
		/// Lokální nastavení programu umístěné ve složce, ze které AlbeLor.StartUp.exe byl spuštěn
		/// </summary>
		private static DBAlbeLorLocalSettings localSettingsInStartUp = null;

		/// <summary>
		/// Lokální nastavení programu umístěné ve složce Application Data
		/// </summary>
		private static DBAlbeLorLocalSettings localSettingsInData = null;

		/// <summary>
		/// Cesta k souboru s lokálním nastavením programu, který je umístěn ve složce, ze které byl program spuštěn
		/// </summary>
		public static string LocalSettingsFilePathInStartUp
		{
			get
			{
				// Resolves next to the running executable, so each install folder has its own
				// settings file; this class only reads it.
				return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "AlbeLorLocalSettings.xml");
			}
		}

		/// <summary>
		/// Cesta k souboru s lokálním nastavením programu, který je umístěn ve složce Application Data
		/// </summary>
		public static string LocalSettingsFilePathInData
		{
			get
			{
				// UserAppDataPath is per user and includes the company, product and version of the
				// running application, so a different launcher version uses a different file.
				return Path.Combine(Application.UserAppDataPath, "Data\\AlbeLorLocalSettings.xml");
			}
		}

		/// <summary>
		/// Lokální nastavení programu umístěné ve složce, ze které AlbeLor.StartUp.exe byl spuštěn
		/// </summary>
		public static DBAlbeLorLocalSettings LocalSettingsInStartUp
		{
			get
			{
				// Pokud lokální nastavení ještě nebylo načteno
				if (localSettingsInStartUp == null)
				{
					// A missing file yields null and nothing is cached, so the check repeats on
					// every access until the file appears.
					if (File.Exists(LocalSettingsFilePathInStartUp) == false)
					{
						return null;
					}

					// Načtu lokální nastavení ze souboru
					localSettingsInStartUp = GetLocalSettings(LocalSettingsFilePathInStartUp);
				}

				// Vrátím lokální nastavení
				return localSettingsInStartUp;
			}
		}

		/// <summary>
		/// Lokální nastavení programu umístěné ve složce Application Data
		/// </summary>
		public static DBAlbeLorLocalSettings LocalSettingsInData
		{
			get
			{
				// Pokud lokální nastavení ještě nebylo načteno
				if (localSettingsInData == null)
				{
					// With no file, a default object (version 2.0.0) is created and written at
					// once, so later runs read it back.
					if (File.Exists(LocalSettingsFilePathInData) == false)
					{
						// Vytvořím defaultní nastavení
						localSettingsInData = new DBAlbeLorLocalSettings();

						// Uložím nové výchozí nastavení
						SaveLocalSettingsToData();
					}
					else
					{
						// Načtu lokální nastavení ze souboru
						localSettingsInData = GetLocalSettings(LocalSettingsFilePathInData);
					}
				}	
	
				// Vrátím lokální nastavení
				return localSettingsInData;
			}
		}

		/// <summary>
		/// Načte objekt DBAlbeLorLocalSettings ze souboru AlbeLorLocalSettings.xml
		/// </summary>
		/// <returns>Objekt lokálního nastavení programu</returns>
		private static DBAlbeLorLocalSettings GetLocalSettings(string filePath)
		{
			// Vytvořím instanci třídy XmlSerializer pro lokální nastavení
			XmlSerializer xml = new XmlSerializer(typeof(DBAlbeLorLocalSettings));

			// Načtu nastavení programu ze souboru
			FileStream fs = null;

			try
			{
				// A missing file or malformed XML throws to the caller; the finally block still
				// closes the stream.
				fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);

				// Načtu objekt lokálního nastavení programu
				return (DBAlbeLorLocalSettings)xml.Deserialize(fs);
			}
			finally
			{
				if (fs != null)
				{
					fs.Close();
				}
			}
		}

		/// <summary>
		/// Uloží objekt DBAlbeLorLocalSettings do souboru AlbeLorLocalSettings.xml
		/// </summary>
		public static void SaveLocalSettingsToData()
		{
			// Vytvořím složku v ApplicationData
			Directory.CreateDirectory(Path.GetDirectoryName(LocalSettingsFilePathInData));

			// Uložím nastavení programu
			XmlSerializer xml = new XmlSerializer(typeof(DBAlbeLorLocalSettings));
			FileStream fs = null;

			try
			{
				// Goes through the property, which loads or creates the cached object first.
				DBAlbeLorLocalSettings settings = LocalSettingsInData;
				// FileMode.Create truncates an existing file, so a shorter document leaves no
				// stale trailing bytes.
				fs = new FileStream(LocalSettingsFilePathInData, FileMode.Create);
				xml.Serialize(fs, settings);
			}
			finally
			{
				if (fs != null)
				{
					fs.Close();
				}
			}
		}
	}
}
