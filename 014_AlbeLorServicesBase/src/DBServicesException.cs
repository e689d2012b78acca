using System;

namespace AlbeLor.ServicesBase
{
    /// <summary>
    /// Chyba webovych sluzeb licenci a administrace.
    /// </summary>
    public class DBServicesException : DBException
    {
        public DBServicesException(string message)
            : base(message)
        {
        }

        public DBServicesException(string message, Exception exception)
            : base(message, exception)
        {
        }
    }
}
