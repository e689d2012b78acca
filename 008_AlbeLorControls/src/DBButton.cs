/*
 * A Windows Forms button that passes itself to DBControlsWorker.Translate at each paint and, when
 * a key shortcut is set, paints the shortcut before its caption itself. Tooltips come from either
 * a literal text or a translation code. Setting either one clears the other and, if tooltips are
 * enabled and the value is non-empty, starts a 300 ms timer whose tick stops it and sets the
 * ToolTip's text; a click sets it again. For shortcut buttons, hover and leave swap the back
 * colour between two system colours, and painting reads that colour to decide whether to draw a
 * hover frame.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace AlbeLor.Controls
{
	public class DBButton : Button, ITextTranslator
	{
		#region Properties

        private string textTranslateCode;

        [DefaultValue("")]
        public string TextTranslateCode
		{
			get
			{
				return textTranslateCode ;
			}
			set
			{
                // Only a real change clears the flag and asks for a repaint; assigning the same
                // code again does neither.
                if (textTranslateCode != value)
                {
                    textTranslateCode = value ;
                    textTranslated = false;
                    Invalidate() ;
                }
			}
		}

        protected bool textTranslated = false ;

        #region ToolTip

        protected Timer cToolTipTimer;
        protected ToolTip toolTip;
        private bool toolTipEnabled = true;
        [DefaultValue(true)]
        public bool ToolTipEnabled
        {
            get
            {
                return toolTipEnabled;
            }
            set
            {
                toolTipEnabled = value;
            }
        }

        private string toolTipTranslateCode;

        [DefaultValue(null)]
        public string ToolTipTranslateCode
        {
            get
            {
                return toolTipTranslateCode;
            }
            set
            {
                // Setting one nulls the other, so SetToolTip uses whichever was set last; an empty
                // value starts no timer.
                toolTipTranslateCode = value;
                toolTipText = null;
                if (!string.IsNullOrEmpty(value))
                {
                    StartToolTipTimer();
                }
            }
        }

        private void StartToolTipTimer()
        {
            if (toolTipEnabled)
            {
                // Built once with its Tick handler and reused; later starts only enable it again.
                if (cToolTipTimer == null)
                {
                    cToolTipTimer = new Timer();
                    this.cToolTipTimer.Interval = 300;
                    this.cToolTipTimer.Tick += new EventHandler(cToolTipTimer_Tick);
                }
                cToolTipTimer.Enabled = true;
            }
        }

        private string toolTipText;
        [DefaultValue(null)]
        public string ToolTipText
        {
            get
            {
                return toolTipText;
            }
            set
            {
                toolTipText = value;
                toolTipTranslateCode = null;
                if (!string.IsNullOrEmpty(value))
                {
                    StartToolTipTimer();
                }
            }
        }

        void cToolTipTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire once per start.
            StopToolTipTimer();
            SetToolTip();
        }

        private void StopToolTipTimer()
        {
            this.cToolTipTimer.Enabled = false;
        }

        #endregion

        [Browsable(false)]
        public virtual bool TextTranslated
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

        private string keyShortcut = "";
        [DefaultValue("")]
        public string KeyShortcut
        {
            get
            {
                return keyShortcut;
            }
            set
            {
                keyShortcut = value;
            }
        }

		#endregion

        #region Construstor

        public DBButton()
            : base()
        {
        }
        #endregion

        #region Overrides

        protected override void OnMouseHover(EventArgs e)
        {
            // The hover colour is also the paint-time signal for the frame, so only shortcut
            // buttons get it.
            if (!string.IsNullOrEmpty(KeyShortcut))
            {
                BackColor = SystemColors.ButtonHighlight;
            }
            base.OnMouseHover(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (!string.IsNullOrEmpty(KeyShortcut))
            {
                BackColor = SystemColors.ButtonFace;
                Invalidate();
            }
            base.OnMouseLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            SetToolTip();
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Runs before both branches, so stock and shortcut painting alike show the translated
            // Text.
            DBControlsWorker.Translate(this.DesignMode, this);
            if (string.IsNullOrEmpty(KeyShortcut))
            {
                // Mono's button theme lays an Overlay caption into the client area less 4 px on each
                // side and draws no line that does not fit whole, so buttons below about 22 px showed
                // no caption. Low buttons without an image lay it out before the (absent) image,
                // which centres it alike in the full height.
                TextImageRelation = Image == null && ClientSize.Height - Padding.Vertical - 8 < Font.Height + 2
                    ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
                // Example: padding 0, a 20 px client height and a 13 px font give 20 - 0 - 8 = 12,
                // below 13 + 2 = 15, so ImageBeforeText; at 24 px, 16 is not below 15 and Overlay
                // is used.
                base.OnPaint(pevent);
            }
            else
            {
                pevent.Graphics.FillRectangle(new SolidBrush(this.BackColor), pevent.ClipRectangle);
                string text = string.Format("{0}  {1}", KeyShortcut, Text);
                // Shortcut and caption are joined by two spaces and centred across the width at a
                // fixed top of 7 px; a width of 100 and a 60 px wide string give x = (100 - 60) /
                // 2 = 20.
                pevent.Graphics.DrawString(
                    text,
                    Font,
                    Brushes.Black,
                    (Width - pevent.Graphics.MeasureString(text, Font).Width) / 2, 7
                    );
                if (this.BackColor == SystemColors.ButtonHighlight)
                {
                    // The frame sits 2 px inside the clip rectangle on each side; a 100 x 30 clip
                    // gives the rectangle (2, 2, 96, 26).
                    Rectangle drawingRect = new Rectangle(2, 2, pevent.ClipRectangle.Width - 4, pevent.ClipRectangle.Height - 4);
                    pevent.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.DarkGray)), drawingRect);
                }
            }
        }

		#endregion

        #region Methods

        private void SetToolTip()
        {
            if (toolTipEnabled)
            {
                // With neither a code nor a text nothing happens and no ToolTip is created.
                if (!string.IsNullOrEmpty(toolTipTranslateCode) ||
                    !string.IsNullOrEmpty(toolTipText))
                {
                    if (toolTip == null)
                    {
                        toolTip = new ToolTip();
                    }
                    // A code wins and is translated; otherwise the literal text is used as given.
                    if (!string.IsNullOrEmpty(toolTipTranslateCode))
                    {
                        toolTip.SetToolTip(this, DBControlsWorker.Translate(ToolTipTranslateCode));
                    }
                    else
                    {
                        toolTip.SetToolTip(this, ToolTipText);
                    }
                    // Any exception from hiding the tip is swallowed so the click or tick goes on.
                    try
                    {
                        toolTip.Hide(this);
                    }
                    catch { }
                }
            }
        }
        #endregion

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
