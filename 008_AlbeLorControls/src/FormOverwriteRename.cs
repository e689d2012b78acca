/*
 * Asks whether an existing item should be overwritten, renamed or left alone, and hands the chosen
 * name back through ObjectText. Init must run before the dialog is shown, because it stores the
 * item description and the reserved names and builds the message text. Both overwrite and a
 * successful rename close with OK, so callers compare ObjectText with the description they passed
 * in to tell the two apart.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Okno, ktere se pta, jestli rename ci replace. Pokud nebude budouci jmeno volne, bude okno iterovat.
    /// </summary>
    public partial class FormOverwriteRename : Form
    {
        private List<string> reservedStrings;
        private string objectText;

        /// <summary>
        /// Vraci objecttext
        /// </summary>
        public string ObjectText
        {
            get
            {
                return objectText;
            }
            set
            {
                objectText = value;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormOverwriteRename()
        {
            InitializeComponent();

            Text = DBCurrent.Translator.SimpleWords.Question;
        }

        /// <summary>
        /// Inicializace dialogu
        /// </summary>
        public void Init(string objectDescription, List<string> reservedStrings)
        {
            objectText = objectDescription;
            // The list is kept by reference and passed on to the rename text dialog.
            this.reservedStrings = reservedStrings;

            string messageText = string.Format(DBCurrent.Translator.Messages.FileAlreadyExists.Text, objectDescription);
            cText.Text = messageText;
        }

        /// <summary>
        /// Overwrite
        /// </summary>
        private void cOverwriteButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Rename
        /// </summary>
        private void cRenameButton_Click(object sender, EventArgs e)
        {
            string ntext = DBControlsWorker.GetTextDialog(objectText, reservedStrings);

            // A null or empty answer from the text dialog keeps this dialog open, so the user can
            // still choose another button.
            if (string.IsNullOrEmpty(ntext) == false)
            {
                objectText = ntext;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Close
        /// </summary>
        private void cCloseButton_Click(object sender, EventArgs e)
        {
            // Cancel means neither overwrite nor rename; objectText keeps its last value.
            DialogResult = DialogResult.Cancel;
        }
    }
}
