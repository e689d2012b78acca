/*
 * Exposes a settable DB2DAppearanceInfo value for implementing types.
 */
namespace AlbeLor.GraphicsVectorLogic
{
    public interface IAppearanceInfo
    {
        DB2DAppearanceInfo AppearanceInfo { get; set; }
    }
}
