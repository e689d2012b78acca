/*
 * Names eight commander buttons, numbered from zero, with Create as the default.
 */
namespace AlbeLor.Controls
{
    public enum DBCommanderButtons
    {
        Create,
        Rename,
        Copy,
        Move,
        Remove,
        Open,
        AddToPlan,
        Close
    }
}
