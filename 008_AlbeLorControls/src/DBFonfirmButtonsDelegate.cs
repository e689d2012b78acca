/*
 * Delegate for handlers that receive a Windows Forms DialogResult and return nothing.
 */
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    public delegate void DBFonfirmButtonsDelegate(DialogResult confirmButtons);
}
