/*
 * Requires a plain clone and vertical and horizontal clone variants, each returned as object.
 */
namespace AlbeLor.GraphicsVectorLogic
{
    public interface ICloneableShape
    {
        object Clone();
        object CloneVertical();
        object CloneHorizontal();
    }
}
