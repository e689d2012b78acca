/*
 * Nine move kinds; None is last with value 8, so the default is Top.
 */
namespace AlbeLor.Controls
{
    public enum DBMoveButtonsType
    {
        Top,
        Up,
        Down,
        Bottom,
        Left,
        Right,
        Previous,
        Next,
        None
    }
}
