using System.ComponentModel;

namespace AlbeLor.Controls
  {
  /// <summary>
  /// AlbeLor Label.
  /// </summary>
  public class DBLabel : System.Windows.Forms.Label,ITextTranslator
    {
    string textTranslateCode;
    /// <summary>
    /// Text Translate Code. When a control is created, and has assigned TextTranslateCode, then this control's text will be translated for client culture.
    /// </summary>
    [DefaultValue(null)]
    public string TextTranslateCode
      {
      get { return textTranslateCode; }
      set { 
        // A changed code resets the translated flag so the next paint translates again; setting
        // the same code keeps the current text.
        if (textTranslateCode != value)
          {
          textTranslateCode = value;
          textTranslated = false;
          }
        }
      }

    protected bool textTranslated = false;
    /// <summary>
    /// Specify if this contrl text is already translated for client culture.
    /// </summary>
    [Browsable(false)]
    [DefaultValue(false)]
    public bool TextTranslated
      {
      get { return textTranslated; }
      set { textTranslated = value; }
      }

    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
      {
      // Translation runs on every paint, before drawing, so the first painted text is already in
      // the client language.
      DBControlsWorker.Translate(this.DesignMode,this);
      base.OnPaint(e);
      }

    public DBLabel()
      : base()
      {
      }

    /// <summary>
    /// Explicit implementation lets the translator read and set the control's Name.
    /// </summary>
    string ITextTranslator.Name
      {
      get { return Name; }
      set { Name = value; }
      }
    }
  }
