/*
 * A modal dialog that turns a registration key into a user ID and a confirmation number. The key
 * box starts with the runtime user key under a mask taken from settings. The generate button makes
 * a new user ID and builds the confirmation number from the configured sender e-mail address, the
 * key without dashes and that ID, then locks the key and the button. On OK both boxes must be
 * full, or the dialog stays open. Any other result clears the stored values that callers read
 * through the properties.
 */
namespace AlbeLor
{
    using AlbeLor.Controls;
    using AlbeLor.Global;
    using AlbeLor.ServicesBase;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormGenerateUserID : Form
    {
        /// <summary>
        /// Holds the key with '-' removed; it is set on OK and reset to null on any other result.
        /// </summary>
        private string userKey;
        /// <summary>
        /// Set by the generate button, so it is tied to the confirmation number shown.
        /// </summary>
        private string userID;
        /// <summary>
        /// Callers can set this through the setter, and this form only ever clears it.
        /// </summary>
        private string userIdentification;
        private IContainer components;
        private TableLayoutPanel tlpContent;
        private DBLabel cUserKeyLabel;
        private DBConfirmButtonsControl confirmButtons;
        private DBMaskedTextBox cUserKey;
        private DBButton cGenerateConfirmationNumberButton;
        private DBLabel cApplicationNumnberLabel;
        private DBMaskedTextBox cConfirmationNumber;

        private void cUserKey_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        private void confirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
        {
            if (confirmButtons == DialogResult.OK)
            {
                if (!this.cUserKey.MaskFull)
                {
                    // The translated template gets the label text in quotes, for example
                    // 'UserKey', as its argument.
                    string text = string.Format(DBCurrent.Translator.Messages.FillRequirdItems.Text, string.Format("'{0}'", this.cUserKeyLabel.Text));
                    DBControlsWorker.ShowMessage(text);
                    // With DialogResult set to None the form stays open so the user can correct
                    // the input.
                    base.DialogResult = DialogResult.None;
                    return;
                }
                // The confirmation box is read-only and is filled only by the generate button, so
                // this check means a number was generated.
                if (!this.cConfirmationNumber.MaskFull)
                {
                    DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.GenerateConfirmationNumber.Text);
                    base.DialogResult = DialogResult.None;
                    return;
                }
                // For example, "AB12-CD34" is stored as "AB12CD34", the same form that was passed
                // to GenerateEmailKey.
                this.userKey = this.cUserKey.Text.Replace("-", "");
                this.userID = this.userID;
            }
            else
            {
                // Each non-OK result clears all three values, so a cancelled dialog leaves null
                // for the caller.
                this.userKey = null;
                this.UserID = null;
                this.userIdentification = null;
            }
        }

