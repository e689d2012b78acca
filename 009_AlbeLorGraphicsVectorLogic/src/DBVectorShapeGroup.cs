namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Category of a vector shape, with None as the default 0.
    /// </summary>
    public enum DBVectorShapeGroup
    {
        None,
        DefaultShape,
        UserShape,
        BaseShape,
        BaseCompositeShape,
        LineEndShape,
        PlayerShape,
        OtherShapes
    }
}
