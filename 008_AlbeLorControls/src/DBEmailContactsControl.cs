/*
 * Wraps three text boxes for the To, copy and blind-copy address lists and exposes each box's text
 * as a read-write string property.
 */
using System.Windows.Forms;

namespace AlbeLor.Controls
{
  public partial class DBEmailContactsControl : UserControl
  {
    #region Properties

    /// <summary>
    /// Reads and writes go straight to the text box; nothing is cached.
    /// </summary>
    public string ToText
    {
      get { return this.cTo.Text; }
      set { this.cTo.Text = value; }
    }

    public string CopyText
    {
      get { return this.cCopy.Text; }
      set { this.cCopy.Text = value; }
    }

    public string BlindCopyText
    {
      get { return this.cBlindCopy.Text; }
      set { this.cBlindCopy.Text = value; }
    }

    #endregion

    #region Constructor

    public DBEmailContactsControl()
    {
      InitializeComponent();
    }

    #endregion
  }
}
