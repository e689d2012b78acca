namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Older line end types. The inline comments are in the original language.
    /// </summary>
    public enum DBOldLineEndType
    {
        letArrow,      // < konec je hrot
        letCross,      // < konec je kríovek
        letDbCross,    // < konec je kríovek
        letArc,        // < konec je polkruh
        leNone         // < nie je tu nie
    }
}
