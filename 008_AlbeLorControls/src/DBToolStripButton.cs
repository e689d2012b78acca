/*
 * A tool strip button whose tooltip text is translated at the first paint outside design mode and
 * again after the translation code changes or ResetTranclatedTexts is called; it also stores a
 * timer parameter string for ITimerParam.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AlbeLor.Controls ;
using AlbeLor.GraphicsVectorLogic ;
using System.Drawing.Drawing2D;
using AlbeLor.Global;
using AlbeLor.XmlLogic;

namespace AlbeLor.Controls
{
    public class DBToolStripButton : ToolStripButton, ITimerParam
    {
        #region Properties

        private string timerParam;
        [Browsable(true)]
        [DefaultValue(null)]
        public string TimerParam
        {
            get
            {
                return timerParam;
            }
            set
            {
                timerParam = value;
            }
        }

        private string toolTipTranslateCode;
        [Browsable(true)]
        [DefaultValue(null)]
        public string ToolTipTranslateCode
        {
            get
            {
                return toolTipTranslateCode;
            }
            set
            {
                toolTipTranslateCode = value;
                // Clearing the flag defers the new text to the next paint; no repaint is requested
                // here.
                toolTipTextTranslated = false;
            }
        }
        private bool toolTipTextTranslated;
        #endregion

        #region Methods

        public void ResetTranclatedTexts()
        {
            toolTipTextTranslated = false;
        }
        #endregion

        #region Construstor

        public DBToolStripButton()
            : base()
        {
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            // Without a translation code the current ToolTipText itself is passed to the
            // translator, and the flag then blocks repeating this until it is cleared.
            if (!this.DesignMode && !toolTipTextTranslated)
            {
                this.ToolTipText = DBControlsWorker.Translate(!string.IsNullOrEmpty(toolTipTranslateCode) ? toolTipTranslateCode : this.ToolTipText);
                toolTipTextTranslated = true;
            }
            base.OnPaint(e);
        }
    }
}
