namespace AlbeLor
{
    /// <summary>
    /// Typ registrace ve formulari FormUserIdentificationSettings.
    /// </summary>
    public enum RegistrationType
    {
        /// <summary>
        /// Nakup licence
        /// </summary>
        Purchase,

        /// <summary>
        /// Aktivace licence
        /// </summary>
        Activation
    }
}
