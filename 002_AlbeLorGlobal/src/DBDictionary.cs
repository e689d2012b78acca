/*
 * Provides a string-keyed dictionary built on a list of key–value items, so items stay in
 * insertion order. Each lookup scans the list: a missing key reads as the type's default value,
 * and writing a new key appends an item.
 */
using System;
using System.Collections.Generic;

namespace AlbeLor.Global
{
  public class DBDictionary<ItemType> : List<DBDictionaryItem<ItemType>>
  {
    public DBDictionary()
      : base()
    { }

    public ItemType this[string key]
    {
      get
      {
        foreach (DBDictionaryItem<ItemType> item in this)
          if (item.Key == key) return item.Value;
        return default(ItemType);
      }
      set
      {
        // Writing an existing key scans the list twice, in ContainsKey and in IndexOfKey, and then
        // updates that item's Value in place.
        if (ContainsKey(key))
          this[IndexOfKey(key)].Value = value;
        else
        {
          DBDictionaryItem<ItemType> newItem = new DBDictionaryItem<ItemType>();
          newItem.Key = key;
          newItem.Value = value;
          this.Add(newItem);
        }
      }
    }
    public bool ContainsKey(string key)
    {
      return IndexOfKey(key) > -1;
    }
    public int IndexOfKey(string key)
    {
      foreach (DBDictionaryItem<ItemType> item in this)
        if (item.Key == key) return this.IndexOf(item);
      return -1;
    }
  }
}
