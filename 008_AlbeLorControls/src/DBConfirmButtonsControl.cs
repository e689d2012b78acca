/*
 * Provides an OK/Cancel button row for dialogs and reports the chosen result through
 * ConfirmButtonsClick. Init should be called once the control sits on its form, so the buttons
 * become the form's accept and cancel buttons and get translated captions. A Cancel click forwards
 * its own DialogResult to the event. An OK click sets the form's DialogResult and raises the event
 * once, either inside FormClosing or right after the assignment, so a handler can keep the form
 * open by setting DialogResult back to None.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Radek tlacitek OK a Zrusit dialogu. Zrusit nese DialogResult.Cancel; OK nastavi formulari
    /// DialogResult.OK az v Button_Click (formular se zavre, pokud handler nevrati DialogResult na
    /// None). Volbu hlasi udalost ConfirmButtonsClick.
    /// </summary>
    [DefaultEvent("ConfirmButtonsClick")]
    public class DBConfirmButtonsControl : UserControl
    {
        private DBButton cOKButton;
        private DBButton cCancelButton;
        /// <summary>
        /// Set before the form's DialogResult is assigned. Form_FormClosing clears it, which tells
        /// Button_Click that the event was already raised during closing.
        /// </summary>
        private bool okPending;

        public event DBFonfirmButtonsDelegate ConfirmButtonsClick;

        public DBConfirmButtonsControl()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public DBButton OKButton
        {
            get { return cOKButton; }
        }

        [Browsable(false)]
        public new DBButton CancelButton
        {
            get { return cCancelButton; }
        }

        /// <summary>
        /// Nastavi tlacitka jako AcceptButton a CancelButton formulare a prelozi je.
        /// </summary>
        public void Init()
        {
            // When the control is not yet on a form, only the captions are translated.
            Form form = FindForm();
            if (form != null)
            {
                form.AcceptButton = cOKButton;
                form.CancelButton = cCancelButton;
            }
            Translate();
        }

        public void Translate()
        {
            cOKButton.Text = DBControlsWorker.Translate(cOKButton.TextTranslateCode);
            cCancelButton.Text = DBControlsWorker.Translate(cCancelButton.TextTranslateCode);
        }

        protected virtual void OnConfirmButtonsClick(DialogResult dialogResult)
        {
            if (ConfirmButtonsClick != null)
                ConfirmButtonsClick(dialogResult);
        }

        private void Button_Click(object sender, EventArgs e)
        {
            Form form = FindForm();
            // Cancel, or any click while not hosted on a form, just forwards the button's own
            // DialogResult. For OK that value is the one InitializeComponent leaves unset, so it
            // is None unless changed elsewhere.
            if (sender != cOKButton || form == null)
            {
                OnConfirmButtonsClick(((Button)sender).DialogResult);
                return;
            }
            // Mono zavre modalni formular uz pri nastaveni DialogResult: handler proto bezi v jeho
            // FormClosing a None z handleru zavreni zrusi. Jinde (.NET, nemodalni) bezi handler az tady.
            okPending = true;
            form.FormClosing += Form_FormClosing;
            form.DialogResult = DialogResult.OK;
            // Covers the case where setting DialogResult raised no FormClosing synchronously.
            // Removing a handler that was already removed does nothing.
            form.FormClosing -= Form_FormClosing;
            if (okPending)
            {
                okPending = false;
                OnConfirmButtonsClick(DialogResult.OK);
            }
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form form = (Form)sender;
            form.FormClosing -= Form_FormClosing;
            okPending = false;
            OnConfirmButtonsClick(DialogResult.OK);
            // Runs after the handler: if the handler put DialogResult back to None, closing is
            // cancelled and the form stays open.
            e.Cancel = form.DialogResult == DialogResult.None;
        }

        private void InitializeComponent()
        {
            this.cOKButton = new DBButton();
            this.cCancelButton = new DBButton();
            this.SuspendLayout();
            // 
            // cOKButton
            // 
            this.cOKButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cOKButton.Location = new System.Drawing.Point(94, 0);
            this.cOKButton.Name = "cOKButton";
            this.cOKButton.Size = new System.Drawing.Size(75, 20);
            this.cOKButton.TabIndex = 0;
            this.cOKButton.Text = "OK";
            this.cOKButton.TextTranslateCode = "OK";
            this.cOKButton.Click += new EventHandler(this.Button_Click);
            // 
            // cCancelButton
            // 
            this.cCancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cCancelButton.DialogResult = DialogResult.Cancel;
            this.cCancelButton.Location = new System.Drawing.Point(171, 0);
            this.cCancelButton.Name = "cCancelButton";
            this.cCancelButton.Size = new System.Drawing.Size(75, 20);
            this.cCancelButton.TabIndex = 1;
            this.cCancelButton.Text = "Cancel";
            this.cCancelButton.TextTranslateCode = "Cancel";
            this.cCancelButton.Click += new EventHandler(this.Button_Click);
            // 
            // DBConfirmButtonsControl
            // 
            this.Controls.Add(this.cOKButton);
            this.Controls.Add(this.cCancelButton);
            this.Name = "DBConfirmButtonsControl";
            this.Size = new System.Drawing.Size(246, 20);
            this.ResumeLayout(false);
        }
    }
}
