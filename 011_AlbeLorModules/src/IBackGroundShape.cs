/*
 * Declares a settable composite background shape, plus the None, Fit, Fill and Center custom field
 * modes.
 */
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Modules
{
    public interface IBackGroundShape
    {
        DB2DVectorCompositeShape BackGroundShape { get; set; }
    }

    public enum DBCustomFieldType
    {
        None, Fit, Fill, Center
    }
}
