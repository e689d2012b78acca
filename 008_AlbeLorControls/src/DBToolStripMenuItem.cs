/*
 * A menu item that hands itself to DBControlsWorker.Translate on every paint, keeps a translation
 * code with a translated flag, and carries shape drawing settings for IShapeInfo and a timer
 * parameter for ITimerParam. ResetTranclatedTexts clears the flag on this item and, recursively,
 * on every DBToolStripMenuItem below it in the drop-down tree, so the whole branch has the flag
 * cleared before its next paints. The shape properties are plain stored values that this class
 * never reads.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.XmlLogic;

namespace AlbeLor.Controls
{
    public class DBToolStripMenuItem : ToolStripMenuItem, IShapeInfo, ITextTranslator, ITimerParam
    {
        #region ITimerParam Members

        private string timerParam;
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

        #endregion

        #region ITextTranslator Members

        private string textTranslateCode;
        public string TextTranslateCode
        {
            get
            {
                return textTranslateCode;
            }
            set
            {
                // A changed code only clears the flag; no repaint is requested, so the new text
                // appears at the item's next paint.
                if (textTranslateCode != value)
                {
                    textTranslateCode = value;
                    textTranslated = false;
                }
            }
        }

        protected bool textTranslated = false;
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

        public void ResetTranclatedTexts()
        {
            this.textTranslated = false;
            // Other item types in DropDownItems are skipped rather than failing, unlike the cast
            // in DBMenuStrip.
            foreach (var item in this.DropDownItems)
            {
                DBToolStripMenuItem menu = item as DBToolStripMenuItem;
                if (menu != null)
                {
                    menu.ResetTranclatedTexts();
                }
            }
        }
        #endregion

        #region Properties


        #region ShapeGroup

        private string shapeKey;
        public string ShapeKey
        {
            get
            {
                return shapeKey;
            }
            set
            {
                shapeKey = value;
            }
        }

        /// <summary>
        /// Defaults: Common group, no line end and a black pen; LineType starts at its enum's zero
        /// value and Shape at null until set.
        /// </summary>
        private DBVectorShapeGroup shapeGroup = DBVectorShapeGroup.Common;
        public DBVectorShapeGroup ShapeGroup
        {
            get
            {
                return shapeGroup;
            }
            set
            {
                shapeGroup = value;
            }
        }

        private DBLineType lineType;
        public DBLineType LineType
        {
            get
            {
                return lineType;
            }
            set
            {
                lineType = value;
            }
        }

        private DBLineEndType lineEndType = DBLineEndType.None;
        public DBLineEndType LineEndType
        {
            get
            {
                return lineEndType;
            }
            set
            {
                lineEndType = value;
            }
        }

        private Color penColor = Color.Black;
        public Color PenColor
        {
            get
            {
                return penColor;
            }
            set
            {
                penColor = value;
            }
        }

        private DB2DVectorCompositeShapeBase shape;
        public DB2DVectorCompositeShapeBase Shape
        {
            get
            {
                return shape;
            }
            set
            {
                shape = value;
            }
        }

        /// <summary>
        /// A flag stored for IShapeInfo, false until set; nothing in this class acts on it.
        /// </summary>
        private bool isVectorShapeResetNeeded;
        public bool IsVectorShapeResetNeeded
        {
            get
            {
                return isVectorShapeResetNeeded;
            }
            set
            {
                isVectorShapeResetNeeded = value;
            }
        }
        #endregion
        #endregion

        #region Constructor

        public DBToolStripMenuItem()
        {
            // Subscribed in the constructor, so it is the first Paint handler and runs before any
            // added later by users of the item.
            Paint += DBToolStripMenuItem_Paint;
        }


        protected void DBToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            DBControlsWorker.Translate(DesignMode, this);
        }

        /// <summary>
        /// Explicit interface member forwarding to the item's Name.
        /// </summary>
        string ITextTranslator.Name
        {
            set
            {
                Name = value;
            }
            get
            {
                return Name;
            }
        }
        #endregion
    }
}
