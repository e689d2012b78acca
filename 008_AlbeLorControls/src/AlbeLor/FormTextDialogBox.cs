using AlbeLor.Global;
using System.Windows.Forms;

namespace AlbeLor {
    /// <summary>
    /// Formulář pro zadání/editaci textu.
    /// </summary>
    public partial class FormTextDialogBox : Form {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public FormTextDialogBox() {
            InitializeComponent();
        }

        private char[] prohibitedChars;

        private string writtenText;

        private DBTextValidationType textValidationType;

        /// <summary>
        /// Vrací zadaný text.
        /// Po volání ShowDialog je jeho hodnota buď text zadaný uživatelem, nebo existující text pokud bylo zadávání textu zrušeno.
        /// </summary>
        public string WrittenText {
            get { return this.writtenText; }
            set { this.writtenText = value; }
        }

        public DBTextValidationType TextValidationType {
            get { return this.textValidationType; }
            set { this.textValidationType = value; }
        }

        /// <summary>
        /// Metoda pro inicializaci formuláře - v této metodě se formulář naplní hodnotami.
        /// </summary>
        public void Init() {
            this.cbcButtons.Init();
            this.Translate();
        }

        /// <summary>
        /// Metoda pro inicializaci formuláře s možností nastavení počátečního textu.
        /// </summary>
        /// <param name="titleCode">Kód textu v titulku formuláře.</param>
        /// <param name="initialText">Počáteční hodnota textu.</param>
        /// <param name="prohibitedChars">Znaky, které nelze zapsat.</param>
        public void Init(string titleCode, string initialText, char[] prohibitedChars) {
            // Init(initialText) sets the default "Text" label first. A non-empty titleCode
            // replaces it; an empty one keeps the default.
            Init(initialText);
            this.prohibitedChars = prohibitedChars;
            if (!string.IsNullOrEmpty(titleCode)) {
                Translate(titleCode);
            }
        }

        public void Init(string titleCode, DBTextValidationType textValidationType) {
            Init(titleCode, false);
            this.textValidationType = textValidationType;
        }

        public void Init(string titleCode, string initialText, DBTextValidationType textValidationType) {
            Init(titleCode, false);
            this.textValidationType = textValidationType;
            this.txtText.Text = initialText;
        }

        /// <summary>
        /// Metoda pro inicializaci formuláře s možností nastavení počátečního textu.
        /// </summary>
        /// <param name="initialText">Počáteční hodnota textu.</param>
        public void Init(string initialText) {
            Init();
            txtText.Text = initialText;
        }

        /// <summary>
        /// Init s možností zvolit i titulek.
        /// </summary>
        public void Init(string titleCode, bool multiLine) {
            Translate(titleCode);
            this.txtText.Multiline = multiLine;
            // Multi-line mode resizes the form to 150 by 150 and adds a vertical scroll bar.
            // Single-line keeps the designer size.
            if (multiLine) {
                Width = 150;
                Height = 150;
                txtText.ScrollBars = ScrollBars.Vertical;
            }
        }

        private void cbcButtons_ConfirmButtonsClick(DialogResult confirmButtons) {
            switch (confirmButtons) {
                case DialogResult.OK:
                    DialogResult = DialogResult.OK;
                    // OK stores the text without leading and trailing whitespace. Cancel leaves
                    // WrittenText null.
                    writtenText = txtText.Text.Trim();
                    break;
                case DialogResult.Cancel:
                    DialogResult = DialogResult.Cancel;
                    writtenText = null;
                    break;
            }

        }

        private void Translate(string titleCode) {
            // The form title is always the fill-in caption; only the label follows titleCode.
            this.Text = DBCurrent.Translator.SimpleWords.FillText;
            this.lblText.TextTranslateCode = titleCode;
        }

        private void Translate() {
            Translate("Text");
        }

        private void txtText_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return && !txtText.Multiline)
                cbcButtons_ConfirmButtonsClick(DialogResult.OK);

            if (e.KeyCode == Keys.Escape)
                cbcButtons_ConfirmButtonsClick(DialogResult.Cancel);
        }

        private void txtText_KeyPress(object sender, KeyPressEventArgs e) {
            switch (textValidationType) {
                // Kompatibilita s FTP klienty
                case DBTextValidationType.FtpFileName:
                    // KeyChar is the typed character. Backspace (8) and other control codes
                    // pass; editing keys such as arrows or Delete do not raise KeyPress.
                    var ch = e.KeyChar;
                    if (!char.IsLetterOrDigit(ch) && !char.IsControl(ch)) {
                        // Handling the key here keeps the character from reaching the text box.
                        e.Handled = true;
                        return;
                    }
                    break;
            }

            // A null array blocks nothing. Replacing KeyChar with '\0' drops the typed character.
            if (prohibitedChars != null) {
                foreach (char c in prohibitedChars) {
                    if (e.KeyChar == c) {
                        e.KeyChar = '\0';
                        return;
                    }
                }
            }
        }
    }
}
