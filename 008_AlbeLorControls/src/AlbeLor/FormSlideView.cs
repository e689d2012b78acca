namespace AlbeLor
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using AlbeLor.Modules;

    /// <summary>
    /// Prezentační formulář pro předválení
    /// </summary>
    public partial class FormSlideView : Form
    {
        /// <summary>
        /// Index aktuálně zobrazované hry
        /// </summary>
        private int selectedPlayIndex;

        /// <summary>
        /// Kolekce her
        /// </summary>
        private DBPlaysItemCollection plays;

        /// <summary>
        /// Data animace
        /// </summary>
        private DBModuleFileDataPlays animationData;

        /// <summary>
        /// Initializes a new instance of the FormSlideView class
        /// </summary>
        public FormSlideView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets kolekce všech her
        /// </summary>
        public DBPlaysItemCollection Plays
        {
            get { return this.plays; }
            set { this.plays = value; }
        }

        /// <summary>
        /// Initializes form
        /// </summary>
        /// <param name="plays">Kolekce her, které se mají zobrazit.</param>
        public void Init(DBPlaysItemCollection plays)
        {
            // The caller's collection is stored, not copied, so it is invalidated here and again
            // in FormClosing. The index restarts at 0 because Paint reads
            // Plays[selectedPlayIndex].
            plays.Invalidate();
            this.plays = plays;
            this.selectedPlayIndex = 0;
            this.SetWievsVisible("Plays");
        }

        /// <summary>
        /// Initializes form
        /// </summary>
        /// <param name="play">The play to show.</param>
        public void Init(DBPlaysItem play)
        {
            play.Invalidate();
            // A single play is wrapped in a new one-item collection so Paint and the click
            // handling work the same as for a list. With one play, any mouse-down closes the form.
            this.plays = new DBPlaysItemCollection();
            this.plays.Add(play);
            this.selectedPlayIndex = 0;
            this.SetWievsVisible("Plays");
        }

        /// <summary>
        /// Initializes form
        /// </summary>
        /// <param name="animationData">Data animace k zobrazení</param>
        public void Init(DBModuleFileDataPlays animationData)
        {
            // Only the animation view is filled here. Plays stays null unless set elsewhere, so
            // Paint leaves the canvas alone.
            this.animationData = animationData;
            this.animationData.Invalidate();
            this.cAnimation.ModuleData = this.animationData;
            // The playground shows the play that is currently selected in the animation data.
            this.cAnimation.PlayGround.Data = this.animationData.SelectedPlay;
            this.cAnimation.SetWorkingMode();
            this.SetWievsVisible("Tactics");
        }

        /// <summary>
        /// Inicializuje zobrazení textového/obsahového cvičení
        /// </summary>
        /// <param name="image">obrázek k zobrazení</param>
        public void Init(Image image)
        {
            this.cPicture.BackgroundImage = image;
            this.SetWievsVisible("TextPractises");
        }

        /// <summary>
        /// Nastaví viditelnost jednotlivých komponentů
        /// </summary>
        /// <param name="moduleID">Aktuální modul</param>
        private void SetWievsVisible(string moduleID)
        {
            // Exactly one of the three views is visible for the three known IDs. Any other string
            // hides all three. The IDs must match these literals exactly.
            this.cCanvas.Visible = moduleID == "Plays";
            this.cPicture.Visible = moduleID == "TextPractises";
            this.cAnimation.Visible = moduleID == "Tactics";

            if (moduleID == "Tactics")
            {
                // Frames are only refreshed when the animation view is the one being shown.
                this.cAnimation.UpdateFrames();
            }
        }

        /// <summary>
        /// Zpracuje vykreslení
        /// </summary>
        /// <param name="sender">Objektová reference event senderu</param>
        /// <param name="e">Parametry události</param>
        private void FormSlideView_Paint(object sender, PaintEventArgs e)
        {
            // Plays is null after the animation or image Init, and then the canvas keeps its
            // current data.
            if (this.Plays != null)
            {
                this.cCanvas.Data = this.Plays[this.selectedPlayIndex];
            }
        }

        /// <summary>
        /// Inicializuje pozici a velikost formuláře
        /// </summary>
        /// <param name="sender">Oblektová reference sendera</param>
        /// <param name="e">Parametry události</param>
        private void FormSlideView_Shown(object sender, EventArgs e)
        {
            // On first show, the form covers the primary screen's working area, which excludes the
            // taskbar, whatever size the designer set.
            this.Location = new Point(0, 0);
            this.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
        }

        /// <summary>
        /// Reaguje na kliknutí do canvasu.
        /// </summary>
        /// <param name="sender">Objektová reference senderu</param>
        /// <param name="e">Parametry události</param>
        private void cCanvas_MouseDown(object sender, MouseEventArgs e)
        {
            // With a single play, any button closes the form. Otherwise left moves forward and
            // right moves back, and both stop at the ends. Other buttons change nothing.
            if (this.Plays.Count == 1)
            {
                this.Close();
            }
            else
            {
                if (e.Button == MouseButtons.Left && this.selectedPlayIndex < this.Plays.Count - 1)
                {
                    this.selectedPlayIndex++;
                }

                if (e.Button == MouseButtons.Right && this.selectedPlayIndex > 0)
                {
                    this.selectedPlayIndex--;
                }
            }

            // Triggers Paint, which loads the play at the new index into the canvas.
            this.Invalidate();
        }

        /// <summary>
        /// Obsluha stisku klávesy.
        /// </summary>
        /// <param name="sender">objektová reference senderu</param>
        /// <param name="e">parametry události</param>
        private void FormSlideView_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Obsluha kliknutí myši do obsahu.
        /// </summary>
        /// <param name="sender">objektová reference senderu</param>
        /// <param name="e">parametry události</param>
        private void tlpContent_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Uzavírá formulář
        /// </summary>
        /// <param name="sender">Objektová reference senderu</param>
        /// <param name="e">Parametry události</param>
        private void FormSlideView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Either field may be null depending on which Init ran. The image Init sets neither.
            if (this.Plays != null)
            {
                this.Plays.Invalidate();
            }

            if (this.animationData != null)
            {
                this.animationData.Invalidate();
            }
        }

        /// <summary>
        /// Uzavírá formulář
        /// </summary>
        /// <param name="sender">Objektová reference senderu</param>
        /// <param name="e">Parametry události</param>
        private void ucPlayGround_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Zavře okno po kliknutí
        /// </summary>
        /// <param name="sender">Objektová instance sendera události</param>
        /// <param name="e">Parametry události</param>
        private void cPicture_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reaguje na dvojklik do animace
        /// </summary>
        /// <param name="sender">Objektová reference sendera události</param>
        /// <param name="e">Parametry události</param>
        private void cAnimation_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
