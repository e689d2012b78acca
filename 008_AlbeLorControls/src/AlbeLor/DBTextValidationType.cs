namespace AlbeLor
{
    /// <summary>
    /// This enum is declared in AlbeLor, not AlbeLor.Controls. None is zero and the default.
    /// </summary>
    public enum DBTextValidationType
    {
        None,
        FtpFileName
    }
}
