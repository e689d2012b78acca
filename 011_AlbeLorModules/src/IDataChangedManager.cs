namespace AlbeLor.Modules
{
    /// <summary>
    /// Lets the owner read, clear and force the unsaved-changes state of module data.
    /// </summary>
    public interface IDataChangedManager
    {
        bool DataChanged { get; }
        void ResetDataChanged();
        void ForceDataChanged();
    }
}