        private void InitializeComponent()
        {
            this.tlpContent = new TableLayoutPanel();
            this.confirmButtons = new DBConfirmButtonsControl();
            this.cGenerateConfirmationNumberButton = new DBButton();
            this.cUserKeyLabel = new DBLabel();
            this.cUserKey = new DBMaskedTextBox();
            this.cApplicationNumnberLabel = new DBLabel();
            this.cConfirmationNumber = new DBMaskedTextBox();
            this.tlpContent.SuspendLayout();
            base.SuspendLayout();
            this.tlpContent.ColumnCount = 4;
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5f));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70f));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5f));
            this.tlpContent.Controls.Add(this.confirmButtons, 1, 9);
            this.tlpContent.Controls.Add(this.cGenerateConfirmationNumberButton, 1, 4);
            this.tlpContent.Controls.Add(this.cUserKeyLabel, 1, 1);
            this.tlpContent.Controls.Add(this.cUserKey, 2, 1);
            this.tlpContent.Controls.Add(this.cApplicationNumnberLabel, 1, 5);
            this.tlpContent.Controls.Add(this.cConfirmationNumber, 1, 6);
            this.tlpContent.Dock = DockStyle.Fill;
            this.tlpContent.Location = new Point(0, 0);
            this.tlpContent.Margin = new Padding(5);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 12;
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpContent.Size = new Size(0xd9, 0xa1);
            this.tlpContent.TabIndex = 1;
            this.tlpContent.SetColumnSpan(this.confirmButtons, 2);
            this.confirmButtons.Dock = DockStyle.Fill;
            this.confirmButtons.Location = new Point(5, 0x87);
            this.confirmButtons.Margin = new Padding(0);
            this.confirmButtons.Name = "confirmButtons";
            this.confirmButtons.Size = new Size(0xcf, 20);
            this.confirmButtons.TabIndex = 1;
            this.confirmButtons.ConfirmButtonsClick += new DBFonfirmButtonsDelegate(this.confirmButtons_ConfirmButtonsClick);
            this.tlpContent.SetColumnSpan(this.cGenerateConfirmationNumberButton, 2);
            this.cGenerateConfirmationNumberButton.Dock = DockStyle.Fill;
            this.cGenerateConfirmationNumberButton.Location = new Point(5, 50);
            this.cGenerateConfirmationNumberButton.Margin = new Padding(0);
            this.cGenerateConfirmationNumberButton.Name = "cGenerateConfirmationNumberButton";
            this.cGenerateConfirmationNumberButton.Size = new Size(0xcf, 20);
            this.cGenerateConfirmationNumberButton.TabIndex = 3;
            this.cGenerateConfirmationNumberButton.Text = "GenerateConfirmationNumber";
            this.cGenerateConfirmationNumberButton.TextTranslateCode = "GenerateConfirmationNumber";
            this.cGenerateConfirmationNumberButton.TextTranslated = false;
            this.cGenerateConfirmationNumberButton.ToolTipText = null;
            this.cGenerateConfirmationNumberButton.ToolTipTranslateCode = null;
            this.cGenerateConfirmationNumberButton.UseVisualStyleBackColor = true;
            this.cGenerateConfirmationNumberButton.Click += new EventHandler(this.cGenerateUserID_Click);
            this.cUserKeyLabel.AutoSize = true;
            this.cUserKeyLabel.Location = new Point(5, 8);
            this.cUserKeyLabel.Margin = new Padding(0, 3, 3, 0);
            this.cUserKeyLabel.Name = "cUserKeyLabel";
            this.cUserKeyLabel.Size = new Size(0x2f, 13);
            this.cUserKeyLabel.TabIndex = 0;
            this.cUserKeyLabel.Text = "UserKey";
            this.cUserKeyLabel.TextTranslateCode = "UserKey";
            this.cUserKey.Location = new Point(0x4b, 5);
            this.cUserKey.Margin = new Padding(0);
            this.cUserKey.Name = "cUserKey";
            this.cUserKey.Size = new Size(0x89, 20);
            this.cUserKey.TabIndex = 2;
            this.cUserKey.TextAlign = HorizontalAlignment.Center;
            this.cUserKey.MaskInputRejected += new MaskInputRejectedEventHandler(this.cUserKey_MaskInputRejected);
            this.cApplicationNumnberLabel.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cApplicationNumnberLabel, 2);
            this.cApplicationNumnberLabel.Dock = DockStyle.Fill;
            this.cApplicationNumnberLabel.Location = new Point(5, 0x49);
            this.cApplicationNumnberLabel.Margin = new Padding(0, 3, 3, 0);
            this.cApplicationNumnberLabel.Name = "cApplicationNumnberLabel";
            this.cApplicationNumnberLabel.Size = new Size(0xcc, 0x11);
            this.cApplicationNumnberLabel.TabIndex = 0;
            this.cApplicationNumnberLabel.Text = "ApplicationNumnber";
            this.cApplicationNumnberLabel.TextAlign = ContentAlignment.TopCenter;
            this.cApplicationNumnberLabel.TextTranslateCode = "ApplicationNumnber";
            this.tlpContent.SetColumnSpan(this.cConfirmationNumber, 2);
            this.cConfirmationNumber.Dock = DockStyle.Fill;
            this.cConfirmationNumber.Location = new Point(5, 90);
            this.cConfirmationNumber.Margin = new Padding(0);
            this.cConfirmationNumber.Name = "cConfirmationNumber";
            this.cConfirmationNumber.ReadOnly = true;
            this.cConfirmationNumber.Size = new Size(0xcf, 20);
            this.cConfirmationNumber.TabIndex = 2;
            this.cConfirmationNumber.TextAlign = HorizontalAlignment.Center;
            this.cConfirmationNumber.MaskInputRejected += new MaskInputRejectedEventHandler(this.cUserKey_MaskInputRejected);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xd9, 0xa1);
            base.Controls.Add(this.tlpContent);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "FormGenerateUserID";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormGenerateUserID";
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FormGenerateUserID()
        {
            this.InitializeComponent();
            this.Text = DBCurrent.Translator.SimpleWords["GenerationConfirmationNumber"];
            // The mask is set before Text so the prefilled runtime key is fitted to the configured
            // mask.
            this.cUserKey.Mask = DBCurrent.Settings.RegistrationKeyMask.Value;
            this.cUserKey.Text = DBCurrent.RunTime.UserKey;
            this.cConfirmationNumber.Mask = DBCurrent.Settings.ConfirmationEmailNumberMask.Value;
        }

        private void cGenerateUserID_Click(object sender, EventArgs e)
        {
            // A confirmation number is generated only when the key fills the whole mask.
            if (this.cUserKey.MaskFull)
            {
                this.userID = DBLicenceApplication.GenerateUserID();
                string str = DBLicenceApplication.GenerateEmailKey(DBCurrent.LocalSettings.EmailAddressFrom.Value, this.cUserKey.Text.Replace("-", ""), this.userID);
                this.cConfirmationNumber.Text = str;
                // Freezing the key keeps the generated number in step with the key that OK later
                // stores.
                this.cGenerateConfirmationNumberButton.Enabled = false;
                this.cUserKey.Enabled = false;
            }
            else
            {
                string text = string.Format(DBCurrent.Translator.Messages.FillRequirdItems.Text, string.Format("'{0}'", this.cUserKeyLabel.Text));
                DBControlsWorker.ShowMessage(text);
            }
        }

        public string UserKey
        {
            get
            {
                return this.userKey;
            }
            set
            {
                this.userKey = value;
            }
        }

        public string UserID
        {
            get
            {
                return this.userID;
            }
            set
            {
                this.userID = value;
            }
        }

        public string UserIdentification
        {
            get
            {
                return this.userIdentification;
            }
            set
            {
                this.userIdentification = value;
            }
        }
    }
}
