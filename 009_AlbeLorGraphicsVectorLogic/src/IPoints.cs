/*
 * Exposes a read-only point collection; ICurve builds on this interface.
 */
namespace AlbeLor.GraphicsVectorLogic
{
    public interface IPoints
    {
        DB2DVectorCollection Points { get; }
    }
}
