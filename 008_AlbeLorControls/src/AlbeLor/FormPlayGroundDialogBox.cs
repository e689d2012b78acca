namespace AlbeLor
{
    using System;
    using System.Windows.Forms;
    using AlbeLor.Controls;
    using AlbeLor.GraphicsVectorLogic;

    /// <summary>
    /// Formulář pro dialog boxu pro výběr hřiště.
    /// </summary>
    public partial class FormPlayGroundDialogBox : Form
    {
        /// <summary>
        /// klíč vybraného prvku
        /// </summary>
        private string playGroundKey;

        /// <summary>
        /// Initializes a new instance of the FormPlayGroundDialogBox class
        /// </summary>
        public FormPlayGroundDialogBox()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Získá nebo nastaví klíč vybraného prvku
        /// </summary>
        public string PlayGroundKey
        {
            get { return this.playGroundKey; }
            set { this.playGroundKey = value; }
        }

        /// <summary>
        /// Namapuje logiku dialogboxu.
        /// </summary>
        public void Init()
        {
            this.cbcButtons.Init();
            this.Translate();
        }

        /// <summary>
        /// Proběhně po přepnutí prvku v browseru hřišť.
        /// </summary>
        /// <param name="sender">Objekt, který událost vyvolal.</param>
        /// <param name="e">Argumenty události.</param>
        private void ucPlayGroundBrowser_SelectedShapeChanged(object sender, DBSelectedShapeChangedEventArgs e)
        {
            // The key follows the browser selection, so OK without a double click returns the last
            // selected playground.
            this.playGroundKey = e.PlayGroundName;
        }

        /// <summary>
        /// Proběhne po kliknutí na příslušný confirm button.
        /// </summary>
        /// <param name="confirmButtons">Dialog, kterým uživatel zavřel formulář.</param>
        private void cbcButtons_ConfirmButtonsClick(DialogResult confirmButtons)
        {
            // Cancel clears the key so the caller sees no choice. Other results keep whatever was
            // selected or picked.
            if (confirmButtons == DialogResult.Cancel)
            {
                this.playGroundKey = string.Empty;
            }
        }

        /// <summary>
        /// Proběhne po kliknutí na buton pro výběr hřiště ze souboru.
        /// </summary>
        /// <param name="sender">Objekt, který událost vyvolal.</param>
        /// <param name="e">Argumenty události.</param>
        private void cFromFileButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dgPicture = DBControlsWorker.GetPictureOpenDialog();

            if (dgPicture.ShowDialog() == DialogResult.OK)
            {
                // Here the key is a full file path rather than a playground name, and the caller
                // has to tell the two apart. Setting DialogResult closes the modal dialog.
                this.playGroundKey = dgPicture.FileName;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Překládá popisky
        /// </summary>
        private void Translate()
        {
            this.Text = AlbeLor.Global.DBCurrent.Translator.SimpleWords.ChoosePlayGround;
        }

        /// <summary>
        /// Proběhne po dvojkliku na některoou prvek v browseru.
        /// </summary>
        /// <param name="sender">Objekt, který událost vyvolal.</param>
        /// <param name="e">Argumenty události.</param>
        private void ucPlayGroundBrowser_ShapeDoubleClick(object sender, DBSelectedShapeChangedEventArgs e)
        {
            this.playGroundKey = e.PlayGroundName;
            // A double click accepts immediately, with no need for the confirm buttons.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Proběhne po kliknutí na buton PlayGroundsSettings.
        /// </summary>
        /// <param name="sender">Objekt, který událost vyvolal.</param>
        /// <param name="e">Argumenty události.</param>
        private void cPlayGroundsSettingsButton_Click(object sender, EventArgs e)
        {
            DBControlsWorker.ShowPlayGroundSettingsDialog();
            // The list is reloaded after the settings dialog, since the settings can change which
            // playgrounds are offered.
            this.ucPlayGroundBrowser.RefreshContent();
        }
    }
}
