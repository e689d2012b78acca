/*
 * Defines an exception type holding a message and, optionally, a wrapped cause.
 */
using System;

namespace AlbeLor.UpdateServiceBase
{
    public class DBOnlineUpdateException : Exception
    {
        public DBOnlineUpdateException(String message)
            : base(message)
        {

        }

        /// <summary>
        /// The base constructor keeps the wrapped exception as InnerException.
        /// </summary>
        public DBOnlineUpdateException(String message, Exception exception)
            : base(message, exception)
        {
        }
    }
}
