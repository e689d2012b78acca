using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using AlbeLor.LogLogic;
using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Reprezentuje data preloader
    /// </summary>
    public partial class FormDataPreloader : Form
    {
        /// <summary>
        /// Gates FormClosing. It is set on the UI thread when the folder dialog is cancelled, and
        /// on a pool thread when the import ends.
        /// </summary>
        private bool workFinished = false;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormDataPreloader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pri preloadingu dojde ke zprave. Pozor, tato zprava muze prijit z jineho vlakna nez vlakna, kde window existuje.
        /// </summary>
        public void FormDataPreloader_Message(object sender, DBMessageEventArgs e)
        {
            // Newest message goes on top. This must run on the UI thread, so messages from the
            // import thread arrive through DBModuleWorker_Message.
            cMessages.Items.Insert(0, e.Message);
        }

        private void DBModuleWorker_Message(object sender, DBMessageEventArgs e)
        {
            // Import messages are raised on the import thread. Invoke moves them to the UI thread
            // and blocks the import until the ListBox is updated.
            Invoke(new EventHandler<DBMessageEventArgs>(FormDataPreloader_Message), null, e);
        }

        /// <summary>
        /// Inicializuje dialog
        /// </summary>
        public void Init(string titleTranslateCode)
        {
            Text = DBControlsWorker.Translate(titleTranslateCode);
        }

        /// <summary>
        /// Pokus o urceni umisteni stare instalace
        /// </summary>
        private string DetermineOldDBPath()
        {
            // The first drive that has either folder wins, and on each drive AlbeLor is checked
            // before AlbeLor Football Pro.
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // The root includes its backslash, so drive C gives "C:\Program Files\AlbeLor".
                string path = string.Format(@"{0}Program Files\AlbeLor", drive.RootDirectory);

                if (Directory.Exists(path))
                    return path;

                path = string.Format(@"{0}Program Files\AlbeLor Football Pro", drive.RootDirectory);

                if (Directory.Exists(path))
                    return path;
            }

            // Empty when neither folder exists on any drive.
            return "";
        }
        /// <summary>
        /// Importuje data
        /// </summary>
        private void ImportOldAlbeLorData(object path)
        {
            DBModuleWorker.ImportOldAlbeLorData(path.ToString());
        }

        /// <summary>
        /// Nastartuje preloading
        /// </summary>
        private void FormDataPreloader_Load(object sender, EventArgs e)
        {
            // Stays disabled until AsyncWorkFinished re-enables it.
            cClose.Enabled = false;

            // Subscribed before the import starts so no message is lost. It is removed in
            // FormClosing.
            DBModuleWorker.Message += DBModuleWorker_Message;

            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = DetermineOldDBPath();

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Spustim vlakno importu dat
                ParameterizedThreadStart operation = ImportOldAlbeLorData;

                // The delegate runs on a pool thread, and AsyncWorkFinished is called on that
                // thread when it returns.
                operation.BeginInvoke(dialog.SelectedPath, AsyncWorkFinished, operation);
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                // Without this, FormClosing would cancel the close that the Cancel result asks
                // for.
                workFinished = true;
            }
        }

        /// <summary>
        /// Pokud se data uspesne preloadnout, ukaze se jiz pouze cancel button a tudiz se jiz neda tato operace preruent. Dialog pouze vypisuje, jak preloading pokracuje.
        /// </summary>
        private void AsyncWorkFinished(IAsyncResult result)
        {
            try
            {
                ((ParameterizedThreadStart)result.AsyncState).EndInvoke(result);
                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.OldVersionImportSuccessFul.Text.Replace("#", "\n"));
            }
            catch (Exception ex)
            {
                DBControlsWorker.ShowErrorMessage(ex.Message, ex);
            }

            // Must be set before the button is enabled, or Close would be refused by FormClosing.
            workFinished = true;

            // Called from the pool thread, so the button change is marshalled to the UI thread.
            Invoke(new EventHandler(EnableCloseButton), null, EventArgs.Empty);
        }

        /// <summary>
        /// Pokud bezi preloading, tak is cannot be closed, however pokud doslo k chybe, as user ci preloading dokoncil tak je mozne okno pak zavrit
        /// </summary>
        private void FormDataPreloader_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (workFinished)
            {
                DBModuleWorker.Message -= DBModuleWorker_Message;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void EnableCloseButton(object sender, EventArgs e)
        {
            cClose.Enabled = true;
        }
    }
}
