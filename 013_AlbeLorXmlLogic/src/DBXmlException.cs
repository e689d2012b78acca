/*
 * Exception carrying a message and, through the second constructor, the inner exception that
 * caused it.
 */
using System;

namespace AlbeLor.XmlLogic
{
  public class DBXmlException : System.Exception
  {
    public DBXmlException(string message) : base(message)
    {
    }

    public DBXmlException(string message, System.Exception exception) : base(message, exception)
    {
    }
  }
}
