/*
 * Eight drawing modes numbered from zero, so Play is the default.
 */
namespace AlbeLor.Controls
{
    public enum DBDrawMode
    {
        Play,
        PlayGround,
        CompositeShape,
        Preview,
        ZoomedCompositeShape,
        SlideView,
        Tactics,
        Button
    }
}
