/*
 * Exception raised by the binary serialization and file-copy helpers, optionally wrapping the
 * underlying cause.
 */
using System;

namespace AlbeLor.BinaryLogic
{
	class DBBinaryException:Exception
	{
		public DBBinaryException(String message):base(message)
		{
		}
		public DBBinaryException(String message, Exception exception):base(message, exception)
		{
		}
	}
}
