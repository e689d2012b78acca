/*
 * A text box that greys its background when read-only, turns bare line feeds into CR LF pairs,
 * records whether its text has changed, and parses its text as a float with either a dot or a
 * comma as decimal mark.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

using AlbeLor.XmlLogic ;

namespace AlbeLor.Controls
{
    public class DBTextBox : TextBox
    {
        #region Properties

        /// <summary>
        /// Hides rather than overrides the base property, so the colour change happens only when
        /// set through a DBTextBox reference: true gives RGB 245, 245, 245 and false the system
        /// window colour.
        /// </summary>
        new public bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                base.ReadOnly = value;
                if (base.ReadOnly)
                {
                    BackColor = Color.FromArgb(245, 245, 245);
                }
                else
                {
                    BackColor = SystemColors.Window;
                }
            }
        }

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        private bool changed = false;
        public bool Changed
        {
            get
            {
                return changed;
            }
            set
            {
                changed = value;
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Text with any carriage return is kept as it is: a\nb becomes a\r\nb, while
                // a\r\nb\nc is left unchanged.
                if (base.Text.Contains("\n") 
                    && !base.Text.Contains("\r"))
                {
                    base.Text = base.Text.Replace("\n", "\r\n");
                }
            }
        }
        #endregion

        #region Constructor

        public DBTextBox()
            : base()
        {
        }
        #endregion

        #region Methods

        public float GetValue()
        {
            float value = float.MinValue;
            // Neither try allows thousands grouping: in a comma culture 1.5 is rewritten to 1,5
            // and parses first time, while in a dot culture the first try on 1,5 fails and the
            // second reads 1.5. Text that fits neither gives float.MinValue.
            if (float.TryParse(Text.Replace(".", ","), NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                return value;
            }
            if (float.TryParse(Text.Replace(",", "."), NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                return value;
            }
            return float.MinValue;
        }

        #endregion

        #region Overrides

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Set on every text change, programmatic ones included; nothing here clears it, so
            // callers reset Changed themselves.
            Changed = true;
        }

        #endregion
    }
}
