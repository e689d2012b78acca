/*
 * Holds one DBTranslationItem per user-facing message as public fields, with no behaviour of its
 * own. Neither field initializers nor the constructor set them, so each field is null until
 * something assigns it.
 */
using AlbeLor.XmlLogic;

namespace AlbeLor.Global
{
    public class DBTranslatorMessages
    {
        public DBTranslationItem ApplicationErrorSendDescription;

        public DBTranslationItem EmailSendingPassed;

        public DBTranslationItem ItemAlreadyExists;
        public DBTranslationItem FileAlreadyExistsOverwrite;
        public DBTranslationItem FileAlreadyExists;
        public DBTranslationItem RemoveQuestion;
        public DBTranslationItem RemoveCardsDiaryTeamQuestion;
        public DBTranslationItem ImportOldDataExplanation;

        public DBTranslationItem UserLicenceConfirmed;
        public DBTranslationItem UserLicenceNotConfirmed;
        public DBTranslationItem UserLicenceNotCreated;
        public DBTranslationItem LicenceApplicationNotFound;
        public DBTranslationItem UserLicenceAlreadyConfirmed;
        public DBTranslationItem FillRequirdItems;
        public DBTranslationItem InvalidItemFormat;
        public DBTranslationItem LicenceApplicationWasCreated;
        public DBTranslationItem LicenceIsProcesing;
        public DBTranslationItem LicenceConfirmed;
        public DBTranslationItem SimpleLicenceConfirmed;
        public DBTranslationItem PluginActivated;
        public DBTranslationItem LicenceWasNotFound;
        public DBTranslationItem AlbeLorIsReset;
        public DBTranslationItem ApplyForNewLicence;
        public DBTranslationItem NotAllowedChangesWhileNotLicenceConfirmed;
        public DBTranslationItem CanCopyOnSameLevel;
        public DBTranslationItem CannotAccessPortal;
        public DBTranslationItem DontOwnAccessRules;
        public DBTranslationItem PortalPractiseUploadQuestion;
        public DBTranslationItem ChosenItemsEmpty;
        public DBTranslationItem PortalPractiseDownloadQuestion;
        public DBTranslationItem PlanAlreadyContainsPlayQuestion;
        public DBTranslationItem WrongUserKey;
        public DBTranslationItem CopyOrLinkVideo;
        public DBTranslationItem LicenceDeactivated;
        public DBTranslationItem FieldNotFilled;
        public DBTranslationItem InvalidYouTubeVideoPath;
        public DBTranslationItem InvalidHtmlPath;

        public DBTranslationItem ResetUserQuestion;
        public DBTranslationItem ResetUserCompleted;

        public DBTranslationItem UpdatesRestartQuestion;
        public DBTranslationItem DownloadUpdatesQuestion;
        public DBTranslationItem UpdatesNotAvailable;
        public DBTranslationItem AlbeLorWasUpdated;

        public DBTranslationItem CannotCreateMoreThanItems;

        public DBTranslationItem FunctionNotSupportedInDemo;

        public DBTranslationItem ResetToDefaultQuestion;

        public DBTranslationItem SaveQuestion;
        public DBTranslationItem CancelQuestion;
        public DBTranslationItem DeleteChangesBackToOriginalQuestion;

        public DBTranslationItem KeyRegistrationOverViewInfo;

        public DBTranslationItem LastImportChanceQuestion;

        public DBTranslationItem ImportSuccessFul;
        public DBTranslationItem OldVersionImportSuccessFul;
        public DBTranslationItem ItemsReadyToImport;

        public DBTranslationItem ExportSuccessFul;

        public DBTranslationItem UserGroupsDataNotSetForDataShare;

        public DBTranslationItem SimpleRegistrationInfo;

        public DBTranslationItem ReallyMakeChanges;

        public DBTranslationItem OnlineUpdateQuestion;

        public DBTranslationItem UncheckPlayersShapes;
        public DBTranslationItem UncheckGymShapes;

        public DBTranslationItem CancelStartUpPlayground;

        public DBTranslationItem DefaultPlaygroundIsNotActiveQuestion;

        public DBTranslationItem NewFileOnCluster;

        public DBTranslationItem FilesDontSynchronized;

        public DBTranslationItem FilesSynchronized;

        public DBTranslationItem ClusterComunicationError;

        public DBTranslationItem LoginError;

        public DBTranslationItem ClusterExists;
        public DBTranslationItem ClusterCreated;
        public DBTranslationItem ClusterCreationError;
        public DBTranslationItem LoginSuccessfull;
        public DBTranslationItem NotLogged;
        public DBTranslationItem ClusterInUse;
        public DBTranslationItem ClusterCannotRelease;
        public DBTranslationItem ClusterNotFound;
        public DBTranslationItem InvalidPassword;
        public DBTranslationItem ClusterNotExistsCreate;

        public DBTranslationItem BackupNotificationQuestion;

        public DBTranslationItem ActivationCDInfo;
        public DBTranslationItem CDPaymentInfo;
        public DBTranslationItem GenerateConfirmationNumber;
        public DBTranslationItem OnLineOrderPaymentInfo;
        public DBTranslationItem OnlineRegistrationOverViewInfo;
        public DBTranslationItem OrderCDCountryInfo;
        public DBTranslationItem PurchaseOverViewInfo;

        /// <summary>
        /// Sets no field, so a new instance has every message null.
        /// </summary>
        public DBTranslatorMessages() { }
    }
}
