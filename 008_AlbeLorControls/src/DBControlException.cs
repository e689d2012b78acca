/*
 * Exception type that adds no members of its own; its two constructors pass a message, and
 * optionally an inner exception, to Exception.
 */
using System;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Chyba ovladacich prvku.
    /// </summary>
    public class DBControlException : Exception
    {
        public DBControlException(string message)
            : base(message)
        {
        }

        public DBControlException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
