/*
 * Three diary states; Create is zero and is therefore the default value.
 */
namespace AlbeLor.Controls
{
    public enum DBDiaryWorkingState
    {
        Create,
        Edit,
        View
    }
}
