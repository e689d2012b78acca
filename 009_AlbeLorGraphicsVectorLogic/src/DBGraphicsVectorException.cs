using System;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Chyba vektorové grafiky (např. tvar, který nelze klonovat).
    /// </summary>
    [Serializable]
    public class DBGraphicsVectorException : Exception
    {
        public DBGraphicsVectorException(string message)
            : base(message)
        {
        }
    }
}
