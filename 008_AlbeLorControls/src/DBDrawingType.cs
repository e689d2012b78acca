/*
 * Two drawing kinds; Play is zero and so the default.
 */
namespace AlbeLor.Controls
{
    public enum DBDrawingType
    {
        Play,
        Graph
    }
}
