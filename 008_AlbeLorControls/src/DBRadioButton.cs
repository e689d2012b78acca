/*
 * A radio button whose caption is filled in by DBControlsWorker.Translate on each paint, driven by
 * TextTranslateCode and the TextTranslated flag. Setting a different code clears the flag so that
 * the next paint translates again.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Radio button whose caption is translated from TextTranslateCode, checked on every paint.
    /// </summary>
    public class DBRadioButton : RadioButton, ITextTranslator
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
                // The flag is cleared only on a real change, so assigning the same code again does
                // not force a new translation.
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
            // Translation runs before base painting, so the caption drawn in this paint is already
            // the translated one.
            DBControlsWorker.Translate(this.DesignMode, this);
            base.OnPaint(e);
        }

		/// <summary>
		/// The explicit interface member forwards to the control's own Name property.
		/// </summary>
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
