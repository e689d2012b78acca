using System;
using AlbeLor.Global;

namespace AlbeLor.LogLogic
{
	/// <summary>
	/// The exception raised by the logging logic.
	/// </summary>
	public class DBLogException : DBException
	{
		/// <summary>
		/// The constructor.
		/// </summary>
		/// <param name="message">The error message.</param>
		public DBLogException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// The constructor.
		/// </summary>
		/// <param name="message">The error message.</param>
		/// <param name="exception">The originating exception.</param>
		public DBLogException(string message, Exception exception)
			: base(message, exception)
		{
		}
	}
}
