namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Switches for text, rotation and multishape behaviour on a composite shape.
    /// </summary>
    public interface ICompositeShapeEnableInfo
    {
        bool EnableText { get; set; }
        bool EnableRotation { get; set; }
        bool EnableMultiShape { get; set; }
        DB2DVectorCompositeShapeCollection MultiShapes { get; set; }       
        DB2DTransformationsInfo TransformationsInfo { get; set; }
        /// <summary>
        /// Specifies the active shape displayed in the CompositeShape's MultiShape collection
        /// </summary>
        int MultiShapeIndex { get; set; }
        /// <summary>
        /// Specifies the number of shapes in the CompositeShape's MultiShape collection
        /// </summary>
        int ShapesCount { get; }
        /// <summary>
        /// Text associated with this shape. Used in multishape shapes where text is associated with each shape in multishape collection
        /// </summary>
        string Text { get; set; }
    }
}
