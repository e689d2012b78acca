// Stands in for YARTE.UI.HtmlEditor of the outside library YARTE (an HTML editor built on
// Windows' COM HTML editing, which Mono lacks). Here the HTML is edited as text.
using System.ComponentModel;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace YARTE.UI
{
    /// <summary>
    /// HTML editor: a tool bar for formatting buttons above a text box holding the HTML source.
    /// </summary>
    public class HtmlEditor : UserControl
    {
        private readonly ToolStrip toolbar;
        private readonly TextBox source;

        public HtmlEditor()
        {
            source = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, AcceptsReturn = true, AcceptsTab = true };
            toolbar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            Controls.Add(source);
            Controls.Add(toolbar);
        }

        /// <summary>The tool bar the button sets are added to.</summary>
        [Browsable(false)]
        public ToolStrip Toolbar
        {
            get { return toolbar; }
        }

        /// <summary>The HTML of the document.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Html
        {
            get { return source.Text; }
            set { source.Text = value ?? ""; }
        }

        /// <summary>The document as plain text; setting it replaces the HTML with the encoded text.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get { return WebUtility.HtmlDecode(Regex.Replace(Html, "<[^>]*>", "")); }
            set { Html = WebUtility.HtmlEncode(value ?? ""); }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return source.ReadOnly; }
            set
            {
                source.ReadOnly = value;
                toolbar.Enabled = !value;
            }
        }

        /// <summary>Wraps the selected HTML in the given tag, e.g. "b" gives &lt;b&gt;...&lt;/b&gt;.</summary>
        public void WrapSelection(string tag)
        {
            if (ReadOnly)
                return;
            string selected = source.SelectedText;
            source.SelectedText = string.Format("<{0}>{1}</{0}>", tag, selected);
        }
    }
}
