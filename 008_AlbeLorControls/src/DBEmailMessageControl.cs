/*
 * Lets the user compose and send one email. An Init overload fills the sender, reply-to or
 * subject, an optional attachment and the To address. The Send click builds a DBEmailMessage from
 * the fields and starts an asynchronous send. The completion handler reports the result and closes
 * the hosting form. The attachment stream is held from Init until the click, so Init must run
 * first for it to be included.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.NetLogic;
using System.IO;
using AlbeLor.LogLogic;

namespace AlbeLor.Controls
{
  public partial class DBEmailMessageControl : UserControl
  {
    #region Variables

    /// <summary>
    /// Set only by the three-argument Init; null means the message goes out without an attachment.
    /// </summary>
    private Stream attachement;

    #endregion

    #region Constructor

    public DBEmailMessageControl()
    {
      InitializeComponent();
    }

    #region Options

    /// <summary>
    /// A missing reply-to address shows the translator's not-filled word instead. Subject and
    /// attachment are left untouched.
    /// </summary>
    public void Init(string toAddress)
    {
      // 1. USER AND EMAIL
      this.cFrom.Text = string.Format("{0} <{1}>", DBEmail.EmailAddressFrom.DisplayName,
      DBEmail.EmailAddressFrom.Address);
      if (DBEmail.EmailAddressReplyTo != null)
      {
        this.cReplayTo.Text = string.Format("{0} <{1}>", DBEmail.EmailAddressReplyTo.DisplayName,
          DBEmail.EmailAddressReplyTo.Address);
      }
      else
      {
        this.cReplayTo.Text = DBCurrent.Translator.SimpleWords.NotFilled;
      }
      
      // 2. TO ADDRESS
      this.ucEmailContacts.ToText = toAddress;

    }

    /// <summary>
    /// Unlike the other overload, the sender shows the raw local-settings value and the reply-to
    /// label keeps its designer text.
    /// </summary>
    public void Init(string toAddress, string subject, Stream attachement)
    {
      // 1. USER
      this.cFrom.Text = DBCurrent.LocalSettings.EmailAddressFrom.Value;

      // 2. SUBJECT
      this.cSubject.Text = subject;

      // 3. ATTACHEMENT
      this.attachement = attachement;

      // 4. TO ADDRESS
      this.ucEmailContacts.ToText = toAddress;
    }

    #endregion

    #endregion

    #region Events

    /// <summary>
    /// Nothing is built or sent when the To box is empty, because CC, BCC, subject, body and
    /// attachment are read only inside that branch.
    /// </summary>
    private void cSendButton_Click(object sender, EventArgs e)
    {
      DBEmailMessage message = new DBEmailMessage();
      message.SendCompleted += new EventHandler(message_SendCompleted);

      // 1.TO
      if (!string.IsNullOrEmpty(this.ucEmailContacts.ToText))
      {
        // Empty pieces are dropped but not trimmed, so "a@x;; b@y" yields "a@x" and " b@y".
        string[] recipients = this.ucEmailContacts.ToText.Split(
        new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        message.AddRecipients(recipients);

        // 2. CC
        if (!string.IsNullOrEmpty(this.ucEmailContacts.CopyText))
        {
          string[] ccRecipients = this.ucEmailContacts.CopyText.Split(
            new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
          message.AddRecipientCopies(ccRecipients);
        }

        // 3. BCC
        if (!string.IsNullOrEmpty(this.ucEmailContacts.BlindCopyText))
        {
          string[] bccRecipients = this.ucEmailContacts.BlindCopyText.Split(
            new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
          message.AddRecipientBlindCopies(bccRecipients);
        }

        // 4. SUBJECT AND CONTENT
        message.Subject = this.cSubject.Text;
        message.AppendMessage(this.cMessage.Text);
        // The printed PDF handed over by Init, copied: the Send button (DialogResult OK) closes the
        // form at once and the caller closes its stream while the mail is still being sent.
        if (this.attachement != null)
        {
          MemoryStream pdf = new MemoryStream();
          // Rewinding needs a seekable stream and copies the whole content, not only what follows
          // the caller's last read.
          this.attachement.Position = 0;
          this.attachement.CopyTo(pdf);
          pdf.Position = 0;
          message.AddAttachments(new System.Net.Mail.Attachment(pdf, "AlbeLor.pdf", "application/pdf"));
        }

        // 5. SEND
        try
        {
          // Only exceptions raised while starting the send are caught here; the outcome of the
          // send arrives through SendCompleted.
          message.SendAsync(null);
        }
        catch (DBNetException dbException)
        {
          DBLogWorker.LogError(dbException.Message + string.Format("SmptServer: '{0}'", 
            DBEmail.SmtpClientName), dbException);
          DBControlsWorker.ShowErrorMessage(dbException.Message, dbException);
        }
      }
    }

    void message_SendCompleted(object sender, EventArgs e)
    {
      // Code 0 is shown as a normal message and any other code as an error; the form closes in
      // both cases.
      DBEmailMessage message = sender as DBEmailMessage;
      if (message.SendingEmailResultCode == 0)
      {
        DBControlsWorker.ShowMessage(message.SendingEmailResultText);
      }
      else
      {
        DBControlsWorker.ShowErrorMessage(message.SendingEmailResultText, null);
      }
     
      CloseParentForm();     
    }

    private void CloseParentForm()
    {
      // Walks up the parent chain and closes the first Form found; a control on no form is left as
      // it is.
      Control parent = this.Parent;
      while (parent != null)
      {
        if (parent is Form)
        {
          (parent as Form).Close();
          break;
        }
        else
        {
          parent = parent.Parent;
        }
      }
    }
    #endregion

    
  }
}
