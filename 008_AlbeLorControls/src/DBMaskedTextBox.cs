/*
 * A MaskedTextBox subclass that adds nothing to the base control.
 */
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    public class DBMaskedTextBox : MaskedTextBox
    {
        public DBMaskedTextBox()
            : base()
        {
        }
    }
}
