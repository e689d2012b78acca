/*
 * Wraps System.Net.Mail to build and send a single email, taking the sender, reply-to, SMTP host
 * and credentials from global and local settings. The constructor prepares the SmtpClient and
 * MailMessage; callers then add recipients, subject, body and attachments and call Send or
 * SendAsync. A result text and code are left on the object, and SendCompleted is raised after Send
 * or from the SmtpClient completion handler. DBEmailErrorLog mails the log archive to service
 * addresses and deletes it after a successful send, while DBEmailModules presets the subject with
 * a module id.
 */
using System;
using System.Text;
using System.IO;
using System.Net;

namespace AlbeLor.NetLogic
{
    public class DBEmail
    {
        protected System.Net.Mail.SmtpClient smtpClient;
        protected System.Net.Mail.MailMessage mailMessage;

        protected string sendingEmailResultText;
        public string SendingEmailResultText
        {
            get { return sendingEmailResultText; }
            set { sendingEmailResultText = value; }
        }

        public int SendingEmailResultCode
        {
            get { return sendingEmailResultCode; }
            set { sendingEmailResultCode = value; }
        }

        public event EventHandler SendCompleted;

        /// <summary>
        /// Codes set in this class: -1 before any result (SendAsync sets it again), 0 sent, 1
        /// cancelled, 2 asynchronous send error, 4 no message.
        /// </summary>
        protected int sendingEmailResultCode = -1;

        /// <summary>
        /// Connects to the given host but always logs in with the configured default SMTP user and
        /// password, and hooks the completion handler before any send can start.
        /// </summary>
        public DBEmail(string smtpClientName)
        {
            smtpClient = new System.Net.Mail.SmtpClient(smtpClientName);
            smtpClient.Credentials = new NetworkCredential(AlbeLor.Global.DBCurrent.Settings.PathsAndAddresses.DefaultSmtpServerUser.Value, AlbeLor.Global.DBCurrent.Settings.PathsAndAddresses.DefaultSmtpServerPassword.Value);

            smtpClient.SendCompleted +=
                new System.Net.Mail.SendCompletedEventHandler(smtpClient_SendCompleted);

            mailMessage = new System.Net.Mail.MailMessage();

            mailMessage.From = EmailAddressFrom;
            // ReplyTo is null when no local reply address is set, so replies go to From.
            // (Mono's MailMessage refuses a null ReplyTo, so it is set only when there is one.)
            if (EmailAddressReplyTo != null)
                mailMessage.ReplyTo = EmailAddressReplyTo;
        }
        /// <summary>
        /// Uses SmtpClientName: the local SMTP server when one is set, otherwise the default
        /// server.
        /// </summary>
        public DBEmail()
            : this(SmtpClientName)
        { }

        public static string SmtpClientName
        {
            get
            {
                if (string.IsNullOrEmpty(Global.DBCurrent.LocalSettings.SmtpServer.Value))
                    return Global.DBCurrent.Settings.PathsAndAddresses.DefaultSmtpServer.Value;
                else
                    return Global.DBCurrent.LocalSettings.SmtpServer.Value;
            }
        }

        /// <summary>
        /// A local sender address, when set, is paired with its own display name; otherwise the
        /// default address gets the translated display name. MailAddress throws a FormatException
        /// for a malformed address, so a bad setting makes the constructor fail.
        /// </summary>
        public static System.Net.Mail.MailAddress EmailAddressFrom
        {
            get
            {
                string emailAddress;
                string displayName;

                if (string.IsNullOrEmpty(Global.DBCurrent.LocalSettings.EmailAddressFrom.Value))
                {
                    emailAddress = Global.DBCurrent.Settings.PathsAndAddresses.DefaultEmailAddressFrom.Value;
                    displayName = Global.DBCurrent.Translator.SimpleWords.EmailAddressFromDisplayName;
                }
                else
                {
                    emailAddress = Global.DBCurrent.LocalSettings.EmailAddressFrom.Value;
                    displayName = Global.DBCurrent.LocalSettings.EmailAddressFromDisplayName.Value;
                }

                return new System.Net.Mail.MailAddress(emailAddress, displayName);
            }
        }

