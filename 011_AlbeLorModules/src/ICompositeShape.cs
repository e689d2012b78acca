/*
 * Exposes a settable composite vector shape held by an implementer.
 */
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Modules
{
    public interface ICompositeShape
    {
        DB2DVectorCompositeShape CompositeShape { get; set; }
    }
}
