/*
 * A text box read and written as a float: Value parses the text through GetValue, accepting either
 * a dot or a comma as decimal mark, and maps NaN to 0 in both directions.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    public class DBValueBox : TextBox
    {
        #region Properties

        public float Value
        {
            get
            {
                // Unparsable or empty text gives the default 0; for example abc reads as 0, and
                // 2,5 reads as 2.5 whether the culture's decimal mark is a comma or a dot.
                float value = GetValue(default(float));
                if (float.IsNaN(value))
                {
                    value = 0;
                }
                return value;
            }
            set
            {
                // Written with the current culture's decimal mark, which GetValue reads back on
                // one of its two tries.
                Text = float.IsNaN(value) ? "0" : value.ToString();
            }
        }

        public float GetValue(float defaultValue)
        {
            float value = defaultValue;
            if (float.TryParse(Text.Replace(".", ","), NumberStyles.Float, NumberFormatInfo.CurrentInfo, out value))
            {
                return value;
            }
            if (float.TryParse(Text.Replace(",", "."), NumberStyles.Float, NumberFormatInfo.CurrentInfo, out value))
            {
                return value;
            }
            // Each failed try has already overwritten value through the out parameter, so the
            // caller's default is returned directly.
            return defaultValue;
        }

        private DBValidationType validationType;
        public DBValidationType ValidationType
        {
            get
            {
                return validationType;
            }
            set
            {
                validationType = value;
            }
        }
        #endregion

        #region Constructor

        public DBValueBox() :
            base()
        {
            this.KeyDown += new KeyEventHandler(DBTextBox_KeyDown);
            this.TextChanged += new EventHandler(DBTextBox_TextChanged);
        }

        void DBTextBox_TextChanged(object sender, EventArgs e)
        {
        }


        void DBTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (validationType)
            {
                case  DBValidationType.None:
                    break;

                case DBValidationType.Integer:
                    break;

            }
        }
        #endregion
    }
}
