/*
 * Lists twenty animation and editing actions, numbered from zero, so GoToStart is the default
 * value.
 */
namespace AlbeLor.Controls
{
    public enum DBAnimationAction
    {
        GoToStart,
        Play,
        Pause,
        Finish,
        Next,
        Back,
        SetPosition,
        Record,
        RecordSelected,
        SpeedChanged,
        LineTypeChanged,
        CurvesVisibility,
        GripShape,
        ReleaseGrip,
        ClearGrips,
        RemoveRecord,
        EditHistory,
        ClearHistory,
        /// <summary>
        /// Undo and Redo are the last two values, 18 and 19.
        /// </summary>
        Undo,
        Redo
    }
}
