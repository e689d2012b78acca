namespace AlbeLor.Global
{
    using System.Xml.Serialization;
    using AlbeLor.XmlLogic;

    /// <summary>
    /// Represent translated errors.
    /// </summary>
    public class DBTranslatorErrors
    {
        /// <summary>
        /// Application error.
        /// </summary>
        public DBTranslationItem ApplicationError;

        /// <summary>
        /// Creation error.
        /// </summary>
        public DBTranslationItem CreationError;

        /// <summary>
        /// Delete error.
        /// </summary>
        public DBTranslationItem DeletionError;

        /// <summary>
        /// Email sending canceled.
        /// </summary>
        public DBTranslationItem EmailSendingCanceled;

        /// <summary>
        /// Email sending error.
        /// </summary>
        public DBTranslationItem EmailSendingError;

        /// <summary>
        /// "Email message is empty".
        /// </summary>
        public DBTranslationItem EmailMessageIsEmty;

        /// <summary>
        /// Vector image loading error.
        /// </summary>
        public DBTranslationItem VectorImageLoadingError;

        /// <summary>
        /// Date format error.
        /// </summary>
        public DBTranslationItem DateFormatError;

        /// <summary>
        /// Time format error.
        /// </summary>
        public DBTranslationItem TimeFormatError;

        /// <summary>
        /// Not all required fileds are filled.
        /// </summary>
        public DBTranslationItem NotFilledError;

        /// <summary>
        /// Play video error.
        /// </summary>
        public DBTranslationItem PlayVideoError;

        /// <summary>
        /// Copy file error.
        /// </summary>
        public DBTranslationItem CopyFileError;

        /// <summary>
        /// Service eror.
        /// </summary>
        public DBTranslationItem UserAccountServiceError;

        /// <summary>
        /// UserID error.
        /// </summary>
        public DBTranslationItem UserIDNotObtainedError;

        /// <summary>
        /// User account dosnt exists.
        /// </summary>
        public DBTranslationItem UserAccountDontExsistsError;

        /// <summary>
        /// Import error.
        /// </summary>
        public DBTranslationItem ImportError;

        /// <summary>
        /// Old Driill book wrong directory error.
        /// </summary>
        public DBTranslationItem OldDriilBookWrongDirectoryError;

        /// <summary>
        /// Ftp server is unreachable.
        /// </summary>
        public DBTranslationItem FtpUnreachableError;

        /// <summary>
        /// Ftp protocol error.
        /// </summary>
        public DBTranslationItem FtpServerError;

        /// <summary>
        /// Ftp protocol error.
        /// </summary>
        public DBTranslationItem FtpServerNotConfiguredError;

        /// <summary>
        /// Picture opening error.
        /// </summary>
        public DBTranslationItem PictureOpenError;

        /// <summary>
        /// UserKey is not filled corectly.
        /// </summary>
        public DBTranslationItem UserKeyIsNotFilledCorectly;

        /// <summary>
        /// Confirmation email number is not filled corectly number.
        /// </summary>
        public DBTranslationItem ConfirmationEmailNumberIsNotFilledCorectly;

        /// <summary>
        /// Licence deactivation error.
        /// </summary>
        public DBTranslationItem LicenceDeactivationError;

        /// <summary>
        /// Int parse error.
        /// </summary>
        public DBTranslationItem IntParseError;

        /// <summary>
        /// Play audio error.
        /// </summary>
        public DBTranslationItem PlayAudioError;

        /// <summary>
        /// Video not found error.
        /// </summary>
        public DBTranslationItem VideoNotFoundError;

        /// <summary>
        /// Licence price is emty error.
        /// </summary>
        public DBTranslationItem LicencePriceInvalidError;

        /// <summary>
        /// AlbeLor administrator blocked error.
        /// </summary>
        public DBTranslationItem DrllBookAdminBlockedError;

        /// <summary>
        /// AlbeLor blocked error.
        /// </summary>
        public DBTranslationItem DrllBookBlockedError;

        /// <summary>
        /// Reset application error.
        /// </summary>
        public DBTranslationItem ResetApplicationError;

        /// <summary>
        /// Send message error.
        /// </summary>
        public DBTranslationItem SendMessageError;

        /// <summary>
        /// Export error.
        /// </summary>
        public DBTranslationItem ExportError;

        /// <summary>
        /// File not found.
        /// </summary>
        public DBTranslationItem FileNotFound;

        /// <summary>
        /// Image load error.
        /// </summary>
        public DBTranslationItem ImageLoadError;

        /// <summary>
        /// Online update error.
        /// </summary>
        public DBTranslationItem OnlineUpdateError;

        /// <summary>
        /// Online update fatal error.
        /// </summary>
        public DBTranslationItem OnlineUpdateFatalError;

        /// <summary>
        /// Operation error.
        /// </summary>
        public DBTranslationItem OperationError;

        /// <summary>
        /// Cards transform error
        /// </summary>
        public DBTranslationItem CardsTransformError;

        /// <summary>
        /// Diary transform error
        /// </summary>
        public DBTranslationItem DiaryTransformError;
    }

}
