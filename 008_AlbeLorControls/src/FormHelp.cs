/*
 * Shows a help screenshot in a maximized tool window. Init sets the translated title and picks the
 * image for the given context. Moving the mouse over the picture then swaps in other images by
 * vertical position, each read from the program's Data/Help folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.XmlLogic;

namespace AlbeLor.Controls
{
  public partial class FormHelp : Form
  {
    #region Variables

    private string helpContext;

    #endregion

    #region Constructor

    public FormHelp()
    {
      InitializeComponent();
    }

    #endregion

    #region Options

    public void Init(string helpContext)
    {
      // 1. TRANSLATE
      Translate();

      // 2. PICTURE
      LoadPicture(helpContext);
    }

    /// <summary>
    /// Only "Large" and "Small" load an image; any other value leaves the picture box empty. A
    /// missing file makes Image.FromFile throw.
    /// </summary>
    private void LoadPicture(string helpContext)
    {
      switch (helpContext)
      {
        case "Large":
          this.cHelpImage.BackgroundImage = Image.FromFile(
            Path.Combine(DBXmlSerializable.ProgramRootDirectory, "Data", "Help", "FirstScreenLarge.png"));
          break;
        case "Small":
          this.cHelpImage.BackgroundImage = Image.FromFile(
            Path.Combine(DBXmlSerializable.ProgramRootDirectory, "Data", "Help", "FirstScreenSmall.png"));
          break;
        default:
          break;
      }
    }

    private void Translate()
    {
      this.Text = string.Format("{0} - {1}", DBCurrent.Translator.SimpleWords["ApplicationName"],
        DBCurrent.Translator.SimpleWords["Help2"]);
    }

    #endregion

    #region Events

    /// <summary>
    /// Bands are exclusive: Y 24 to 42 shows image 1, Y 44 to 179 shows image 2. At Y 43, at 23 or
    /// below and at 180 or above, the current image stays.
    /// </summary>
    private void cHelpImage_MouseMove(object sender, MouseEventArgs e)
    {
      if (e.Location.Y > 23)
      {
        if (e.Location.Y < 43)
        {
          this.cHelpImage.BackgroundImage = Image.FromFile(
            Path.Combine(DBXmlSerializable.ProgramRootDirectory, "Data", "Help", "FirstScreenLarge1.png"));
        }

      }

      if (e.Location.Y > 43)
      {
        if (e.Location.Y < 180)
        {
          this.cHelpImage.BackgroundImage = Image.FromFile(
            Path.Combine(DBXmlSerializable.ProgramRootDirectory, "Data", "Help", "FirstScreenLarge2.png"));
        }
      }
    }

    /// <summary>
    /// Setting DialogResult ends a ShowDialog call and closes the form.
    /// </summary>
    private void cCloseButton_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
    }

    #endregion

    
  }
}