        public static System.Net.Mail.MailAddress EmailAddressReplyTo
        {
            get
            {
                if (string.IsNullOrEmpty(Global.DBCurrent.LocalSettings.EmailAddressReplyTo.Value))
                    return null;
                else
                    return new System.Net.Mail.MailAddress(
                        Global.DBCurrent.LocalSettings.EmailAddressReplyTo.Value,
                        Global.DBCurrent.LocalSettings.EmailAddressReplyToDisplayName.Value);
            }
        }

        public void AddRecipients(params System.Net.Mail.MailAddress[] mailAddresses)
        {
            foreach (System.Net.Mail.MailAddress mailAddress in mailAddresses)
                mailMessage.To.Add(mailAddress);
        }

        /// <summary>
        /// The string overloads let MailAddressCollection parse each entry, so a malformed address
        /// throws as soon as it is added.
        /// </summary>
        public void AddRecipients(params string[] mailAddresses)
        {
            foreach (string mailAddress in mailAddresses)
                mailMessage.To.Add(mailAddress);
        }

        public void AddRecipientCopies(params System.Net.Mail.MailAddress[] copyAddresses)
        {
            foreach (System.Net.Mail.MailAddress copyAddress in copyAddresses)
                mailMessage.CC.Add(copyAddress); 
        }

        public void AddRecipientCopies(params string[] copyAddresses)
        {
            foreach (string copyAddress in copyAddresses)
                mailMessage.CC.Add(copyAddress); 
        }

        public void AddRecipientBlindCopies(params System.Net.Mail.MailAddress[] blindCopyAddresses)
        {
            foreach (System.Net.Mail.MailAddress blindCopyAddress in blindCopyAddresses)
                mailMessage.Bcc.Add(blindCopyAddress); 
        }

        public void AddRecipientBlindCopies(params string[] blindCopyAddresses)
        {
            foreach (string blindCopyAddress in blindCopyAddresses)
                mailMessage.Bcc.Add(blindCopyAddress);
        }

        public string Subject
        {
            get { return mailMessage.Subject; } 
            set { mailMessage.Subject = value; }
        }

        /// <summary>
        /// Appends with no separator, so callers supply their own line breaks; e.g. body "Hi" plus
        /// " there" gives "Hi there".
        /// </summary>
        public void AppendMessage(string messageText)
        {
            StringBuilder sb = new StringBuilder(mailMessage.Body);
            sb.Append(messageText);
            mailMessage.Body = sb.ToString();
        }

        public void AddAttachments(params System.Net.Mail.Attachment[] attachments)
        {
            foreach (System.Net.Mail.Attachment attachment in attachments)
                mailMessage.Attachments.Add(attachment); 
        }

        /// <summary>
        /// Sends synchronously. Success gives code 0 and a missing message gives code 4, and both
        /// then raise SendCompleted. A send failure is rethrown as DBNetException with the
        /// translated text, and SendCompleted is not raised in that case.
        /// </summary>
        public void Send()
        {
            if (mailMessage != null)
            {
                try
                {
                    smtpClient.Send(mailMessage);
                    sendingEmailResultText = Global.DBCurrent.Translator.Messages.EmailSendingPassed.Text;
                    sendingEmailResultCode = 0; // bez chyby
                }
                catch (Exception ex)
                {
                    throw new DBNetException(Global.DBCurrent.Translator.Errors.EmailSendingError.Text, ex);
                }
            }
            else
            {
                sendingEmailResultText = Global.DBCurrent.Translator.Errors.EmailMessageIsEmty.Text;
                sendingEmailResultCode = 4; // chyba pri odesilani emailu poqte
            }

            if (SendCompleted != null)
                SendCompleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// Starts a background send. data comes back as e.UserState in smtpClient_SendCompleted,
        /// which sets the final code. SmtpClient allows only one pending send, so a second call
        /// before completion throws, and the exception is wrapped here.
        /// </summary>
        public virtual void SendAsync(object data)
        {
            // Reset so that a code left from an earlier send is not read as this send's result.
            sendingEmailResultCode = -1;

            if (mailMessage != null)
            {
                try
                {                    
                    smtpClient.SendAsync(mailMessage, data);
                }
                catch (Exception ex)
                {
                    throw new DBNetException( Global.DBCurrent.Translator.Errors.EmailSendingError.Text, ex);
                }
            }
            else
            {
                sendingEmailResultText = Global.DBCurrent.Translator.Errors.EmailMessageIsEmty.Text;
                sendingEmailResultCode = 4; // chyba pri odesilani emailu poqte
            }
        }

        /// <summary>
        /// Called when a SendAsync finishes: cancellation gives code 1, an error is logged and
        /// gives 2, and success gives 0. An override reads the code only after calling this base
        /// method, as DBEmailErrorLog does.
        /// </summary>
        public virtual void smtpClient_SendCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                sendingEmailResultText = Global.DBCurrent.Translator.Errors.EmailSendingCanceled.Text;
                sendingEmailResultCode = 1; // zruseni operace
            }
            else if (e.Error != null)
            {
                LogLogic.DBLogWorker.LogError(Global.DBCurrent.Translator.Errors.EmailSendingError.Text, e.Error); 

                sendingEmailResultText = Global.DBCurrent.Translator.Errors.EmailSendingError.Text;
                sendingEmailResultCode = 2; // chyba pri odesilani emailu poqte
            }
            else
            {
                sendingEmailResultText = Global.DBCurrent.Translator.Messages.EmailSendingPassed.Text;
                sendingEmailResultCode = 0; // bez chyby
            }

