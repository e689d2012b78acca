namespace AlbeLor
{
    /// <summary>
    /// Rezim formulare FormGetUserKey.
    /// </summary>
    public enum FormGetUserKeyMode
    {
        /// <summary>
        /// Zadani klice
        /// </summary>
        GetKey,

        /// <summary>
        /// Zobrazeni deaktivacniho klice
        /// </summary>
        ShowDeactivationKey
    }
}
