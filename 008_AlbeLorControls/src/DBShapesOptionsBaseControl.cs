namespace AlbeLor.Controls
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AlbeLor.GraphicsVectorLogic;
    using AlbeLor.Global;

    /// <summary>
    /// Nastavení zobrazení a dalších parametrů tvarů ve hřišti
    /// </summary>
    public class DBShapesOptionsBaseControl : UserControl, IOptionsControl
    {
        private IContainer components;

        /// <summary>
        /// Initializes a new instance of the DBShapesOptionsBaseControl class
        /// </summary>
        public DBShapesOptionsBaseControl()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the form title.
        /// </summary>
        public string FormTitle
        {
            get { return DBCurrent.Translator.SimpleWords.ShapesSettings; }
        }

        /// <summary>
        /// Gets rodičovský tabpage pro nastavení aktivace
        /// </summary>
        public TabPage ParentPage
        {
            // This is null when the control is not placed directly on a TabPage.
            get { return this.Parent as TabPage; }
        }

        /// <summary>
        /// Gets ovládací prvky pro všechny nastavení tvarů na hřišti
        /// </summary>
        public virtual IEnumerable<DBShapeSettingControl> SettingsControls
        {
            get
            {
                // The base returns null, so Init, Refresh and SaveData would throw a
                // NullReferenceException unless a derived class overrides this.
                return null;
            }
        }

        /// <summary>
        /// Initializes this instance
        /// </summary>
        public virtual void Init()
        {
            foreach (DBShapeSettingControl shapeControl in this.SettingsControls)
            {
                shapeControl.Refresh();
            }
        }

        /// <summary>
        /// Přemaluje aktuální zobrazení
        /// </summary>
        public override void Refresh()
        {
            // Each row reloads from its settings, so any unsaved edits in the rows are
            // overwritten.
            base.Refresh();
            foreach (DBShapeSettingControl shapeControl in this.SettingsControls)
            {
                shapeControl.Refresh();
            }
        }

        /// <summary>
        /// Validates the content.
        /// </summary>
        /// <returns>True</returns>
        public bool ValidateContent()
        {
            // Nothing is rejected here. Invalid index text is handled by keeping the old index
            // when saving.
            return true;
        }

        /// <summary>
        /// Uloží data
        /// </summary>
        /// <returns>bool</returns>
        public bool SaveData()
        {
            // Every row is confirmed, including rows in sport groups that are not shown. The
            // result is always true because bad index text is skipped inside ConfirmData.
            foreach (DBShapeSettingControl shapeControl in this.SettingsControls)
            {
                shapeControl.ConfirmData();
            }

            return true;
        }

        /// <summary>
        /// Uvolní použité prostředky
        /// </summary>
        /// <param name="disposing">true pro uvolnění spravovaných prostředků</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
