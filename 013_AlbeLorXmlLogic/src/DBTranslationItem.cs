/*
 * Holds one keyed text entry, stored by XmlSerializer as Key and Text attributes, whose text can
 * also serve as a format pattern.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace AlbeLor.XmlLogic
{
  public class DBTranslationItem
  {
    private string key;

    [XmlAttribute()]
    public string Key
    {
      get { return key; }
      set { key = value; }
    }

    private string text;

    [XmlAttribute()]
    public string Text
    {
      get { return text; }
      set { text = value; }
    }

    public DBTranslationItem()
    {
    }

    public DBTranslationItem(string text)
    {
      this.text = text;
    }

    public string WithParams(params object[] args)
    {
      // Text is used as a composite format string: text "{0} of {1}" with args 3 and 5 gives "3 of
      // 5".
      return string.Format(text, args);
    }

    public override string ToString()
    {
      return text;
    }

  }
  
} 
