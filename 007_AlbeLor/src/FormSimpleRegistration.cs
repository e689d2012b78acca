/*
 * A dialog where the user picks a UI language and a sport, enters a registration key, and
 * activates a licence through a SQL-backed account service. Init must be called after the
 * constructor. It binds the language list, selects the saved language or English, runs Translate,
 * restores the saved sport and applies the input masks from settings. A language change resets the
 * global translator and re-runs Translate, which rebinds the sport list. The confirm handler saves
 * the chosen sport on either button; only on OK does it check the key and call the activation
 * service. The outcome is left in UserKey and ModuleReset.
 */
using System;
using System.Windows.Forms;
using AlbeLor.Controls;
using AlbeLor.Global;
using AlbeLor.ServicesBase;

namespace AlbeLor
    {
    public partial class FormSimpleRegistration : Form
        {

        /// <summary>
        /// Set true only when activation returns OK. Every other handled outcome and the non-OK
        /// button set it false. An exception from the service leaves it unchanged.
        /// </summary>
        public bool ModuleReset
            {
            get { return moduleReset; }
            set { moduleReset = value; }
            }
        private bool moduleReset = false;

        /// <summary>
        /// Filled only on OK with a fully masked key, with dashes removed.
        /// </summary>
        public string UserKey
            {
            get { return userKey; }
            set { userKey = value; }
            }
        private string userKey = null;

        /// <summary>
        /// While false, cLanguage_SelectedIndexChanged ignores selection changes.
        /// </summary>
        bool languageChangeEnabled = true;
        public FormSimpleRegistration()
            {
            InitializeComponent();
            }

        public void Init()
            {
            // Binding a data source can raise SelectedIndexChanged. Turning the flag off keeps
            // that from resetting the translator while the list loads.
            languageChangeEnabled = false;
            this.cLanguage.TranslatableDataSource = DBCurrent.Settings.Language.SupportedLanguageIDList;
            languageChangeEnabled = true;
            // List values carry a "Language" prefix, so a saved "EN" selects "LanguageEN". A null
            // or empty saved ID falls back to "LanguageEN". This assignment runs with the handler
            // enabled, but it only resets the translator if the ID differs from the saved one.
            if (DBCurrent.LocalSettings.SelectedLanguageID.Value != null && ! string.IsNullOrEmpty( DBCurrent.LocalSettings.SelectedLanguageID.Value ))
                { this.cLanguage.SelectedValue = string.Format( "Language{0}", DBCurrent.LocalSettings.SelectedLanguageID.Value ); }
            else
                { this.cLanguage.SelectedValue = string.Format("Language{0}", "EN"); }
            // Translate must run before the sport is restored, because it is what binds
            // cChosenSport's list.
            Translate();
            this.cChosenSport.SelectedValue = DBCurrent.LocalSettings.SelectedSport.Value.ToString();
            // If the saved sport is not among the activated sports, the selection reads back null
            // and None is chosen instead.
            if (this.cChosenSport.SelectedValue == null)
                { this.cChosenSport.SelectedValue = DBSportKind.None.ToString(); }

            this.cGeneratedNumber.Mask = DBCurrent.Settings.UserIDMask.Value;
            this.cUserKey.Mask = DBCurrent.Settings.RegistrationKeyMask.Value;
            // The hidden generated-number box still receives the local user ID, formatted by the
            // mask set above.
            this.cGeneratedNumber.Text = DBCurrent.LocalSettings.UserID.Value;
            }

        private void Translate()
            {
            // ---------------------------------------- Translate other controls ----------------------------

            // FormName
            this.Text = DBCurrent.Translator.SimpleWords["IdentificationSettings"];

            cLanguageLabel.Text = DBCurrent.Translator.SimpleWords["Language"];
            this.cGeneratedNumberLabel.Text = DBCurrent.Translator.SimpleWords["GeneratedNumber"];
            this.cUserKeyLabel.Text = DBCurrent.Translator.SimpleWords["SerialNumber"];
            cInfo.Text = DBCurrent.Translator.Messages.SimpleRegistrationInfo.Text;
            cSelectLanguageLabel.Text = DBCurrent.Translator.SimpleWords["SelectSport"];
            cSelectLanguageInfo.Text = DBCurrent.Translator.SimpleWords["SelectLanguageInfo"];
            // Rebinding the sport list would drop the current choice, so it is saved here and put
            // back after the bind.
            object currentSport = this.cChosenSport.SelectedValue;
            cChosenSport.TranslatableDataSource = DBCurrent.RunTime.SportsInfo.ActivatedSportsList;
            if (currentSport != null)
                { this.cChosenSport.SelectedValue = currentSport; }

            // Translate codes must be assigned before cConfirmButtons.Translate so the buttons
            // show "Demo" and "Activate" text.
            this.cConfirmButtons.CancelButton.TextTranslateCode = "Demo";
            this.cConfirmButtons.OKButton.TextTranslateCode = "Activate";
            this.cConfirmButtons.Translate();
            }

        private void cConfirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
            {
            // The sport is stored for both buttons, before the OK branch.
            DBSportKind selectedSport = (DBSportKind)Enum.Parse(typeof(DBSportKind), this.cChosenSport.SelectedValue.ToString());
            if (DBCurrent.LocalSettings.SelectedSport.Value != selectedSport)
                {
                DBCurrent.LocalSettings.SelectedSport.Value = selectedSport;
                }

            if (confirmButtons == DialogResult.OK)
                {
                // MaskFull requires every required mask position to be filled. A key shown as
                // "ABCD-EFGH" is stored as "ABCDEFGH".
                if (cUserKey.MaskFull)
                    { this.UserKey = cUserKey.Text.Replace( "-", "" ); }
                else
                    {
                    DBControlsWorker.ShowMessage(DBCurrent.Translator.Errors.UserKeyIsNotFilledCorectly.Text);
                    // Resetting DialogResult keeps the dialog open so the user can correct the
                    // key.
                    DialogResult = DialogResult.None;
                    return;
                    }

                try
                    {
                        // FailedKey and ForeignId share one message. Only OK marks the licence
                        // confirmed locally, sets ModuleReset and passes the key to
                        // FormMain.ConfirmSimpleUserLicence.
                        switch (DBUserAccountInfo.ActivateUserOnSQL( UserKey, DBCurrent.LocalSettings.UserID.Value ))
                            {
                            case DbSqlUserState.FailedKey:
                            case DbSqlUserState.ForeignId:
                                {
                                ModuleReset = false;
                                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.WrongUserKey.Text);
                                break;
                                }
                            case DbSqlUserState.UserLicenceConfirmed:
                                {
                                ModuleReset = false;
                                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UserLicenceAlreadyConfirmed.Text);
                                break;
                                }
                            case DbSqlUserState.UserBlocked:
                                {
                                ModuleReset = false;
                                DBControlsWorker.ShowMessage(DBCurrent.Translator.Errors.DrllBookAdminBlockedError.Text);
                                break;
                                }
                            case DbSqlUserState.OK:
                                {
                                DBCurrent.LocalSettings.LicenceConfirmed.Value = true;
                                ModuleReset = true;
                                FormMain.ConfirmSimpleUserLicence( this.UserKey );
                                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.SimpleLicenceConfirmed.Text);
                                break;
                                }
                            }
                    }
                catch (Exception ex)
                    {
                    // The failure is logged and shown. The dialog closes with whatever ModuleReset
                    // already held.
                    LogLogic.DBLogWorker.LogError("Chyba pri aktivaci prez SQL!", ex);
                    DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.UserAccountServiceError.Text, ex);
                    }
                }
            else
                {
                // Any result other than OK, such as the Demo button, leaves the module not reset.
                ModuleReset = false;
                }
            }

        private void cLanguage_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (languageChangeEnabled)
                {
                // The "Language" prefix is stripped back off, so "LanguageEN" becomes "EN". The
                // translator is reset and the form retranslated only when this differs from the
                // saved language ID.
                string newSelectedLanguageID = this.cLanguage.SelectedValue.ToString().Replace( "Language", "" );
                if (DBCurrent.LocalSettings.SelectedLanguageID.Value != newSelectedLanguageID)
                    {
                    DBCurrent.ResetTranslator( newSelectedLanguageID );
                    Translate();
                    }
                }
            }
        }
    }
