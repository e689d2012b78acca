using System;
using System.Xml.Serialization;
using System.IO;

namespace Albelor.StartUp
{
	/// <summary>
	/// Update soubor
	/// </summary>
	[Serializable]
	public class DBOnlineUpdatesFile
	{
		/// <summary>
		/// Relativní cesta k souboru k modifikaci
		/// </summary>
		private string fileRelativePath;

		/// <summary>
		/// Obsah souboru k modifikaci
		/// </summary>
		private byte[] fileContent;

		#region properties

		/// <summary>
		/// Relativní cesta k souboru k modifikaci
		/// </summary>
		[XmlAttribute()]
		public string FileRelativePath
		{
			// Written as an XML attribute, while FileContent is written as a base64 element.
			get { return this.fileRelativePath; }
			set { this.fileRelativePath = value; }
		}

		/// <summary>
		/// Obsah souboru k modifikaci
		/// </summary>
		public byte[] FileContent
		{
			get { return this.fileContent; }
			set { this.fileContent = value; }
		}

		#endregion properties

		/// <summary>
		/// Konstruktor
		/// </summary>
		public DBOnlineUpdatesFile()
		{
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="rootPath">Adresář, o jehož cestu budu zkracovat absolutní cestu souboru k editaci</param>
		/// <param name="updateFilePath">Absolutní cesta k souboru k editaci</param>
		public DBOnlineUpdatesFile(string rootPath, string updateFilePath)
		{
			// The trailing backslash is added so the stored path does not begin with one, e.g.
			// root "C:\App" and file "C:\App\bin\a.dll" give "bin\a.dll".
			if (rootPath.EndsWith("\\") == false)
			{
				rootPath += "\\";
			}

			FileStream fs = null;

			try
			{
				fs = new FileStream(updateFilePath, FileMode.Open, FileAccess.Read);
				// The whole file is buffered in memory, sized from the stream length at open time.
				byte[] fileContent = new byte[fs.Length];
				fs.Read(fileContent, 0, fileContent.Length);
				this.fileRelativePath = updateFilePath.Replace(rootPath, "");
				this.fileContent = fileContent;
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
