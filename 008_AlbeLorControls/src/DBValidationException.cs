/*
 * Constructing one moves focus to the given control and shows the error at once, before any throw.
 */
using System;

using System.Windows.Forms;

namespace AlbeLor.Controls
{
  public class DBValidationException : Exception
  {
    public DBValidationException(string message, Control control) : base(message)
    {
      control.Focus();
      DBControlsWorker.ShowErrorMessage(message, this);
    }
  }
}
