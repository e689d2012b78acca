/*
 * Groups vector shapes by category. The base members run from None at 0 to HasValue at 15, and
 * every later name is an alias that reuses one of those values, so an alias cannot be told from
 * its target at runtime.
 */
namespace AlbeLor.GraphicsVectorLogic
{
    public enum DBVectorShapeGroup
    {
        None,
        DefaultShape,
        UserShape,
        BaseShape,
        BaseCompositeShape,
        LineEndShape,
        PlayerShape,
        OtherShapes,
        /// <summary>Křivky (tlačítka typů čar, tooltip "Curve{LineType}").</summary>
        Curve,
        Star,
        Drawing,
        Navigator,
        Special,
        Sport,
        Gym,
        /// <summary>
        /// HasValue is an ordinary member with value 15, not a flag.
        /// </summary>
        HasValue,
        // Jiná jména téhož významu (volající ve 008/011).
        ResumptakeType = None,
        Common = None,
        Default = DefaultShape,
        DefaultShapes = DefaultShape,
        Select = DefaultShape,
        Symbols = DefaultShape,
        Shape = DefaultShape,
        Base = BaseShape,
        LineEnd = LineEndShape,
        LineEndType = LineEndShape,
        Ends = LineEndShape,
        Dimension = LineEndShape,
        Arrow = LineEndShape,
        Players = PlayerShape,
        General = PlayerShape,
        human = PlayerShape,
        Footballplayers = PlayerShape,
        SportPlayers2 = PlayerShape,
        Objects = OtherShapes,
        Curves = Curve,
        Lines = Curve,
        LineType = Curve,
        Line = Curve
    }
}
