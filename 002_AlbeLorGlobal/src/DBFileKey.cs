namespace AlbeLor.Global
{
    /// <summary>
    /// A file key (display name of a file level); lets indexers tell a file key from a level key.
    /// </summary>
    public class DBFileKey
    {
        public DBFileKey(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }
}
