namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Whether vectors are relative or absolute. The member names keep this spelling.
    /// </summary>
    public enum DBVectorsType
    {
        Relativ,
        Absolut
    }
}
