/*
 * Classifies composite shapes. Every name after Objects is an alias that reuses the value of a
 * base member, so an alias behaves exactly like its target in comparisons and switches.
 */
namespace AlbeLor.GraphicsVectorLogic
{
    public enum DBCompositeShapeType
    {
        /// <summary>
        /// At -1, Unknown makes PlayGround 0, CompositeShape 1, OtherShape 2, Player 3 and Objects
        /// 4.
        /// </summary>
        Unknown = -1,
        PlayGround,
        CompositeShape,
        OtherShape,
        /// <summary>Hráči (adresář GraphicsVectorPlayers).</summary>
        Player,
        /// <summary>Objekty (adresář GraphicsVectorObjects).</summary>
        Objects,
        // Jiná jména téhož významu (volající ve 007/008/011).
        None = Unknown,
        Undefined = Unknown,
        /// <summary>
        /// Several names share each value, so Enum.ToString may print any name in a group.
        /// </summary>
        PlayGrounds = PlayGround,
        Playground = PlayGround,
        DefaultBall = PlayGround,
        Default = PlayGround,
        DrillPlay = PlayGround,
        Selection = PlayGround,
        Primary = CompositeShape,
        Shape = CompositeShape,
        SimpleShape = CompositeShape,
        Curve = CompositeShape,
        Ellipse = CompositeShape,
        Players = Player
    }
}
