/*
 * Two choices: First is zero and so the default, and Second is one.
 */
namespace AlbeLor.Controls
{
    public enum ActivBroserValue
    {
        First,
        Second
    }
}
