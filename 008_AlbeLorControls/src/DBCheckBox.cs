/*
 * A check box that hands itself to DBControlsWorker.Translate before each paint, carrying a
 * translation code and a flag telling whether its caption is translated.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace AlbeLor.Controls
{
    public class DBCheckBox : CheckBox, ITextTranslator
    {
        private string textTranslateCode;
        protected bool textTranslated = false;

        [DefaultValue(null)]
        public string TextTranslateCode
        {
            get
            {
                return textTranslateCode;
            }

            set
            {
                // Unlike the button, a change only clears the flag and asks for no repaint, so the
                // new code shows at the next paint.
                if (textTranslateCode != value)
                {
                    this.textTranslateCode = value;
                    this.textTranslated = false;
                }
            }
        }

        [Browsable(false)]
        [DefaultValue(false)]
        public bool TextTranslated
        {
            get
            {
                return textTranslated;
            }
            set
            {
                textTranslated = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DBControlsWorker.Translate(this.DesignMode, this);
            base.OnPaint(e);
        }

		string ITextTranslator.Name
		{
			set
			{
				Name = value;
			}
			get
			{
				return Name ;
			}
		}
	}
}
