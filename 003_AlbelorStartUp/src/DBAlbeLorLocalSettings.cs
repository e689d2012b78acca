using System;
using System.Xml.Serialization;

namespace Albelor.StartUp
{
	/// <summary>
	/// Lokální nastavení programu
	/// </summary>
	[XmlRoot("AlbeLorLocalSettings")]
	public class DBAlbeLorLocalSettings
	{
		/// <summary>
		/// Aktuální verze programu
		/// </summary>
		private System.Version currentVersion = new Version("2.0.0");

		/// <summary>
		/// Aktuální verze programu
		/// </summary>
		[XmlIgnore()]
		public System.Version CurrentVersion
		{
			get { return this.currentVersion; }
			set { this.currentVersion = value; }
		}

		/// <summary>
		/// Aktuální verze programu
		/// </summary>
		[XmlAttribute("CurrentVersion")]
		public string CurrentVersionString
		{
			// XmlSerializer cannot write System.Version as an attribute, so the value is stored
			// through this string, e.g. Version 2.1.3 as "2.1.3".
			get { return this.CurrentVersion.ToString(); }
			// A malformed string throws, which makes the whole settings file fail to load.
			set { this.CurrentVersion = new Version(value); }
		}
	}
}
