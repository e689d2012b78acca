/*
 * Lists line-end styles. The values count up from 0 in declared order, so inserting a member
 * renumbers every member after it.
 */
namespace AlbeLor.GraphicsVectorLogic
{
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
        /// <summary>
        /// NotSet has the value 8, so a default field reads as Arrow, not NotSet.
        /// </summary>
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
        RoundCapOpenedClosed
    }
}
