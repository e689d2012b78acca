/*
 * Edits the appearance of the shapes in SelectedShapes. RefreshContent loads the editors from the
 * first selected shape. Each editor change goes through ApplyToShapes into every selected shape
 * that has appearance info and is then reported once by Changed. The refreshing flag stops values
 * loaded by RefreshContent from being written back as edits. Cursor positions arrive through the
 * mouse handler UpdateCoordinatesInfo and are converted with SizeInfo when it is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Nastroje vzhledu vybranych tvaru: alias, sirka a barva pera, vyplne, vyhlazeni, styl cary,
    /// text a pismo a souradnice kurzoru. Kazda zmena se zapise do vsech vybranych tvaru a ohlasi
    /// udalosti Changed.
    /// </summary>
    [DefaultEvent("Changed")]
    public class DBAppearanceToolControl : UserControl
    {
        private TableLayoutPanel tlpContent;
        private DBLabel cAliasLabel;
        private TextBox cAlias;
        private NumericUpDown cPenWidth;
        private Button cPenColor;
        private Button cBrushColor;
        private NumericUpDown cSmoothDepth;
        private DBLabel cLineStyleLabel;
        private ComboBox cLineStyle;
        private DBLabel cTextLabel;
        private TextBox cText;
        private Button cFont;
        private Label cCoordinates;
        /// <summary>
        /// True while RefreshContent sets editor values, so the editors' change events do not write
        /// to the shapes.
        /// </summary>
        private bool refreshing;
        private bool showAlias = true;
        private bool showLineSettings = true;
        private bool showText = true;

        public event EventHandler<EventArgs> Changed;

        public DBAppearanceToolControl()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectedShapesCollection SelectedShapes { get; set; }

        /// <summary>
        /// Rozmery hriste pro prepocet souradnic kurzoru.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DBPlayGroundSizeInfo SizeInfo { get; set; }

        [DefaultValue(true)]
        public bool ShowAlias
        {
            get { return showAlias; }
            // A single chained assignment sets the field and the visibility of both the label and
            // the box.
            set { showAlias = cAliasLabel.Visible = cAlias.Visible = value; }
        }

        [DefaultValue(true)]
        public bool ShowLineSettings
        {
            get { return showLineSettings; }
            set { showLineSettings = cLineStyleLabel.Visible = cLineStyle.Visible = value; }
        }

        [DefaultValue(true)]
        public bool ShowText
        {
            get { return showText; }
            set { showText = cTextLabel.Visible = cText.Visible = cFont.Visible = value; }
        }

        private ISelectableShape FirstShape
        {
            // Null when no collection is set or nothing is selected.
            get { return SelectedShapes == null || SelectedShapes.Count == 0 ? null : SelectedShapes[0]; }
        }

        /// <summary>
        /// Naplni nastroje podle prvniho vybraneho tvaru.
        /// </summary>
        public void RefreshContent()
        {
            refreshing = true;
            ISelectableShape shape = FirstShape;
            IAppearanceInfo appearance = shape as IAppearanceInfo;
            // Shapes without appearance info disable the whole table and load nothing, so the
            // editors keep their previous values.
            tlpContent.Enabled = appearance != null && appearance.AppearanceInfo != null;
            if (tlpContent.Enabled)
            {
                DB2DAppearanceInfo info = appearance.AppearanceInfo;
                // Values are clamped to the editor range; a pen width of 0.2 shows as 0.5, and 25
                // shows as 20.
                cPenWidth.Value = Math.Max(cPenWidth.Minimum, Math.Min(cPenWidth.Maximum, (decimal)info.PenWidth));
                cSmoothDepth.Value = Math.Max(cSmoothDepth.Minimum, Math.Min(cSmoothDepth.Maximum, info.SmoothDepth));
                // Alpha is forced to 255 so the button shows an opaque colour; the shape itself is
                // not changed.
                cPenColor.BackColor = Color.FromArgb(255, info.PenColor);
                cBrushColor.BackColor = Color.FromArgb(255, info.BrushColor);
                cLineStyle.SelectedItem = info.PenDashStyle;
                cAlias.Text = shape is IAlias ? ((IAlias)shape).Alias : "";
                cText.Text = shape is DB2DBaseText ? ((DB2DBaseText)shape).Text : "";
                // The text box is enabled only for text shapes, because only those receive the
                // text edits.
                cText.Enabled = shape is DB2DBaseText;
            }
            refreshing = false;
        }

        /// <summary>
        /// Zobrazi souradnice kurzoru (v jednotkach hriste, je-li znama jeho velikost).
        /// </summary>
        public void UpdateCoordinatesInfo(object sender, MouseEventArgs e)
        {
            // "0.##" gives at most two decimals, so 12.345 shows as 12.35. Without SizeInfo, raw
            // pixels are shown.
            if (SizeInfo != null)
                cCoordinates.Text = string.Format("X: {0:0.##}  Y: {1:0.##}", SizeInfo.ComputeWidthFromPixel(e.X), SizeInfo.ComputeHeightFromPixel(e.Y));
            else
                cCoordinates.Text = string.Format("X: {0}  Y: {1}", e.X, e.Y);
        }

        protected virtual void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        private void ApplyToShapes(Action<ISelectableShape, DB2DAppearanceInfo> apply)
        {
            // Edits made while refreshing, or with no selection, are dropped and raise no Changed
            // event. Changed is still raised when no selected shape has appearance info.
            if (refreshing || SelectedShapes == null)
                return;
            foreach (ISelectableShape shape in SelectedShapes)
            {
                IAppearanceInfo appearance = shape as IAppearanceInfo;
                if (appearance != null && appearance.AppearanceInfo != null)
                    apply(shape, appearance.AppearanceInfo);
            }
            OnChanged();
        }

        private void ChooseColor(Button button, Action<DB2DAppearanceInfo, Color> apply)
        {
            // The dialog starts with the button's colour; cancelling leaves the button and the
            // shapes unchanged.
            using (ColorDialog dialog = new ColorDialog { Color = button.BackColor })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                button.BackColor = dialog.Color;
                ApplyToShapes((shape, info) => apply(info, dialog.Color));
            }
        }

        private void cFont_Click(object sender, EventArgs e)
        {
            // The dialog is preloaded with the first shape's font, but the chosen font is applied
            // to every selected shape.
            IAppearanceInfo appearance = FirstShape as IAppearanceInfo;
            using (FontDialog dialog = new FontDialog())
            {
                if (appearance != null && appearance.AppearanceInfo != null)
                    dialog.Font = appearance.AppearanceInfo.FontInfo.Font;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                ApplyToShapes((shape, info) =>
                {
                    // Only the name, size and style are copied into each shape's FontInfo.
                    info.FontInfo.Name = dialog.Font.Name;
                    info.FontInfo.Size = dialog.Font.Size;
                    info.FontInfo.Style = dialog.Font.Style;
                });
            }
        }

        /// <summary>
        /// Returns the label so the Show properties can toggle it; the code "Alias" gives the name
        /// "cAliasLabel".
        /// </summary>
        private DBLabel AddRow(string code, Control control, int row)
        {
            DBLabel label = new DBLabel { Name = "c" + code + "Label", Text = code, TextTranslateCode = code, AutoSize = true, Anchor = AnchorStyles.Left };
            control.Dock = DockStyle.Fill;
            tlpContent.Controls.Add(label, 0, row);
            tlpContent.Controls.Add(control, 1, row);
            return label;
        }

        /// <summary>
        /// Builds a 9-row table: rows 0 to 6 hold a label and an editor, row 7 the font button and
        /// row 8 the coordinates. Every editor event is routed through ApplyToShapes, and the
        /// colour buttons go through ChooseColor.
        /// </summary>
        private void InitializeComponent()
        {
            tlpContent = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 9 };
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            cAlias = new TextBox { Name = "cAlias" };
            cPenWidth = new NumericUpDown { Name = "cPenWidth", DecimalPlaces = 1, Increment = 0.5M, Minimum = 0.5M, Maximum = 20 };
            cPenColor = new Button { Name = "cPenColor", FlatStyle = FlatStyle.Flat };
            cBrushColor = new Button { Name = "cBrushColor", FlatStyle = FlatStyle.Flat };
            cSmoothDepth = new NumericUpDown { Name = "cSmoothDepth", Minimum = 0, Maximum = 10 };
            cLineStyle = new ComboBox { Name = "cLineStyle", DropDownStyle = ComboBoxStyle.DropDownList };
            cLineStyle.Items.AddRange(new object[] { DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot });
            cText = new TextBox { Name = "cText" };
            cFont = new Button { Name = "cFont", Text = "..." };
            cCoordinates = new Label { Name = "cCoordinates", AutoSize = true };

            cAliasLabel = AddRow("Alias", cAlias, 0);
            AddRow("PenWidth", cPenWidth, 1);
            AddRow("PenColor", cPenColor, 2);
            AddRow("BrushColor", cBrushColor, 3);
            AddRow("Smooth", cSmoothDepth, 4);
            cLineStyleLabel = AddRow("LineStyle", cLineStyle, 5);
            cTextLabel = AddRow("Text", cText, 6);
            tlpContent.Controls.Add(cFont, 1, 7);
            tlpContent.Controls.Add(cCoordinates, 1, 8);

            cAlias.TextChanged += (s, e) => ApplyToShapes((shape, info) => { if (shape is IAlias) ((IAlias)shape).Alias = cAlias.Text; });
            cPenWidth.ValueChanged += (s, e) => ApplyToShapes((shape, info) => info.PenWidth = (float)cPenWidth.Value);
            cSmoothDepth.ValueChanged += (s, e) => ApplyToShapes((shape, info) => info.SmoothDepth = (int)cSmoothDepth.Value);
            cLineStyle.SelectedIndexChanged += (s, e) => ApplyToShapes((shape, info) => info.PenDashStyle = (DashStyle)cLineStyle.SelectedItem);
            cText.TextChanged += (s, e) => ApplyToShapes((shape, info) => { if (shape is DB2DBaseText) ((DB2DBaseText)shape).Text = cText.Text; });
            cPenColor.Click += (s, e) => ChooseColor(cPenColor, (info, color) => info.PenColor = color);
            cBrushColor.Click += (s, e) => ChooseColor(cBrushColor, (info, color) => info.BrushColor = color);
            cFont.Click += new EventHandler(cFont_Click);

            Controls.Add(tlpContent);
            Name = "DBAppearanceToolControl";
            Size = new Size(258, 244);
        }
    }
}
