/*
 * Dialog hosting one email message control; both Init overloads only forward their arguments to
 * it, so call one before showing the form.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace AlbeLor.Controls
{
  public partial class FormEmailSend : Form
  {
    #region Constructor

    public FormEmailSend()
    {
      InitializeComponent();
    }

    #endregion

    public void Init(string toAddress)
    {
      this.ucEmailMessage.Init(toAddress);
    }

    public void Init(string toAddress, string subject, Stream attachement)
    {
      ucEmailMessage.Init(toAddress, subject, attachement);
    }

    #region Events

    private void ucEmailMessage_Load(object sender, EventArgs e)
    {

    }


    #endregion

  }
}
