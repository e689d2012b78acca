/*
 * Exposes a readable and writable alias string for implementing types.
 */
namespace AlbeLor.GraphicsVectorLogic
{
    public interface IAlias
    {
        string Alias { get; set; }
    }
}
