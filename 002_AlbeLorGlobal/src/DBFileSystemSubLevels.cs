/*
 * Holds the child levels of a file-system level as a list and offers several lookups over it. A
 * level can be found by position, by level key, or by file key; the file key is wrapped in
 * DBFileKey so its indexer differs from the level-key one. Further indexers take a key or index
 * plus a DBFileSystemValue that picks which field to read or write. The lookups return null for an
 * out-of-range index, an empty key or no match, and each gives the first level that matches.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Net.Mail;
using AlbeLor.XmlLogic;

namespace AlbeLor.Global
{
  [Serializable()]
  public class DBFileSystemSubLevels : List<DBFileSystemLevel>
  {
    #region Indexer Sublevels
    public DBFileSystemLevel this[int levelIndex]
    {
      get
      {
        // This read-only int indexer returns null for an index such as -1 or Count, where List's
        // indexer would throw.
        if (levelIndex < 0 || levelIndex >= base.Count) return null;
        return base[levelIndex];
      }
    }
    #endregion

    #region Indexer LevelKey & ContainsLevelKey
    public DBFileSystemLevel this[string levelKey]
    {
      get
      {
        if (string.IsNullOrEmpty(levelKey)) return null;
        foreach (DBFileSystemLevel level in this)
          if (level.LevelKey == levelKey) return level;
        return null;
      }
    }
    public bool ContainsLevel(DBFileSystemLevel level)
    {
      // A level counts as present if its level key matches some level's LevelKey, or its file key
      // matches some level's FileKey.
      return this[level.LevelKey] != null || this[new DBFileKey(level.FileKey)] != null;
    }
    public bool ContainsLevelKey(string levelKey)
    {
      // The one string is tested both as a level key and as a file key, so "X" is found whether a
      // level has LevelKey "X" or FileKey "X".
      return this[levelKey] != null || this[new DBFileKey(levelKey)] != null;
    }
    #endregion

    #region Indexer FileKey Sublevels
    public DBFileSystemLevel this[DBFileKey fileKey]
    {
      get
      {
        if (string.IsNullOrEmpty(fileKey.Value)) return null;
        foreach (DBFileSystemLevel level in this)
          if (level.FileKey == fileKey.Value) return level;
        return null;
      }
    }
    public string this[string fileKey, DBFileSystemValue fileValue]
    {
      get
      {
        // Looks the level up by file key only. An unknown key reads as null, and a write to it
        // changes nothing.
        DBFileSystemLevel level = GetFileLevel(fileKey);
        if (level != null)
          switch (fileValue)
          {
            case DBFileSystemValue.FileKey:
              return level.FileKey;
            case DBFileSystemValue.FileName:
              return level.FileName;
          }
        return null;
      }
      set
      {
        DBFileSystemLevel level = GetFileLevel(fileKey);
        if (level != null)
          switch (fileValue)
          {
            case DBFileSystemValue.FileKey:
              level.FileKey = value;
              break;
            case DBFileSystemValue.FileName:
              level.FileName = value;
              break;
          }
      }
    }
    public DBFileSystemLevel GetFileLevel(string fileKey)
    {
      if (string.IsNullOrEmpty(fileKey)) return null;

      // Does the same search as the DBFileKey indexer but takes a plain string.
      DBFileSystemLevel newLevel = null;
      foreach (DBFileSystemLevel level in this)
        if (level.FileKey == fileKey)
        {
          newLevel = level;
          break;
        }
      return newLevel;
    }
    #endregion

    #region Indexer FileIndex Sublevels
    public string this[int fileIndex, DBFileSystemValue fileValue]
    {
      get
      {
        if (fileIndex < 0 || fileIndex >= base.Count) return null;
        DBFileSystemLevel level = this[fileIndex];

        if (level != null)
          switch (fileValue)
          {
            case DBFileSystemValue.FileKey:
              return level.FileKey;
            case DBFileSystemValue.FileName:
              return level.FileName;
          }
        return null;
      }
    }
    #endregion

    #region Constructor
    public DBFileSystemSubLevels()
      : base()
    { }
    #endregion

    #region ReplaceProhibitedChars
    public void ReplaceProhibitedChars(char[] chars)
    {
      // Applies the replacement to each direct child level.
      foreach (DBFileSystemLevel level in this)
        level.ReplaceProhibitedChars(chars);
    }
    #endregion

    #region ToStringList
    public List<string> ToStringList()
    {
      List<string> stringList = new List<string>();
      // Each level adds one entry in list order: its file key if it is a file level, otherwise its
      // level key.
      foreach (DBFileSystemLevel level in this)
        if(level.IsFileLevel)stringList.Add(level.FileKey);
        else stringList.Add(level.LevelKey);

      return stringList;
    }
    #endregion
  }
}
