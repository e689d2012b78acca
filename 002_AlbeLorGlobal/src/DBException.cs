using System;

namespace AlbeLor
{
    /// <summary>
    /// Application Exception
    /// </summary>
    public class DBException : Exception
    {
        /// <summary>
        /// Takes no message, so Exception supplies its default message text.
        /// </summary>
        public DBException()
            : base()
        {

        }

        /// <summary>
        /// Takes the message of the error.
        /// </summary>
        public DBException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Takes the message and the error that caused it.
        /// </summary>
        public DBException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
