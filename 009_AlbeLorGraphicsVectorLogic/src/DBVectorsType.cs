namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Whether vectors are relative or absolute. The member names keep this spelling.
    /// </summary>
    public enum DBVectorsType
    {
        Relativ,
        Absolut,
        /// <summary>Neurčený typ: vektory se nepřepočítávají velikostí.</summary>
        Unknown = -1,
        // Jiná jména téhož významu (volající ve 008/011).
        Relative = Relativ,
        Bezier = Relativ,
        SceenPercentage = Absolut,
        Collection = Absolut
    }
}
