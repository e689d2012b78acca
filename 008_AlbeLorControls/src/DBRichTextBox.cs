/*
 * A RichTextBox subclass that adds nothing to the base control.
 */
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    public class DBRichTextBox : RichTextBox
    {
        #region Constructor

        public DBRichTextBox()
            : base()
        {
        }

        #endregion
    }
}
