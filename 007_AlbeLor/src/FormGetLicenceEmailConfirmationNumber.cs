/*
 * A modal dialog that collects a confirmation e-mail number in a masked box whose mask comes from
 * settings. On OK it stores the text with dashes removed when the mask is full. Otherwise it shows
 * an error and keeps the dialog open. Other results leave the stored number as it was, and the
 * caller reads it through ConfirmationEmailNumber.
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

    public class FormGetLicenceEmailConfirmationNumber : Form
    {
        private IContainer components;
        private TableLayoutPanel tlpContent;
        private DBLabel cLabel;
        private DBConfirmButtonsControl confirmButtons;
        private DBMaskedTextBox cNumber;
        /// <summary>
        /// Starts as null unless a caller sets it, and only a valid OK replaces it.
        /// </summary>
        private string confirmationEmailNumber;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tlpContent = new TableLayoutPanel();
            this.cLabel = new DBLabel();
            this.confirmButtons = new DBConfirmButtonsControl();
            this.cNumber = new DBMaskedTextBox();
            this.tlpContent.SuspendLayout();
            base.SuspendLayout();
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5f));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5f));
            this.tlpContent.Controls.Add(this.cLabel, 1, 1);
            this.tlpContent.Controls.Add(this.confirmButtons, 1, 4);
            this.tlpContent.Controls.Add(this.cNumber, 1, 2);
            this.tlpContent.Dock = DockStyle.Fill;
            this.tlpContent.Location = new Point(0, 0);
            this.tlpContent.Margin = new Padding(5);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 7;
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpContent.Size = new Size(0xa2, 0x4c);
            this.tlpContent.TabIndex = 1;
            this.cLabel.AutoSize = true;
            this.cLabel.Location = new Point(5, 8);
            this.cLabel.Margin = new Padding(0, 3, 3, 0);
            this.cLabel.Name = "cLabel";
            this.cLabel.Size = new Size(0x68, 13);
            this.cLabel.TabIndex = 0;
            this.cLabel.Text = "ConfirmEmailNumber";
            this.cLabel.TextTranslateCode = "ConfirmEmailNumber";
            this.confirmButtons.Dock = DockStyle.Fill;
            this.confirmButtons.Location = new Point(5, 50);
            this.confirmButtons.Margin = new Padding(0);
            this.confirmButtons.Name = "confirmButtons";
            this.confirmButtons.Size = new Size(0x98, 20);
            this.confirmButtons.TabIndex = 1;
            this.confirmButtons.ConfirmButtonsClick += new DBFonfirmButtonsDelegate(this.confirmButtons_ConfirmButtonsClick);
            this.cNumber.Dock = DockStyle.Fill;
            this.cNumber.Location = new Point(5, 0x19);
            this.cNumber.Margin = new Padding(0);
            this.cNumber.Name = "cNumber";
            this.cNumber.Size = new Size(0x98, 20);
            this.cNumber.TabIndex = 2;
            this.cNumber.TextAlign = HorizontalAlignment.Center;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xa2, 0x4c);
            base.Controls.Add(this.tlpContent);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "FormGetLicenceEmailConfirmationNumber";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormGetLicenceEmailConfirmationNumber";
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            base.ResumeLayout(false);
        }

        public FormGetLicenceEmailConfirmationNumber()
        {
            this.InitializeComponent();
            this.Text = DBControlsWorker.Translate("FillingNumber");
            this.cNumber.Mask = DBCurrent.Settings.ConfirmationEmailNumberMask.Value;
        }

        private void confirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
        {
            // Cancel and other results return early, so the previous value is kept and not
            // cleared.
            if (confirmButtons != DialogResult.OK)
            {
                return;
            }
            if (this.cNumber.MaskFull)
            {
                // For example, "1234-5678" is stored as "12345678".
                this.confirmationEmailNumber = this.cNumber.Text.Replace("-", "");
            }
            else
            {
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Errors.ConfirmationEmailNumberIsNotFilledCorectly.Text);
                // Setting None stops the OK button from closing the form while the number is
                // incomplete.
                base.DialogResult = DialogResult.None;
            }
        }

        public string ConfirmationEmailNumber
        {
            get
            {
                return this.confirmationEmailNumber;
            }
            set
            {
                this.confirmationEmailNumber = value;
            }
        }
    }
}
