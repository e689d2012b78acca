/*
 * Shows the licence purchase and activation dialog, choosing its sections by the registration type
 * and enabling them by the licence flags in local settings. The constructor records each section
 * panel's designer height, Init stores the type and fills the plain labels with translated text,
 * and Load calls ApplyLicenceState. ApplyLicenceState fills the licence labels, collapses rows and
 * resizes the form through SetVisibility, then enables or greys out each section. Each action
 * button calls a FormMain operation and then runs ApplyLicenceState again, so the dialog always
 * shows the latest settings. ModuleReset becomes true after a licence is confirmed, and the caller
 * can read it once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using AlbeLor.Controls;
using AlbeLor.Global;
using AlbeLor.ServicesBase;
using AlbeLor.XmlLogic;

namespace AlbeLor
{
    /// <summary>
    /// Form for user identification and licence registration
    /// </summary>
    public partial class FormUserIdentificationSettings : Form
    {
        /// <summary>
        /// Set by Init and read by Translate, SetVisibility and SetUserIdentificationEnabled;
        /// SetVisibility has cases only for Purchase and Activation, so any other value leaves
        /// every row as the designer set it.
        /// </summary>
        private RegistrationType registrationType;
        /// <summary>
        /// Panel heights keyed by panel, taken right after InitializeComponent before any row is
        /// collapsed; SetVisibility copies these values back into the row styles when a section is
        /// shown again.
        /// </summary>
        private Dictionary<object, int> originalHeights;
        /// <summary>
        /// Set to true only by handlers after a successful licence confirmation or account check,
        /// and never cleared by this form.
        /// </summary>
        private bool moduleReset;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormUserIdentificationSettings()
        {
            // Must run first, because the panels whose heights are recorded below exist only after
            // it.
            InitializeComponent();
            originalHeights = new Dictionary<object, int>();
            originalHeights.Add(cDisclamerPanel, cDisclamerPanel.Height);
            originalHeights.Add(cPersonalPanel, cPersonalPanel.Height);
            originalHeights.Add(cLicencePanel, cLicencePanel.Height);
            originalHeights.Add(cPendingOnlineRegistrationPanel, cPendingOnlineRegistrationPanel.Height);
            originalHeights.Add(cOnlineRegistrationPanel, cOnlineRegistrationPanel.Height);
            originalHeights.Add(cPurchaseCDPanel, cPurchaseCDPanel.Height);
            originalHeights.Add(cRegistrationPanel, cRegistrationPanel.Height);
        }

        /// <summary>
        /// Module reset required
        /// </summary>
        public bool ModuleReset
        {
            get { return moduleReset; }
            set { moduleReset = value; }
        }


        /// <summary>
        /// Initialize form
        /// </summary>
        /// <param name="registrationType"></param>
        public void Init(RegistrationType registrationType)
        {
            // Stored before Translate because the window title depends on it; the Load handler
            // also reads it, so Init has to be called before the form is shown.
            this.registrationType = registrationType;
            Translate();
        }

        /// <summary>
        /// Current base licence
        /// </summary>
        private string BaseLicenceString
        {
            get { return GetBaseLicenceString(DBCurrent.LocalSettings.ActivatedModes, "NoneLicenceRegistered"); }
        }

        /// <summary>
        /// Applied base licence
        /// </summary>
        private string AppliedBaseLicenceString
        {
            get { return GetBaseLicenceString(DBCurrent.LocalSettings.AppliedModes, "NoneLicenceApplied"); }
        }
        /// <summary>
        /// Returns the translation of "Licence" plus the value of the first mode equal to Base,
        /// e.g. "LicenceBase"; if no mode is Base, including an empty collection, it returns the
        /// translation of emptyMessage.
        /// </summary>
        private static string GetBaseLicenceString(DBActivatedModesCollection licenceModes, string emptyMessage)
        {
            foreach (DBXmlSerializableItem<string> item in licenceModes)
                if (item.Value == DBLicenceType.Base.ToString())
                    return DBCurrent.Translator.SimpleWords[string.Format("Licence{0}", item.Value)];
            return DBCurrent.Translator.SimpleWords[emptyMessage];
        }

        /// <summary>
        /// List of all plugins
        /// </summary>
        private string PluginsString
        {
            get { return GetPluginsString(DBCurrent.LocalSettings.ActivatedModes, "NoneLicencePlugin"); }
        }

        /// <summary>
        /// List of applied plugins
        /// </summary>
        private string AppliedPluginsString
        {
            get { return GetPluginsString(DBCurrent.LocalSettings.AppliedModes, "NoneLicencePluginApplied"); }
        }
        /// <summary>
        /// Joins the translations of every non-Base mode with ", "; for modes Base, A, B the result
        /// is the texts for "LicenceA" and "LicenceB" separated by a comma.
        /// </summary>
        private static string GetPluginsString(DBActivatedModesCollection licenceModes, string emptyMessage)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DBXmlSerializableItem<string> item in licenceModes)
                if (item.Value != DBLicenceType.Base.ToString())
                {
                    if (sb.Length > 0)
                        sb.Append(", ");
                    sb.Append(DBCurrent.Translator.SimpleWords[string.Format("Licence{0}", item.Value)]);
                }
            string n = sb.ToString();
            // Empty when the collection is empty or holds only Base, in which case the
            // emptyMessage translation is shown instead.
            if (string.IsNullOrEmpty(n))
                return DBCurrent.Translator.SimpleWords[emptyMessage];
            return sb.ToString();
        }

        private void Translate()
        {
            // Any type other than Purchase gets the Activate title.
            Text = this.registrationType == RegistrationType.Purchase ? DBCurrent.Translator.SimpleWords["Purchase"] : DBCurrent.Translator.SimpleWords["Activate"];
            // These controls are plain Labels with no TextTranslateCode, so their text comes from
            // the translator's messages here and replaces the designer placeholders.
            cPurchaseDisclamerLabel.Text = DBCurrent.Translator.Messages.PurchaseOverViewInfo.Text;
            cOnlineRegistrationText1.Text = DBCurrent.Translator.Messages.OnLineOrderPaymentInfo.Text;
            cOnlineRegistrationOverViewInfo.Text = DBCurrent.Translator.Messages.OnlineRegistrationOverViewInfo.Text;
            cOrderCDCountryInfoLabel.Text = DBCurrent.Translator.Messages.OrderCDCountryInfo.Text;
            cCDPaymentInfoLabel.Text = DBCurrent.Translator.Messages.CDPaymentInfo.Text;
            cActivationCDInfoLabel.Text = DBCurrent.Translator.Messages.ActivationCDInfo.Text;
            cKeyRegistrationOverViewInfo.Text = DBCurrent.Translator.Messages.KeyRegistrationOverViewInfo.Text;
        }

        private void dbLabel1_Click(object sender, EventArgs e)
        {

        }

        private void cFirstName_Leave(object sender, EventArgs e)
        {
        }

        private void cSureName_Leave(object sender, EventArgs e)
        {

        }

        private void cEmailAddress_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validation is delegated entirely to the email and user name control; the same check
        /// gates OK and both key registration buttons.
        /// </summary>
        private bool ValidateContent()
        {
            return cEmailAndUserNameControl.ValidateContent();
        }

        private void ucConfirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
        {
            if (confirmButtons == DialogResult.OK)
            {
                if (!ValidateContent())
                {
                    // Korekce pri nevalidních vstupecj
                    DialogResult = DialogResult.None;
                    return;
                }
                GetValues();

            }
        }

        private void GetValues()
        {
            DBCurrent.LocalSettings.EmailAddressFrom.Value = this.cEmailAndUserNameControl.Email;
            DBCurrent.LocalSettings.UserName.Value = this.cEmailAndUserNameControl.Email;
        }

        private void FormUserIdentificationSettings_Load(object sender, EventArgs e)
        {
            // Runs after Init, so the sections and the form height already match the chosen
            // registration type.
            ApplyLicenceState();
        }

        /// <summary>
        /// Rebuilds the whole visible state from settings, which lets every action handler call it
        /// again after changing the licence state.
        /// </summary>
        private void ApplyLicenceState()
        {
            cLicenceType.Text = BaseLicenceString;
            cPluginsList.Text = PluginsString;
            cAppliedLicenceType.Text = AppliedBaseLicenceString;
            cAppliedPluginsList.Text = AppliedPluginsString;
            // Placed before the enable calls, because those calls decide which buttons are shown,
            // while this call only sets panel and row visibility.
            SetVisibility();
            cUserKey.Text = DBUserAccountInfo.FormatUserKey(DBCurrent.RunTime.UserKey);
            cConfirmationNumber.Text = DBLicenceApplication.FormatUserID(DBCurrent.LocalSettings.UserID.Value);
            cEmailAndUserNameControl.Email = DBCurrent.LocalSettings.EmailAddressFrom.Value;
            cEmailAndUserNameControl.UserName = DBCurrent.LocalSettings.UserName.Value;
            cOpenEmailConfirmationBody.Visible = DBCurrent.LocalSettings.PendingLicenceConfirmation.Value;
            // Four states: a pending email confirmation enables only offline registration; an
            // applied licence disables every section; a confirmed licence enables only online
            // registration; otherwise every section is enabled.
            if (DBCurrent.LocalSettings.PendingLicenceConfirmation.Value)
            {
                cConfirmationNumber.Visible = false;
                // Inside this branch the flag is always true, so the button gets the
                // FillNumberFromEmail code, matching the confirmation-number path of
                // cGeneRateIDButton_Click.
                this.cOfflineRegistrationButton.TextTranslateCode = DBCurrent.LocalSettings.PendingLicenceConfirmation.Value ? "FillNumberFromEmail" : "FillKey";
                SetUserIdentificationEnabled(false);
                SetOnlineRegistrationEnabled(false);
                SetKeyRegistrationEnabled(false);
                SetOfflineRegistrationEnabled(true);
            }
            else
            {
                cConfirmationNumber.Visible = false;
                if (DBCurrent.LocalSettings.LicenceApplied.Value)
                {
                    SetUserIdentificationEnabled(false);
                    SetOnlineRegistrationEnabled(false);
                    SetKeyRegistrationEnabled(false);
                    SetOfflineRegistrationEnabled(false);
                }
                else
                {
                    if (DBCurrent.LocalSettings.LicenceConfirmed.Value)
                    {
                        SetUserIdentificationEnabled(false);
                        SetOnlineRegistrationEnabled(true);
                        SetKeyRegistrationEnabled(false);
                        SetOfflineRegistrationEnabled(false);
                    }
                    else
                    {
                        SetUserIdentificationEnabled(true);
                        SetOnlineRegistrationEnabled(true);
                        SetKeyRegistrationEnabled(true);
                        SetOfflineRegistrationEnabled(true);
                    }
                }
            }
        }

        /// <summary>
        /// Hides panels by setting Visible and also setting their row height to 0, then sizes the
        /// form from the remaining rows.
        /// </summary>
        private void SetVisibility()
        {
            switch (this.registrationType)
            {
                case RegistrationType.Purchase:
                    cDisclamerPanel.Visible = false;
                    ctlContent.RowStyles[1].Height = 0;
                    cPersonalPanel.Visible = false;
                    ctlContent.RowStyles[2].Height = 0;
                    cLicencePanel.Visible = false;
                    ctlContent.RowStyles[3].Height = 0;
                    // In both modes the pending panel is shown only when there are applied modes;
                    // in Purchase the online panel takes its place when there are none.
                    cPendingOnlineRegistrationPanel.Visible = DBCurrent.LocalSettings.AppliedModes.Count != 0;
                    ctlContent.RowStyles[4].Height = DBCurrent.LocalSettings.AppliedModes.Count != 0 ? this.originalHeights[cPendingOnlineRegistrationPanel] : 0;
                    cOnlineRegistrationPanel.Visible = DBCurrent.LocalSettings.AppliedModes.Count == 0;
                    ctlContent.RowStyles[5].Height = DBCurrent.LocalSettings.AppliedModes.Count == 0 ? this.originalHeights[cOnlineRegistrationPanel] : 0;
                    cPurchaseCDPanel.Visible = true;
                    ctlContent.RowStyles[6].Height = this.originalHeights[cPurchaseCDPanel];
                    cRegistrationPanel.Visible = false;
                    ctlContent.RowStyles[7].Height = 0;
                    break;
                case RegistrationType.Activation:
                    cDisclamerPanel.Visible = false;
                    ctlContent.RowStyles[1].Height = 0;
                    cPersonalPanel.Visible = true;
                    ctlContent.RowStyles[2].Height = this.originalHeights[cPersonalPanel];
                    cLicencePanel.Visible = true;
                    ctlContent.RowStyles[3].Height = this.originalHeights[cLicencePanel];
                    cPendingOnlineRegistrationPanel.Visible = DBCurrent.LocalSettings.AppliedModes.Count != 0;
                    ctlContent.RowStyles[4].Height = DBCurrent.LocalSettings.AppliedModes.Count != 0 ? this.originalHeights[cPendingOnlineRegistrationPanel] : 0;
                    cOnlineRegistrationPanel.Visible = false;
                    ctlContent.RowStyles[5].Height = 0;
                    cPurchaseCDPanel.Visible = false;
                    ctlContent.RowStyles[6].Height = 0;
                    cRegistrationPanel.Visible = true;
                    ctlContent.RowStyles[7].Height = this.originalHeights[cRegistrationPanel];
                    break;
            }
            // Rows 1 to 7 plus a fixed 75; with the designer heights, Purchase with no applied
            // modes gives 75 + 142 + 177 = 394, and Activation with applied modes gives 75 + 50 +
            // 112 + 117 + 168 = 522.
            Height = (int)(75
                        + ctlContent.RowStyles[1].Height
                        + ctlContent.RowStyles[2].Height
                        + ctlContent.RowStyles[3].Height
                        + ctlContent.RowStyles[4].Height
                        + ctlContent.RowStyles[5].Height
                        + ctlContent.RowStyles[6].Height
                        + ctlContent.RowStyles[7].Height);
            Top = 100;
        }

        /// <summary>
        /// A disabled section keeps its labels visible but greys them with DarkGray and disables
        /// its button.
        /// </summary>
        private void SetOnlineRegistrationEnabled(bool enabled)
        {
            cOnlineRegistrationLabel.ForeColor = enabled ? Color.Black : Color.DarkGray;
            cApplyLicenceButton.Enabled = enabled;
        }

        private void SetKeyRegistrationEnabled(bool enabled)
        {
            cKeyRegistrationOverViewInfo.ForeColor = enabled ? Color.Black : Color.DarkGray;
            cKeyRegistrationLabel.ForeColor = enabled ? Color.Black : Color.DarkGray;
            cKeyRegistrationInfoLabel.ForeColor = enabled ? Color.Black : Color.DarkGray;
            cFillKeyButton.Enabled = enabled;
        }

        private void SetOfflineRegistrationEnabled(bool enabled)
        {
            cOfflineRegistrationLabel.ForeColor = enabled ? Color.Black : Color.DarkGray;
            cOfflineRegistrationInfoLabel.ForeColor = enabled ? Color.Black : Color.DarkGray;
            cOfflineRegistrationButton.Enabled = enabled;
        }

        /// <summary>
        /// OK/Cancel buttons appear only in Activation while identification can be edited;
        /// otherwise only Close is shown.
        /// </summary>
        private void SetUserIdentificationEnabled(bool enabled)
        {
            cEmailAndUserNameControl.ReadOnly = !enabled;
            SetConfirmButtonsVisibility(enabled && registrationType == RegistrationType.Activation);
            // Must follow SetConfirmButtonsVisibility, since it reads the Close button's
            // visibility; in effect Demo appears only when the confirm buttons do and the licence
            // is not yet confirmed.
            cDemoButton.Visible = !DBCurrent.LocalSettings.LicenceConfirmed.Value && registrationType == RegistrationType.Activation && !this.cCloseButton.Visible;
            if (!enabled)
                SetFocusOnConfirmButton();
        }

        /// <summary>
        /// Gives focus to whichever of the confirm buttons or Close is currently visible, so a
        /// read-only form still has a default button.
        /// </summary>
        private void SetFocusOnConfirmButton()
        {
            if (ucConfirmButtons.Visible)
            {
                ucConfirmButtons.Focus();
                ucConfirmButtons.Select();
            }
            else
            {
                cCloseButton.Focus();
                cCloseButton.Select();
            }
        }

        private void SetConfirmButtonsVisibility(bool showConfirmButtons)
        {
            ucConfirmButtons.Visible = showConfirmButtons;
            cCloseButton.Visible = !showConfirmButtons;
        }

        /// <summary>
        /// Refreshes only when the application succeeds; a failed application leaves the dialog as
        /// it was.
        /// </summary>
        private void cApplyLicenceButton_Click(object sender, EventArgs e)
        {
            if (FormMain.ApplyForUserLicence())
                ApplyLicenceState();
        }

        private void cSmtpServerLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the FillKey button: it validates and stores the email, asks for a key, confirms
        /// it against the stored user ID, and refreshes after any OK from the key dialog, whether
        /// or not confirmation succeeded.
        /// </summary>
        private void cRegisterButton_Click(object sender, EventArgs e)
        {
            if (ValidateContent())
            {
                GetValues();
                FormGetUserKey form = new FormGetUserKey();
                form.Init(FormGetUserKeyMode.GetKey, "", "");
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (FormMain.ConfirmUserLicence(DBCurrent.LocalSettings.UserID.Value, form.UserKey))
                        moduleReset = true;
                    ApplyLicenceState();
                }
            }
        }

        private void tlpContent_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shared by the Close and Demo buttons, both of which close the dialog with Cancel.
        /// </summary>
        private void cCloseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Wired to the offline registration button, which has two paths: without a pending
        /// confirmation it generates a new user ID and saves an offline licence for the entered
        /// key; with one, it confirms the number taken from the email.
        /// </summary>
        private void cGeneRateIDButton_Click(object sender, EventArgs e)
        {
            if (ValidateContent())
            {
                GetValues();
                if (!DBCurrent.LocalSettings.PendingLicenceConfirmation.Value)
                {
                    FormGetUserKey form = new FormGetUserKey();
                    form.Init(FormGetUserKeyMode.GetKey, "", "");
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        string userID = DBLicenceApplication.GenerateUserID();
                        FormMain.SaveOfflineUserLicence(userID, form.UserKey);
                    }
                }
                else
                {
                    FormGetLicenceEmailConfirmationNumber form = new FormGetLicenceEmailConfirmationNumber();
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (FormMain.ConfirmOfflineUserLicence(form.ConfirmationEmailNumber))
                            moduleReset = true;
                    }
                }
                // Runs after either path, even when the inner dialog was cancelled, so the pending
                // state and button text are re-read.
                ApplyLicenceState();
            }

        }

        /// <summary>
        /// Asks FormMain to reset the licence application, then redraws the sections for the new
        /// state.
        /// </summary>
        private void cResetLicenceApplication_Click(object sender, EventArgs e)
        {
            FormMain.ResetLicenceApplication();
            ApplyLicenceState();
        }

        /// <summary>
        /// On success it refreshes and requests a module reset; otherwise it shows the translated
        /// explanation text and leaves the state unchanged.
        /// </summary>
        private void cLicencePpplicationStateButton_Click(object sender, EventArgs e)
        {
            if (FormMain.CheckUserAccountAndLicenceApplications())
            {
                ApplyLicenceState();
                moduleReset = true;
            }
            else
            {
                DBControlsWorker.ShowMessage(DBControlsWorker.Translate("LicenceApplicationExplanation"));
            }
        }

        private void cPurchaseCDButton_Click(object sender, EventArgs e)
        {
            // Opens the order address taken from the settings paths.
            DBControlsWorker.OpenUrl(DBCurrent.Settings.PathsAndAddresses.OrderCDUrl.Value);
        }

        private void cOpenEmailConfirmationBody_Click(object sender, EventArgs e)
        {
            DBLicenceApplication.GenerateEmailConfirmationKey(
                DBCurrent.LocalSettings.EmailAddressFrom.Value,
                DBCurrent.RunTime.UserKey,
                DBCurrent.LocalSettings.UserID.Value);
            string s = string.Format("{0}--{1}--{2}", DBCurrent.LocalSettings.EmailAddressFrom.Value, DBCurrent.RunTime.UserKey, DBCurrent.LocalSettings.UserID.Value);
            // The message form receives the user key, email and user ID, and is disposed
            // explicitly because a form shown with ShowDialog is not disposed when it closes.
            FormEmailConfirmationMessage form = new FormEmailConfirmationMessage();
            form.Init(DBCurrent.RunTime.UserKey, DBCurrent.LocalSettings.EmailAddressFrom.Value, DBCurrent.LocalSettings.UserID.Value);
            form.ShowDialog();
            form.Dispose();
        }
    }
}
