// Stands in for YARTE.UI.Buttons.PredefinedButtonSets of the outside library YARTE: the default
// formatting buttons, which here wrap the selected HTML source in tags.
namespace YARTE.UI.Buttons
{
    public static class PredefinedButtonSets
    {
        /// <summary>Adds bold, italic, underline, paragraph and line-break buttons to the editor.</summary>
        public static void SetupDefaultButtons(HtmlEditor editor)
        {
            AddButton(editor, "B", "b");
            AddButton(editor, "I", "i");
            AddButton(editor, "U", "u");
            AddButton(editor, "P", "p");
            editor.Toolbar.Items.Add("BR", null, (s, e) => { if (!editor.ReadOnly) editor.Html += "<br/>"; });
        }

        private static void AddButton(HtmlEditor editor, string text, string tag)
        {
            editor.Toolbar.Items.Add(text, null, (s, e) => editor.WrapSelection(tag));
        }
    }
}
