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
    }
}
