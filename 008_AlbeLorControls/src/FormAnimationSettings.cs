/*
 * Wraps a DBAnimationSettingsControl in a small tool window. Init stores the caller's
 * SelectedShapesCollection, and RefreshContent hands it to the inner control and makes it redraw.
 * Only the confirm button is shown, because the constructor hides the cancel button.
 */
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class FormAnimationSettings : Form
    {
        SelectedShapesCollection originalSelectedShapes;
        SelectedShapesCollection selectedShapes;
        public SelectedShapesCollection SelectedShapes
        {
            get { return this.selectedShapes; }
        }

        public FormAnimationSettings()
        {
            InitializeComponent();
            cConfirmButtons.CancelButton.Visible = false;
        }

        /// <summary>
        /// Translate runs first so the title is set before content loads; the collection is stored
        /// and is also exposed through SelectedShapes.
        /// </summary>
        public void Init(SelectedShapesCollection selectedShapes)
        {
            Translate();
            this.selectedShapes = selectedShapes;
            RefreshContent();
        }

        private void Translate()
        {
            Text = "Zatim nevim";
        }

        public void RefreshContent()
        {
            cAnimationSettings.SelectedShapes = this.selectedShapes;
            cAnimationSettings.RefreshContent();
        }

        private void cConfirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
        {
                        
        }
    }
}
