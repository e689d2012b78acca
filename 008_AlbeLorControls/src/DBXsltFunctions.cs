using System;
using AlbeLor.Controls;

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
	}
}
