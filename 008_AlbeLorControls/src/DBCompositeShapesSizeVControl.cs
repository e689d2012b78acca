using System.Drawing;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Svisla varianta (50×80) ovladani velikosti tvaru, se stejnym Value a ShapeSizeChanged.
    /// </summary>
    public class DBCompositeShapesSizeVControl : DBCompositeShapesSizeControl
    {
        public DBCompositeShapesSizeVControl()
        {
            MinimumSize = Size.Empty;
            MaximumSize = new Size(50, 80);
            Size = new Size(50, 80);
        }
    }
}
