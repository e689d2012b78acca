/*
 * A change-tracking flag that callers read and then explicitly reset.
 */
namespace AlbeLor.Modules
{
    public interface IDataChangedFlag
    {
        bool DataChanged { get; }
        void ResetDataChanged();
    }
}
