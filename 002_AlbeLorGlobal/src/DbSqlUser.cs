/*
 * Carries one activation row: a user ID, a key, a deactivation count and a blocked flag. IDs and
 * keys are stored without dashes and shown with dashes, in groups of three and four. The
 * constructor reads the four fields in the order Get splits them from the service reply.
 */
using System;

namespace AlbeLor.Global
{
  public class DbSqlUser
  {
    private string userID;
    public string UserID
    {
      get { return this.userID; }
      set { this.userID = value; }
    }
    public string UserIDFormated
    {
      get { return FormatUserID(this.userID); }
      // Setting removes dashes, so formatted and raw input store the same value.
      set { this.userID = value.Replace("-", ""); }
    }

    private string userKey;
    public string UserKey
    {
      get { return userKey; }
      set { userKey = value; }
    }
    private bool blocked;
    public bool Blocked
    {
      get { return blocked; }
      set { blocked = value; }
    }

    public string UserKeyFormated
    {
      get { return FormatUserKey(this.userKey); }
      set { this.userKey = value.Replace("-", ""); }
    }
    private int deactivationCount;

    public int DeactivationCount
    {
      get { return deactivationCount; }
      set { deactivationCount = value; }
    }

    public static string FormatUserKey(string userKey)
    {
      if (string.IsNullOrEmpty(userKey)) return "____-____-____";

      string newText = userKey;
      // Inserts a dash after every four characters while more follow. For example, ABCDEFGHIJ
      // becomes ABCD-EFGH-IJ, and an eight-character key gives ABCD-EFGH with no trailing dash.
      for (int i = 0; i + 4 < newText.Length; i += 4, newText = newText.Insert(i, "-"), i++) ;
      return newText;
    }
    public static string FormatUserID(string userID)
    {
      if (userID == null || string.IsNullOrEmpty(userID.Trim())) return "___-___-___-___";

      string newText = userID;
      // Groups in threes the same way, so 123456789012 becomes 123-456-789-012.
      for (int i = 0; i + 3 < newText.Length; i += 3, newText = newText.Insert(i, "-"), i++) ;
      return newText;
    }
    public DbSqlUser(string[] paramList)
    {
      this.UserIDFormated = paramList[0];
      this.UserKeyFormated = paramList[1];
      this.deactivationCount = Int32.Parse(paramList[2]);
      // Any block value other than "0" counts as blocked, and Int32.Parse throws on a count that
      // is not a number.
      this.blocked = paramList[3] != "0";
    }
  }
}
