using System.Drawing;
using AlbeLor.Global;

namespace AlbeLor.Modules
{
    /// <summary>
    /// One tab of the tab panel under a drawing table (a play, a shape group). The panel sets
    /// Border, TabIndex and ShowTabIndex before each Draw.
    /// </summary>
    public class DBDrawingTableTab
    {
        private string textCode;

        public DBDrawingTableTab(string textCode)
        {
            this.textCode = textCode;
        }

        /// <summary>
        /// The name the tab was made from (translation code when TranslateTitle is set).
        /// </summary>
        public string TextCode { get { return textCode; } }

        /// <summary>
        /// Shows the name through the translator's simple words.
        /// </summary>
        public bool TranslateTitle { get; set; }

        public bool Selected { get; set; }

        /// <summary>
        /// One-based position of the tab in the panel.
        /// </summary>
        public int TabIndex { get; set; }

        public bool ShowTabIndex { get; set; }

        public RectangleF Border { get; set; }

        private Font font = new Font("Microsoft Sans Serif", 8.25f);
        public Font Font
        {
            get { return font; }
            set { font = value; }
        }

        /// <summary>
        /// The shown text: the (translated) name, preceded by the tab number when ShowTabIndex.
        /// </summary>
        public string Text
        {
            get
            {
                string title = TranslateTitle && DBCurrent.IsReady ? DBCurrent.Translator.SimpleWords[textCode] : textCode;
                return ShowTabIndex ? string.Format("{0}. {1}", TabIndex, title) : title;
            }
        }

        public bool Contains(Size? size, float x, float y)
        {
            return Border.Contains(x, y);
        }

        /// <summary>
        /// Draws the tab into its Border; the selected tab is white with bold text, the others grey.
        /// </summary>
        public void Draw(Graphics graphics)
        {
            RectangleF border = Border;
            graphics.FillRectangle(Selected ? Brushes.White : SystemBrushes.Control, border);
            graphics.DrawRectangle(Pens.Gray, border.X, border.Y, border.Width - 1, border.Height - 1);

            using (Font textFont = new Font(Font, Selected ? FontStyle.Bold : FontStyle.Regular))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                graphics.DrawString(Text, textFont, Brushes.Black, border, format);
            }
        }
    }
}
