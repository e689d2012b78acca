/*
 * Exposes a settable DBPlayGroundSizeInfo value for implementing types.
 */
namespace AlbeLor.GraphicsVectorLogic
{
    public interface IPlayGroundSizeInfo
    {
        DBPlayGroundSizeInfo SizeInfo { get; set; }
    }
}
