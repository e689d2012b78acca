namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Unknown is -1, so PlayGround is 0 and the other members follow in order.
    /// </summary>
    public enum DBCompositeShapeType
    {
        Unknown = -1,
        PlayGround,
        CompositeShape,
        OtherShape
    }
}