            if (SendCompleted != null)
                SendCompleted(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Always uses the default SMTP server, even when a local one is set, and addresses every
    /// configured service address with the subject Error log.
    /// </summary>
    public class DBEmailErrorLog : DBEmail
    {
        public DBEmailErrorLog()
            : base(Global.DBCurrent.Settings.PathsAndAddresses.DefaultSmtpServer.Value)
        {
            foreach(XmlLogic.DBXmlSerializableItem<string> serviceEmailAddress in Global.DBCurrent.Settings.PathsAndAddresses.ServiceEmailAddressesTo)
                mailMessage.To.Add(new System.Net.Mail.MailAddress(serviceEmailAddress.Value));
         
            mailMessage.Subject = "Error log";
        }
        
        public DBEmailErrorLog(string errorText)
            : this()
        {
            mailMessage.Body = errorText; 
        }

        /// <summary>
        /// Attaches a fresh log archive and passes its file name as user state, so the completion
        /// handler knows which file to remove.
        /// </summary>
        public void SendAsync()
        {
            string emailFileName = UpdateAttachment();           
            base.SendAsync(emailFileName);
        }

        /// <summary>
        /// Deletes the archive, and a file with the same name plus .xml, only when the send
        /// succeeded; after a cancellation or error both stay on disk. A null or empty user state
        /// skips deletion.
        /// </summary>
        public override void smtpClient_SendCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            base.smtpClient_SendCompleted(sender, e);

            if (sendingEmailResultCode == 0)
            {
                string emailFileName = "";
                if(e.UserState != null)
                    emailFileName = e.UserState.ToString(); 

                if (!string.IsNullOrEmpty(emailFileName) && File.Exists(emailFileName))
                    File.Delete(emailFileName);


                if (!string.IsNullOrEmpty(emailFileName) && File.Exists(emailFileName + ".xml"))
                    File.Delete(emailFileName + ".xml"); 
            }            
        }

        /// <summary>
        /// Clears earlier attachments so a repeated send does not carry old archives. Returns the
        /// archive path, or an empty string when CreateAttachment yields nothing, in which case the
        /// mail goes without an attachment.
        /// </summary>
        private string UpdateAttachment()
        {
            string zipFileName;
            System.Net.Mail.Attachment attachment = LogLogic.DBLogWorker.CreateAttachment(out zipFileName);

            mailMessage.Attachments.Clear();

            if (attachment != null)
            {                
                mailMessage.Attachments.Add(attachment);
                return zipFileName;
            }
            else
                return ""; 
        }
    }

    /// <summary>
    /// Adds nothing to DBEmail besides exposing its two constructors.
    /// </summary>
    public class DBEmailMessage : DBEmail
    {
        public DBEmailMessage()
            : base()
        {
        }
        public DBEmailMessage(string smtpClientName)
            : base(smtpClientName)
        {
        }
    }

    /// <summary>
    /// Goes through the base default constructor, so it uses the local or default SMTP host, and
    /// sets the subject to the module id.
    /// </summary>
    public class DBEmailModules : DBEmail
    {
        public DBEmailModules(string moduleID)
        {
            mailMessage.Subject = moduleID;
        }
    }
}
