/*
 * Describes animated shape state: working mode, path curve, current frame, visibility before start
 * and after finish, appearance span, and a reset.
 */
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Global;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    public interface IAnimatedShapeX
    {
        DBWorkingMode WorkingMode { get; set; }
        DBAnimationCurve PathCurve { get; set; }
        int FrameIndex { get; set; }
        bool VisibleWhenFinished { get; set; }
        bool VisibleBeforeStart { get; set; }
        DBShapeAnimationInfo AnimationInfo { get; set; }
        void ResetAnimation();
    }
}
