/*
 * Names twenty-two top-bar buttons plus None, numbered from zero, ending with Grid at 22.
 */
namespace AlbeLor.Controls
{
    public enum DBDrawingTableTopBarButton
    {
        /// <summary>
        /// None is zero, so an unset field of this type holds None.
        /// </summary>
        None, 
        NewPlay,
        CopyPlay,
        CopyAnimation,
        CopyLastFrame,
        CopyShape,
        CopyShapeVertical,
        CopyShapeHorizontal,
        DeleteShape,
        PlayFrames,
        ShowSlideView,
        SaveImage ,
        NewPlayGround,
        DeletePlay,
        PlayAudio,
        LoadAudio,
        RemoveAudio,
        ChooseAudio,
        PlayVideo,
        LoadVideo,
        RemoveVideo,
        ChooseVideo,
        Grid,
    }
}
