using System;
using AlbeLor.Controls;
using AlbeLor.Global;
using AlbeLor.Global.Settings.Local.Performance;

namespace AlbeLor.Controls
{
	public class DBXsltFunctions
	{
		public static string Translate(string code)
		{
			return DBControlsWorker.Translate(code);
		}

		public static string ParseDate(string date)
		{
			// Parsing and output both use the current culture; unparseable text throws
			// FormatException.
			return DateTime.Parse(date).ToShortDateString();
		}

		public static string ParseNewLines(string text)
		{
			return text.Replace("\r\n", "<br/>");
		}

		// A card's performance item holds only its discipline's Id; the discipline's name and unit are in the local settings.
		public static string PerformanceTitle(string id)
		{
			DBPerformanceSettingsItem item = DBCurrent.LocalSettings.CardsPerformances.GetItemById(id);
			return item != null ? item.Title : "";
		}

		public static string PerformanceUnit(string id)
		{
			DBPerformanceSettingsItem item = DBCurrent.LocalSettings.CardsPerformances.GetItemById(id);
			return item != null ? item.Unit : "";
		}
	}
}
