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
    }
}
