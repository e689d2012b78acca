/*
 * Borderless splash screen, centered on the screen, that starts the application. The constructor
 * hooks handlers for unhandled exceptions and for application exit. Load only enables a 1 ms
 * timer. The timer's first tick authorizes the user, hides the splash and opens FormMain. When
 * FormMain closes, the splash closes too.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;

using AlbeLor.Controls;
using AlbeLor.Global;
using AlbeLor.XmlLogic;
using AlbeLor.LogLogic;
using AlbeLor.NetLogic;
using AlbeLor.Properties;


namespace AlbeLor {
    /// <summary>
    /// Loadovaci obrazovka aplikace.
    /// </summary>
    public partial class FormWelcomeScreen : Form {
        /// <summary>
        /// Vytvori novou formu a registruje event handlers.
        /// </summary>
        public FormWelcomeScreen() {
            // These are static events, so the handlers stay attached after this form is hidden.
            Application.ThreadException +=
                new ThreadExceptionEventHandler(this.Application_ThreadException);

            AppDomain.CurrentDomain.UnhandledException +=
                new UnhandledExceptionEventHandler(this.CurrentDomain_UnhandledException);

            Application.ApplicationExit += Application_ApplicationExit;

            this.InitializeComponent();
        }

        private void Application_ApplicationExit(object sender, EventArgs e) {
            DBClusterLock lockResult;
            // The out lock result is not examined; saving runs whether or not the release
            // succeeded.
            DBClusterWorker.ReleaseLock(out lockResult);

            DBCurrent.SaveAll();
        }


        /// <summary>
        /// Handler pro neohlasene vyjimky.
        /// </summary>
        private void CurrentDomain_UnhandledException(
            object sender, UnhandledExceptionEventArgs e) {

            DBLogWorker.LogError(DBCurrent.Translator.Errors.ApplicationError.Text, (Exception)e.ExceptionObject);
            DBControlsWorker.ShowApplicationError((Exception)e.ExceptionObject, "DrilBook: Unhandle exception", ApplicationErrorSend_Click);
        }

        private void ApplicationErrorSend_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handler pro neosetrena vyjimky ve vlaknech.
        /// </summary>
        private void Application_ThreadException(
            object sender, ThreadExceptionEventArgs e) {

            // DBValidationException is left out here: it is neither logged nor shown to the user.
            if (!(e.Exception is DBValidationException)) {
                DBLogWorker.LogError(DBCurrent.Translator.Errors.ApplicationError.Text, e.Exception);
                DBControlsWorker.ShowApplicationError(e.Exception, "DrilBook: Unhandle thread exception", ApplicationErrorSend_Click);
            }
        }


        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
        }

        /// <summary>
        /// Po uzavreni hlavni formy zavre i tuto formu.
        /// </summary>
        private void form_FormClosed( 
            object sender, FormClosedEventArgs e) {

            // The splash is only hidden, so without this it would stay open after FormMain closes.
            this.Close();
        }

        /// <summary>
        /// Zpracovat zpravu.
        /// </summary>
        /// <param name="messageKey">Klic zpravy.</param>
        /// <param name="message">Zprava.</param>
        public void ProcessMessage(string messageKey, string message) {
            FormMain.ProcessStaticMessage(messageKey, message);
        }

        private void cLoadTimer_Tick(object sender, EventArgs e) {
            // Disabled first so the startup work runs once; with a 1 ms interval the timer would
            // otherwise keep firing.
            cLoadTimer.Enabled = false;
            FormMain.AuthorizeUser();
            // Hidden first: on Mono, ShowInTaskbar recreates a shown window and raises Load (and this timer) again.
            Visible = false;
            ShowInTaskbar = false;

            FormMain frmInstance = new FormMain();
            // Subscribed before Show so the splash always learns when the main form closes.
            frmInstance.FormClosed += new FormClosedEventHandler(form_FormClosed);
            frmInstance.Show();
        }

        private void FormWelcomeScreen_Load(object sender, EventArgs e) {
            // Deferring startup to the timer lets Load finish before the work in cLoadTimer_Tick
            // begins.
            cLoadTimer.Enabled = true;
        }
    }
}
