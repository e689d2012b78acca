/*
 * Reads and writes rows of an activation table on a remote service by sending SQL text in an HTTP
 * GET query string and reading the plain-text reply. Get turns a semicolon-separated reply into a
 * DbSqlUser, while Update and Insert only check the reply for an error prefix. String values have
 * quotes and backslashes escaped before they are placed in the SQL.
 */
using System;
using System.Net;
using System.IO;

namespace AlbeLor.Global
{
  public static class DBSqlWorker
  {
    public static DbSqlUser Get(string userKey)
    {
      string query = string.Format("SELECT * FROM ActivationTable WHERE ActivationKey='{0}'", EscapeSqlValue(userKey));
      string result = Request(query);

      // A reply starting with "null" means no row, one starting with "error" becomes a
      // DBException, and anything else is split as a row such as "ABC;KEY;2;0".
      if (result.StartsWith("null")) return null;
      else EnsureError(result);

      DbSqlUser sqlUser = new DbSqlUser(result.Split(new char[] { ';' }));
      return sqlUser;
    }
    private static void EnsureError(string result)
    {
      if (result.StartsWith("error"))
        throw new DBException(result);
    }
    public static void Update(DbSqlUser userOnSql)
    {
      // The placeholders are numbered out of order: {1} is the key in WHERE, {2} the count and {3}
      // the block flag as 1 or 0.
      string query = string.Format("UPDATE ActivationTable SET CompID='{0}', DeactCount='{2}', Block='{3}' WHERE ActivationKey='{1}'",
        EscapeSqlValue(userOnSql.UserIDFormated), EscapeSqlValue(userOnSql.UserKeyFormated), userOnSql.DeactivationCount, userOnSql.Blocked ? "1":"0");

      EnsureError(Request(query));
    }
    public static void Insert(DbSqlUser userOnSql)
    {
      // A new row always starts with zero deactivations and is not blocked.
      string query = string.Format("INSERT INTO ActivationTable (CompID, ActivationKey, DeactCount, Block) VALUES('{0}', '{1}', '{2}', '{3}')",
        EscapeSqlValue(userOnSql.UserIDFormated), EscapeSqlValue(userOnSql.UserKeyFormated), 0, 0);

      EnsureError(Request(query));
    }
    public static bool ExistsKeyOnSQL(string userKey)
    {
      return false;
    }

    private static string EscapeSqlValue(string value)
    {
      if (value == null) return null;
      // Doubles each backslash and each single quote, so O'Neil becomes O''Neil. A null value
      // passes through, and string.Format then prints it as empty.
      return value.Replace("\\", "\\\\").Replace("'", "''");
    }

    private static string Request(string query)
    {
      string command = "";
      // The command type sent with the query comes from the SQL's first word; any other statement
      // sends an empty type.
      if (query.StartsWith("SELECT")) command = "select";
      else if (query.StartsWith("INSERT")) command = "insert";
      else if (query.StartsWith("UPDATE")) command = "update";

      // The whole SQL is URL-escaped so its spaces, quotes and semicolons survive in the query
      // string.
      string requestText = String.Format("{3}?psd={0}&type={1}&query={2}",
        "ACTIVATION_PASSWORD_PLACEHOLDER", command, Uri.EscapeDataString(query), DBCurrent.Settings.PathsAndAddresses.ActivationServiceUrl.Value);
      // create request object
      HttpWebRequest req = (HttpWebRequest)WebRequest.Create(new Uri(requestText));
      // get response associated with request
      using (WebResponse resp = req.GetResponse())
      // get stream from response object
      {
        using (Stream s = resp.GetResponseStream())
        // create stream reader to read from the stream
        {
          using (StreamReader sr = new StreamReader(s))
          {
            // Returns the whole reply body as one string; the using blocks close the reader, the
            // stream and the response.
            return sr.ReadToEnd();
          }
        }
      }
    }
  }
}
