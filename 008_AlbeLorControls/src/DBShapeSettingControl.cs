/*
 * Displays and edits one shape's settings as a single row: a shape button, a visibility check, a
 * numeric index box, a numbering check and a description box. Refresh copies a DBShapeSettings
 * object into these editors, and ConfirmData writes the edited values back into the same object,
 * so ShapeSettings must be set before either call. ShapeKey is a separate value from
 * ShapeSettings.ShapeKey, and only ShapeKey decides whether the numbering check is offered. Clicks
 * on the row's parts are raised as this control's own Click, and Selected changes the row's
 * colours.
 */
namespace AlbeLor.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AlbeLor.GraphicsVectorLogic;
    using AlbeLor.Global;

    /// <summary>
    /// Tento control slouží pro zobrazení a úpravu nastavení jednoho objektu na ploše
    /// </summary>
    public class DBShapeSettingControl : UserControl, IIndexControl
    {
        /// <summary>
        /// Aktuální jazyk id musí být uložena v konstruktoru. Není jisté, zda bude aktivní při události Load
        /// </summary>
        private string initialLanguage;

        /// <summary>
        /// Indikátor vybrání tohoto prvku
        /// </summary>
        private bool selected;

        /// <summary>
        /// Image pro tlačítka s obrázkem
        /// </summary>
        private Image buttonImage;

        /// <summary>
        /// Klíč tvaru
        /// </summary>
        private string shapeKey;

        private IContainer components;
        private DBVectorImageButton cShapeButton;
        private TableLayoutPanel tlpContent;
        private TextBox cShapeDescription;
        private DBCheckBox cVisibleCheck;
        private DBCheckBox cUseNumbersCheck;
        private TextBox cShapeIndex;

        /// <summary>
        /// Initializes a new instance of the DBShapeSettingControl class.
        /// </summary>
        public DBShapeSettingControl()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The shape comes straight from the button, so it reflects whatever ShapeKey Refresh last
        /// gave the button.
        /// </summary>
        public DB2DVectorCompositeShapeBase Shape { get => cShapeButton.Shape; }

        /// <summary>
        /// Gets textbox s indexem pro automatické zadávání čísel
        /// </summary>
        public TextBox IndexBox
        {
            get { return cShapeIndex; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="DBShapeSettingControl"/> is selected.
        /// </summary>
        /// <value><c>true</c> if selected; otherwise, <c>false</c>.</value>
        public bool Selected
        {
            get
            {
                return this.selected;
            }

            set
            {
                this.selected = value;
                // A selected row uses the system highlight colour and a single border, and an
                // unselected row goes back to the button-face colour with no border.
                this.BackColor = value ? SystemColors.Highlight : SystemColors.ButtonFace;
                this.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None;
            }
        }

        /// <summary>
        /// Gets or sets Obrázek pro akční objekt
        /// nastavení je možno provést jak v deziggeru pomocí properties window tak v kódu
        /// </summary>
        [DefaultValue(null)]
        public Image ButtonImage
        {
            get
            {
                return this.buttonImage;
            }

            set
            {
                this.buttonImage = value;
                // A non-null image replaces the drawn vector shape as the button background.
                // Setting null turns shape drawing back on.
                if (this.buttonImage != null)
                {
                    this.cShapeButton.DrawShapeToBackGround = false;
                    this.cShapeButton.BackgroundImage = this.buttonImage;
                }
                else
                {
                    this.cShapeButton.DrawShapeToBackGround = true;
                    this.cShapeButton.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Gets or sets ShapeSettings
        /// </summary>
        public DBShapeSettings ShapeSettings { get; set; }

        /// <summary>
        /// Gets or sets klíč tvaru
        /// </summary>
        [Browsable(true)]
        [DefaultValue(null)]
        public string ShapeKey
        {
            get
            {
                return shapeKey;
            }
            set
            {
                shapeKey = value;
            }
        }

        /// <summary>
        /// Refresh<br/>
        /// Obnovení zobrazených hodnot
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            DBShapeSettings shapeSettings = this.ShapeSettings;
            // With no settings object the whole row is disabled, and the editors keep whatever
            // they last showed.
            if (shapeSettings != null)
            {
                this.cShapeButton.ShapeKey = shapeSettings.ShapeKey;
                // A filled description is user text and is shown as is. Otherwise Description is
                // used as a key into the translated word table, so the row shows the word in the
                // current language.
                if (this.ShapeSettings.IsDescriptionFilled)
                {
                    this.cShapeDescription.Text = shapeSettings.Description;
                }
                else
                {
                    this.cShapeDescription.Text = DBCurrent.Translator.SimpleWords[shapeSettings.Description];
                }

                this.cShapeIndex.Text = shapeSettings.Index.ToString();
                // The index box Tag is replaced here with the shape key, overriding the "Index"
                // tag set at design time.
                this.cShapeIndex.Tag = shapeSettings.ShapeKey;

                // This test reads the ShapeKey property, not the settings object, so ShapeKey must
                // be set before Refresh for the numbering check to appear.
                if (this.CanHaveNumberation())
                {
                    this.cUseNumbersCheck.Visible = true;
                    this.cUseNumbersCheck.Checked = shapeSettings.UseNumbers;
                }
                else
                {
                    this.cUseNumbersCheck.Visible = false;
                }

                this.cVisibleCheck.Checked = shapeSettings.Visible;
                // Run last so the editors' enabled state matches the visibility value loaded just
                // above.
                this.SetControlsEnabled();
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Refreshne obrázek tlačítka
        /// </summary>
        public void RefreshButton()
        {
            this.cShapeButton.Refresh();
        }

        /// <summary>
        /// Obnoví tvar tlačítka a překreslí ho
        /// </summary>
        public void ResetButton()
        {
            this.cShapeButton.ResetShape();
            this.cShapeButton.Refresh();
        }

        /// <summary>
        /// Zjistí, zda tato schopnost tvaru může být ovlivněna přidělením čísel
        /// </summary>
        /// <returns>bool</returns>
        private bool CanHaveNumberation()
        {
            // Only these nine default shape keys give true. Any other key, including null, hides
            // the numbering check.
            if (this.shapeKey == DBDefaultShapeType.OBergTri.ToString()
                 || this.shapeKey == DBDefaultShapeType.OReferee.ToString()
                 || this.shapeKey == DBDefaultShapeType.OOneOnOneHat.ToString()
                 || this.shapeKey == DBDefaultShapeType.OOneOnOne.ToString()
                 || this.shapeKey == DBDefaultShapeType.ODLtrianglewLong.ToString()
                 || this.shapeKey == DBDefaultShapeType.ODLtrianglewShort.ToString()
                 || this.shapeKey == DBDefaultShapeType.ODLCentralCircle.ToString()
                 || this.shapeKey == DBDefaultShapeType.ODLtimer.ToString()
                 || this.shapeKey == DBDefaultShapeType.ODLWTA2000Referee.ToString())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uloží zadané hodnoty do nastavení tvaru
        /// </summary>
        public void ConfirmData()
        {
            DBShapeSettings shapeSettings = this.ShapeSettings;
            if (shapeSettings != null)
            {
                // The description is written back only when the language has not changed since
                // Load and the box differs from the translation of the stored value. A translated
                // default left untouched is therefore not saved as user text.
                if (this.initialLanguage == DBCurrent.LocalSettings.SelectedLanguageID.Value && DBCurrent.Translator.SimpleWords[shapeSettings.Description] != this.cShapeDescription.Text)
                {
                    shapeSettings.Description = this.cShapeDescription.Text;
                }

                int index;
                // Text that does not parse, such as an empty box or an overlong number like
                // "99999999999", leaves the stored index unchanged.
                if (int.TryParse(this.cShapeIndex.Text, out index))
                {
                    shapeSettings.Index = index;
                }

                // Both flags are saved even when the numbering check is hidden, so a hidden check
                // writes its current Checked value.
                shapeSettings.UseNumbers = this.cUseNumbersCheck.Checked;
                shapeSettings.Visible = this.cVisibleCheck.Checked;
            }
        }

        /// <summary>
        /// Nastaví zda jsou prvky funkční podle stavu jejich zobrazení
        /// </summary>
        private void SetControlsEnabled()
        {
            // Unchecking visibility disables the description, numbering and index editors
            // together. Checking it enables all three again.
            this.cShapeDescription.Enabled = this.cVisibleCheck.Checked;
            this.cUseNumbersCheck.Enabled = this.cVisibleCheck.Checked;
            this.cShapeIndex.Enabled = this.cVisibleCheck.Checked;
        }

        /// <summary>
        /// Přesměrování na zdědnou událost kliknutí na control
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Content_Click(object sender, EventArgs e)
        {
            // Clicks on the panel, index box, description, button and checks all arrive here, so
            // Click subscribers on this control receive a click on any part of the row.
            this.OnClick(EventArgs.Empty);
        }

        private void cShapeButton_Click(object sender, EventArgs e)
        {
        }

        private void cVisibleCheck_CheckedChanged(object sender, EventArgs e)
        {
            this.SetControlsEnabled();
        }

        void DBShapeSettingControl_Load(object sender, EventArgs e)
        {
            // If DBCurrent is not ready at Load, initialLanguage stays null, and the language test
            // in ConfirmData fails for any non-null current language id.
            if (DBCurrent.IsReady)
            {
                initialLanguage = DBCurrent.LocalSettings.SelectedLanguageID.Value;
            }
        }

        private void cShapeIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only backspace (character 8) and characters that Char.IsNumber accepts get into the
            // box. Every other key is swallowed by setting Handled.
            if (e.KeyChar != (char)8 && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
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

        /// <summary>
        /// There are eleven columns: button 23, visibility check 24, index 30, spacer 5, numbering
        /// check 50, spacer 5, and the description filling the rest. The last four columns have
        /// zero width.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new TableLayoutPanel();
            this.cShapeIndex = new TextBox();
            this.cShapeButton = new DBVectorImageButton();
            this.cShapeDescription = new TextBox();
            this.cVisibleCheck = new DBCheckBox();
            this.cUseNumbersCheck = new DBCheckBox();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();

            // tlpContent
            this.tlpContent.ColumnCount = 11;
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0F));
            this.tlpContent.Controls.Add(this.cShapeIndex, 2, 0);
            this.tlpContent.Controls.Add(this.cShapeButton, 0, 0);
            this.tlpContent.Controls.Add(this.cShapeDescription, 6, 0);
            this.tlpContent.Controls.Add(this.cVisibleCheck, 1, 0);
            this.tlpContent.Controls.Add(this.cUseNumbersCheck, 4, 0);
            this.tlpContent.Dock = DockStyle.Fill;
            this.tlpContent.Location = new Point(0, 0);
            this.tlpContent.Margin = new Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 1;
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpContent.Size = new Size(441, 23);
            this.tlpContent.TabIndex = 3;
            this.tlpContent.Click += new EventHandler(this.Content_Click);

            // cShapeIndex
            this.cShapeIndex.Dock = DockStyle.Fill;
            this.cShapeIndex.Location = new Point(47, 1);
            this.cShapeIndex.Margin = new Padding(0, 1, 0, 2);
            this.cShapeIndex.Name = "cShapeIndex";
            this.cShapeIndex.Size = new Size(30, 20);
            this.cShapeIndex.TabIndex = 27;
            this.cShapeIndex.Tag = "Index";
            this.cShapeIndex.Click += new EventHandler(this.Content_Click);
            this.cShapeIndex.KeyPress += new KeyPressEventHandler(this.cShapeIndex_KeyPress);

            // cShapeButton
            this.cShapeButton.Enabled = false;
            this.cShapeButton.FlatStyle = FlatStyle.Popup;
            this.cShapeButton.IsVectorShapeResetNeeded = false;
            this.cShapeButton.Location = new Point(0, 0);
            this.cShapeButton.Margin = new Padding(0);
            this.cShapeButton.Name = "cShapeButton";
            this.cShapeButton.PenColor = Color.Black;
            this.cShapeButton.ShapeGroup = DBVectorShapeGroup.Default;
            this.cShapeButton.Size = new Size(23, 23);
            this.cShapeButton.TabIndex = 2;
            this.cShapeButton.Text = " ";
            this.cShapeButton.TextTranslateCode = " ";
            this.cShapeButton.UseVisualStyleBackColor = true;
            this.cShapeButton.Click += new EventHandler(this.Content_Click);

            // cShapeDescription
            this.cShapeDescription.Dock = DockStyle.Fill;
            this.cShapeDescription.Location = new Point(137, 0);
            this.cShapeDescription.Margin = new Padding(0, 0, 0, 3);
            this.cShapeDescription.Name = "cShapeDescription";
            this.cShapeDescription.Size = new Size(304, 20);
            this.cShapeDescription.TabIndex = 3;
            this.cShapeDescription.Click += new EventHandler(this.Content_Click);

            // cVisibleCheck
            this.cVisibleCheck.AutoSize = true;
            this.cVisibleCheck.Location = new Point(27, 4);
            this.cVisibleCheck.Margin = new Padding(4, 4, 3, 3);
            this.cVisibleCheck.Name = "cVisibleCheck";
            this.cVisibleCheck.Size = new Size(17, 16);
            this.cVisibleCheck.TabIndex = 4;
            this.cVisibleCheck.Text = " ";
            this.cVisibleCheck.TextTranslateCode = " ";
            this.cVisibleCheck.UseVisualStyleBackColor = true;
            this.cVisibleCheck.CheckedChanged += new EventHandler(this.cVisibleCheck_CheckedChanged);
            this.cVisibleCheck.Click += new EventHandler(this.Content_Click);

            // cUseNumbersCheck
            this.cUseNumbersCheck.AutoSize = true;
            this.cUseNumbersCheck.Location = new Point(85, 4);
            this.cUseNumbersCheck.Margin = new Padding(3, 4, 3, 0);
            this.cUseNumbersCheck.Name = "cUseNumbersCheck";
            this.cUseNumbersCheck.RightToLeft = RightToLeft.Yes;
            this.cUseNumbersCheck.Size = new Size(44, 17);
            this.cUseNumbersCheck.TabIndex = 5;
            this.cUseNumbersCheck.Text = "123";
            this.cUseNumbersCheck.TextTranslateCode = "123";
            this.cUseNumbersCheck.UseVisualStyleBackColor = true;
            this.cUseNumbersCheck.Click += new EventHandler(this.Content_Click);

            // DBShapeSettingControl
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Margin = new Padding(0);
            this.Name = "DBShapeSettingControl";
            this.Size = new Size(441, 23);
            this.Load += new EventHandler(this.DBShapeSettingControl_Load);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
