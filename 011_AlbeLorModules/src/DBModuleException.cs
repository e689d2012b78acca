/*
 * Exception carrying a message and, optionally, the underlying exception as its inner exception.
 */
namespace AlbeLor.Modules
{
	using System;

	public class DBModuleException : Exception
	{
		public DBModuleException(string message) : base(message)
		{}

		public DBModuleException(string message, Exception exception) : base(message, exception)
		{}
	}
}
