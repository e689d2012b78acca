/*
 * Exposes a read-only DB2DCircle named BoundCircle for implementers.
 */
namespace AlbeLor.GraphicsVectorLogic
{
    public interface IBoundCircle
    {
        DB2DCircle BoundCircle { get; }
    }
}
