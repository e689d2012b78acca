/*
 * A tab page carrying a translation code and a translated flag for the ITextTranslator interface,
 * with the interface's Name forwarded to the control's own Name.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace AlbeLor.Controls
{
    public class DBTabPage : TabPage, ITextTranslator
    {
        #region Properties

        private string textTranslateCode;
        public string TextTranslateCode
        {
            get
            {
                return textTranslateCode;
            }
            set
            {
                if (textTranslateCode != value)
                {
                    this.textTranslateCode = value;
                    this.textTranslated = false;
                }
            }
        }

        protected bool textTranslated = false;
        [Browsable(false)]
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
        #endregion

        #region Constructor

        public DBTabPage()
        {
        }
        #endregion

        /// <summary>
        /// Unlike the other translating controls, painting here does not call
        /// DBControlsWorker.Translate, so changing the code does not by itself change the page
        /// text.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
          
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
