/*
 * Two layout styles; Vertical is zero and so the default.
 */
namespace AlbeLor.Controls
{
    public enum DBPictureLayoutStyle
    {
            Vertical,
            Horizotal
    }
}
