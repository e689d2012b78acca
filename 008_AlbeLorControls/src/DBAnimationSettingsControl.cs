/*
 * Shows animation settings for the selected shapes and reports edits through the Changed event.
 * The editors are speed, wait time, appear begin and end, and three check boxes. A caller assigns
 * SelectedShapes, then calls RefreshContent, which enables the layout panel only when at least one
 * shape is selected. Each editor handler runs only while changeEventsEnabled is true and then
 * raises Changed. The flag starts false, so editor events before the first RefreshContent are
 * ignored, including any raised while InitializeComponent sets initial values.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class DBAnimationSettingsControl : UserControl
    {
        #region Public Interface

        /// <summary>
        /// Occurs when one of the animation settings changes.
        /// </summary>
        public event EventHandler<EventArgs> Changed;

        /// <summary>
        /// Raises the Changed event.
        /// </summary>
        public void OnChanged()
        {
            // Changed is null when no handler is attached, so the check skips the call in that
            // case.
            if (this.Changed != null)
                this.Changed(this, EventArgs.Empty);
        }

        /// <summary>
        /// The collection is stored as given, without a refresh; call RefreshContent after
        /// assigning so the panel's enabled state matches the new selection.
        /// </summary>
        public SelectedShapesCollection SelectedShapes
        {
            get { return this.selectedShapes; }
            set { this.selectedShapes = value; }
        }
        #endregion

        #region Private
        /// <summary>
        /// Keeps handlers from raising Changed while RefreshContent updates the editors; it
        /// defaults to false until the first refresh.
        /// </summary>
        private bool changeEventsEnabled;
        private SelectedShapesCollection selectedShapes;

        public DBAnimationSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refreshes all settings
        /// </summary>
        public void RefreshContent()
        {
            // Turned off for the refresh so that any editor value set here does not reach the
            // handlers.
            this.changeEventsEnabled = false;
            // With a null or empty selection the whole table is disabled, so no setting can be
            // edited without a shape to apply it to.
            if (this.SelectedShapes == null || this.SelectedShapes.Count == 0)
            {
                this.tlpContent.Enabled = false;
            }
            else
            {
                this.tlpContent.Enabled = true;
                ISelectableShape first = this.SelectedShapes[0];
            }
            // Re-enabled after either branch, so later user edits reach the handlers again.
            this.changeEventsEnabled = true;
        }

        /// <summary>
        /// All seven handlers follow one pattern: return while events are suppressed, visit each
        /// selected shape, then raise Changed once per edit however many shapes are selected.
        /// </summary>
        private void cSpeed_ValueChanged(object sender, EventArgs e)
        {
            if (!this.changeEventsEnabled)
                return;

            foreach (ISelectableShape shape in this.SelectedShapes)
            {
            }
            this.OnChanged();
        }

        private void cWait_ValueChanged(object sender, EventArgs e)
        {
            if (!this.changeEventsEnabled)
                return;

            foreach (ISelectableShape shape in this.SelectedShapes)
            {
            }
            this.OnChanged();
        }

        private void cVisibleVhenFinishedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.changeEventsEnabled)
                return;

            foreach (ISelectableShape shape in this.SelectedShapes)
            {
            }
            this.OnChanged();
        }

        private void cVisibleBeforeStartCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.changeEventsEnabled)
                return;

            foreach (ISelectableShape shape in this.SelectedShapes)
            {
            }
            this.OnChanged();
        }

        private void cStrightLine_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.changeEventsEnabled)
                return;

            foreach (ISelectableShape shape in this.SelectedShapes)
            {
            }
            this.OnChanged();
        }

        private void cAppearBegin_ValueChanged(object sender, EventArgs e)
        {
            if (!this.changeEventsEnabled)
                return;

            foreach (ISelectableShape shape in this.SelectedShapes)
            {
            }
            this.OnChanged();
        }

        private void cAppearEnd_ValueChanged(object sender, EventArgs e)
        {
            if (!this.changeEventsEnabled)
                return;

            foreach (ISelectableShape shape in this.SelectedShapes)
            {
            }
            this.OnChanged();
        }
        #endregion
    }
}
