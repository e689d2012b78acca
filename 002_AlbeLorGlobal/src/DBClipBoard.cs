/*
 * Keeps one process-wide set of objects keyed by string in static members. Put replaces any
 * earlier entry under the same key, Get returns null for an unknown key, and Clear empties the
 * store.
 */
using System.Collections.Generic;

namespace AlbeLor.Global
{
  public static class DBClipBoard
  {
    private static Dictionary<string, object> clipBordData = new Dictionary<string, object>();
    public static bool HasData
    {
      get { return clipBordData.Count > 0; }
    }

    public static void Put(string key, object data)
    {
      if (clipBordData.ContainsKey(key)) clipBordData.Remove(key);
      clipBordData.Add(key, data);
    }
    public static object Get(string key)
    {
      if (clipBordData.ContainsKey(key))
        return clipBordData[key];
      else return null;
    }
    public static void Clear()
    {
      clipBordData.Clear();
    }
  }
}
