namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// NotSet is separate from None.
    /// </summary>
    public enum DBLineEndType
    {
        Arrow,
        Cross,
        DbCross,
        Arc,
        None,
        StopWithJump,
        BothSideArrow,
        SolidArrow,
        NotSet,
        Point,
        Star,
        Loop,
        Fork,
        Wifi,
        Dribble,
        Press,
        Round,
        Flag,
        Bar,
        DoubleBar,
        CapRoundClosed,
        CapSquare,
        CapRoundAndSquare,
        RoundCapOpenedLine,
        RoundCapClosedLine,
        RoundCapOpenedClosed,
        // Jiná jména téhož významu (volající ve 008).
        NoArrow = None,
        Line = None,
        oneWay = None,
        Head = Arrow,
        FilledArrow = SolidArrow,
        DoubleArrow = BothSideArrow,
        DoubleCross = DbCross,
        Undefined = NotSet,
        Transparent = NotSet,
    }
}
