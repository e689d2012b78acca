/*
 * Runs a BackgroundOperation on a BackgroundWorker while showing a description and a progress bar,
 * then closes with a DialogResult. Init must be called before the form is shown, because Load
 * starts the worker at once with the operation and parameters that Init stored. The operation
 * receives the worker itself, so it can report progress and poll for cancellation. On success the
 * value it returns is placed in OperationResult; on error or cancellation that property is not
 * set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.LogLogic;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Reprezentuje dialog zobrazujici prubeh operace
    /// </summary>
    public partial class FormProgress : Form
    {
        private BackgroundOperation operation;
        /// <summary>
        /// Set only in the completed handler; until then FormClosing refuses every close attempt.
        /// </summary>
        private bool operationFinished;
        private object[] parameters;

        /// <summary>
        /// Vysledek operaceo
        /// </summary>
        public object OperationResult { get; set; }

        /// <summary>
        /// Vraci background worker
        /// </summary>
        public BackgroundWorker Worker
        {
            get
            {
                return cBackgroundThread;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicializuje dialog progresu
        /// </summary>
        public void Init(string description, BackgroundOperation operation, params object[] parameters)
        {
            cDescriptionLabel.Text = description;
            this.operation = operation;
            this.parameters = parameters;
            Translate();
        }

        private void Translate()
        {
            Text = DBCurrent.Translator.SimpleWords["WaitPlese"];
        }

        #region Background worker

        /// <summary>
        /// Zacatek operace
        /// </summary>
        private void cBackgroundThread_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so the operation must not touch controls directly;
            // progress goes through the worker.
            e.Result = operation(cBackgroundThread, parameters);
            // Cancellation is checked only after the operation returns, so a cancel request has
            // effect only if the operation polls CancellationPending and stops early.
            e.Cancel = cBackgroundThread.CancellationPending;
        }

        /// <summary>
        /// Zmenil se progress
        /// </summary>
        private void cBackgroundThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The bar keeps its default 0 to 100 range, and ProgressBar throws for a value outside
            // it, so reported percentages must stay within that range.
            cProgressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Operace skoncila
        /// </summary>
        private void cBackgroundThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Must be set before DialogResult is assigned, because assigning it closes the form
            // and FormClosing would otherwise cancel that close.
            operationFinished = true;

            if (e.Error != null)
            {
                // The exception goes only to the log; the user sees a translated message with the
                // operation description.
                DBLogWorker.LogError(string.Format("Doslo k chybe pri operaci: {0}", cDescriptionLabel.Text), e.Error);
                DBControlsWorker.ShowErrorMessage(string.Format(DBCurrent.Translator.Errors.OperationError.Text, cDescriptionLabel.Text), null);
                DialogResult = DialogResult.Abort;
                return;
            }

            if (e.Cancelled)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
                OperationResult = e.Result;
            }
        }
        #endregion

        /// <summary>
        /// Uzivatel chce zadanou operaci prerusit
        /// </summary>
        private void cCancelButton_Click(object sender, EventArgs e)
        {
            // Oznamim threadu ze ho preju zrusit
            cBackgroundThread.CancelAsync();
        }

        /// <summary>
        /// Pouze pokud operace skoncila, je mozno form zavrit.
        /// </summary>
        private void FormProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks closing from the title bar or by code while the worker is still running.
            e.Cancel = !operationFinished;
        }

        private void FormProgress_Load(object sender, EventArgs e)
        {
            // Spustim vlakno
            cBackgroundThread.RunWorkerAsync();
        }
    }
}
