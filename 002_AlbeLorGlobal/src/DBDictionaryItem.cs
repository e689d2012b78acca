/*
 * Pairs a string key with a value of any type, used as the element of DBDictionary.
 */
namespace AlbeLor.Global
{
  public class DBDictionaryItem<ItemType> : IDBDictionaryItem<ItemType>
  {
    public DBDictionaryItem()
    { }

    private string key;
    public string Key
    {
      get { return key; }
      set { key = value; }
    }
    private ItemType value;
    public ItemType Value
    {
      get { return value; }
      set { this.value = value; }
    }
  }
}
