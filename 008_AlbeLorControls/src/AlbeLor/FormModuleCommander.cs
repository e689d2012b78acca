namespace AlbeLor
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using AlbeLor.Global;

    /// <summary>
    /// Formulář commanderu modulů
    /// </summary>
    public partial class FormModuleCommander : Form
    {
        /// <summary>
        /// Skutečná šířka formuláře
        /// </summary>
        private int originalWidth;

        /// <summary>
        /// Zda se má otevřít knihovna cvičení po zrušení, nebo uložení
        /// </summary>
        private bool shouldOpenPlan;

        /// <summary>
        /// uschovává výchozí hodnotu DBCurrent.RunTime.ActivModuleID
        /// </summary>
        private string currentModuleID;

        /// <summary>
        /// Initializes a new instance of the FormModuleCommander class
        /// </summary>
        public FormModuleCommander()
        {
            this.InitializeComponent();
            // Captured right after layout, so this is the two-browser width. UpdateMode compares
            // the current width against it to tell which mode is active.
            this.originalWidth = this.Width;
        }

        /// <summary>
        /// Zda se má zobrazit knihovna po uložení, nebo zrušení užž probíhající edice.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool ShouldOpenPlan
        {
            get { return this.shouldOpenPlan; }
            set { this.shouldOpenPlan = value; }
        }

        /// <summary>
        /// Inciializuje formulář s vlastnostmi, které se budou využívat podle pracovního režimu.
        /// </summary>
        public void Init()
        {
            // This overload never calls UpdateMode, so the form keeps the designer width and the
            // commander's own mode.
            this.Translate();
            this.mccCommander.Init();
        }

        /// <summary>
        /// Inicializuje formulář s vlastnostmi podle pracovního režimu a nastaví jeho nastavení tak,
        /// aby se default browser shodoval s browserem v hlavním formuláři pro daný module.
        /// </summary>
        /// <param name="showBothCommander">Zda je vybráno, že se zobrazí i druhý browser.</param>
        public void Init(bool showBothCommander)
        {
            this.Translate();
            this.mccCommander.Init(showBothCommander);
            this.UpdateMode(showBothCommander);
        }

        /// <summary>
        /// Inciializuje formulář s vlastnostmi, které se budou využívat podle pracovního režimu.
        /// </summary>
        /// <param name="moduleID">ID módulu, ve kterém je otevřena novinka nebo edice, z které se
        /// často kopíruje.</param>
        public void Init(string moduleID)
        {
            this.Translate();
            // The global active module is saved before it is overridden, and FormClosing puts it
            // back. Only this overload sets currentModuleID, so the other overloads leave the
            // global value alone on close.
            this.currentModuleID = DBCurrent.RunTime.ActivModuleID;
            DBCurrent.RunTime.ActivModuleID = moduleID;
            this.mccCommander.Init();
            this.UpdateMode(false);
        }

        /// <summary>
        /// Nastaví šířku formuláře podle požadavků režimu.
        /// </summary>
        /// <param name="showBothCommander">zda se má nastavit pro režim se dvěma commandery</param>
        private void UpdateMode(bool showBothCommander)
        {
            if (!showBothCommander)
            {
                // It shrinks only from full width, so repeated one-browser calls don't narrow it
                // twice. It drops one browser plus an 8 px gap and shifts right by half to stay
                // centred. For a 480 px browser, the width falls by 488 and Left grows by 244.
                if (this.Width == this.originalWidth)
                {
                    this.Width -= this.mccCommander.ActivBrowser.Width + 8;
                    this.Left += (this.mccCommander.ActivBrowser.Width + 8) / 2;
                }
            }
            else
            {
                // It restores only if narrowed, and moves back left by the same half-width.
                if (this.Width != this.originalWidth)
                {
                    this.Width = this.originalWidth;
                    this.Left -= (this.mccCommander.ActivBrowser.Width + 8) / 2;
                }
            }

            // Called on every switch, even when the width was already right.
            this.mccCommander.SetMode(showBothCommander);
        }

        /// <summary>
        /// Překládá popisky na kom5nentech.
        /// </summary>
        private void Translate()
        {
            this.Text = DBCurrent.Translator.SimpleWords.ModuleCommander;
        }

        /// <summary>
        /// Vrátni default hodnotu ActivModuleID a browseru na danem modulu grafiky.
        /// </summary>
        /// <param name="sender">Instance objektu, který vyvolal událost.</param>
        /// <param name="e">Argumenty události.</param>
        private void FormModuleCommander_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.currentModuleID != null)
            {
                DBCurrent.RunTime.ActivModuleID = this.currentModuleID;
            }
        }

        /// <summary>
        /// Nastavení rozložení formuláře na jeden browser.
        /// </summary>
        /// <param name="sender">Zdroj události</param>
        /// <param name="e">Data události</param>
        private void cShowOneBrowserButton_Click(object sender, EventArgs e)
        {
            this.UpdateMode(false);
        }

        /// <summary>
        /// Nastavení Layoutu formuláře na dva browsery
        /// </summary>
        /// <param name="sender">Objektová reference sendera</param>
        /// <param name="e">parametry události</param>
        private void cShowTwoBrowsersButton_Click(object sender, EventArgs e)
        {
            this.UpdateMode(true);
        }
    }
}
