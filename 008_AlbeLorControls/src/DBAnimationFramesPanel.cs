/*
 * A Windows Forms timeline control that draws animation frames as 5-pixel columns above a
 * horizontal scroll strip. It marks recorded frames, frames of selected shapes and the current
 * frame. Mouse handlers split the control by height: pressing or dragging above the strip sets the
 * current frame and raises AnimationAction with SetPosition, while the strip moves scrollerIndex,
 * the first visible frame. Painting and hit testing share scrollerIndex, scrollerCount and
 * scrollerWidth, and OnPaint recomputes the last two before anything is drawn. Capture flags set
 * on a press keep a drag in the zone where it started.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    [DefaultEvent("AnimationAction")]
    public class DBAnimationFramesPanel : UserControl
    {
        #region Private Fields

        private IContainer components = null;

        private Pen linePen = new Pen(Color.Black);
        private Pen disabledLinePen = new Pen(Color.DarkGray);
        private Pen timeScrollerPen = new Pen(Color.DarkRed, 3);
        private Pen darkPen = new Pen(Color.DarkGray);
        private Brush darkBrush = Brushes.DarkGray;
        private Brush lightBrush = SystemBrushes.ActiveBorder;
        private Brush lightDarkBrush = new SolidBrush(Color.FromArgb(180, 180, 180));
        private Brush currentFrameBrush = Brushes.DarkRed;
        private Brush recordedFramesBrush = Brushes.DarkBlue;
        private Brush selectedShapesRecordedFramesBrush = Brushes.DarkGreen;
        /// <summary>
        /// Thumb width in pixels, recomputed on every paint from the share of the scroll range that
        /// is visible.
        /// </summary>
        private int scrollerWidth;
        private int textHeight = 15;
        private int scrollerHeight = 20;
        private int frameWidth = 5;
        /// <summary>
        /// The scroll range runs this many frames past framesCount, so the user can scroll and
        /// click beyond the last existing frame.
        /// </summary>
        private int extensionFramesCount = 100;
        private int lastScrollerOverRun = 0;
        private bool capturedInTimeLine;
        private bool capturedInScrollBar;
        private Point lastMouseLocation = Point.Empty;

        private int framesCount = 0;
        private int frameIndex = 0;
        private List<int> recordedFrames;
        private List<int> selectedShapesRecordedFrames;
        /// <summary>
        /// Index of the leftmost visible frame; every frame-to-pixel conversion subtracts it.
        /// </summary>
        private int scrollerIndex = 0;
        /// <summary>
        /// Total scrollable frames, set only in OnPaint, so mouse scrolling before the first paint
        /// sees zero and does nothing.
        /// </summary>
        private int scrollerCount = 0;
        #endregion

        public DBAnimationFramesPanel()
        {
            InitializeComponent();

            DoubleBuffered = true;
        }

        #region Events
        public event EventHandler<DBAnimationActionEventArgs> AnimationAction = null;
        /// <summary>
        /// The event is raised only when a handler is attached, with the action and frame index in
        /// the event args.
        /// </summary>
        public void OnAnimationAction(DBAnimationAction animationAction, int frameIndex)
        {
            if (AnimationAction != null)
                AnimationAction(this, new DBAnimationActionEventArgs(animationAction, frameIndex));
        }
        #endregion
        #region Properties
        [DefaultValue(0)]
        public int FramesCount
        {
            get { return framesCount; }
            // Setting the count does not repaint; the new count shows on the next paint.
            set { framesCount = value; }
        }

        [Browsable(false)]
        [DefaultValue(0)]
        public int FrameIndex
        {
            get { return frameIndex; }
            set 
            {
                // The marker's old rectangle is invalidated before the change and the new one
                // after it, so both the old and the new position get repainted.
                InvalidateTimeScroller();
                frameIndex = value; 
                InvalidateTimeScroller();
            }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        public List<int> RecordedFrames
        {
            get { return recordedFrames; }
            set 
            {
                recordedFrames = value;
                Invalidate();
            }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        public List<int> SelectedShapesRecordedFrames
        {
            get { return selectedShapesRecordedFrames; }
            set 
            { 
                selectedShapesRecordedFrames = value;
                Invalidate();
            }
        }

        [Browsable(false)]
        [DefaultValue(0)]
        public int ScrollerIndex
        {
            get { return scrollerIndex; }
            // The value is stored without clamping or repainting; only mouse scrolling clamps it.
            set { scrollerIndex = value; }
        }
        #endregion


        private void DBAnimationFramesPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Both flags are cleared on each press so the press can pick a zone; the first handler
            // that matches sets its flag, which blocks the other handler for the rest of the drag.
            capturedInTimeLine = false;
            capturedInScrollBar = false;
            lastScrollerOverRun = 0;

            SetTimeScrollerIndex(e);
            SetScrollerIndex(e, false);
        }

        private void DBAnimationFramesPanel_MouseMove(object sender, MouseEventArgs e)
        {
            SetTimeScrollerIndex(e);
            SetScrollerIndex(e, true);
        }

        private void SetTimeScrollerIndex(MouseEventArgs e)
        {
            // The area above the strip includes the label row. Example: x = 37 with scrollerIndex
            // 40 gives 37 / 5 + 40 = 47. Negative x from dragging left of the control is held at
            // 0.
            if (!capturedInScrollBar && e.Button == MouseButtons.Left && e.Y < Height - scrollerHeight)
            {
                capturedInTimeLine = true;

                InvalidateTimeScroller();
                int positionX = e.X >= 0 ? e.X : 0;
                frameIndex = positionX / frameWidth + scrollerIndex;
                OnAnimationAction(DBAnimationAction.SetPosition, frameIndex);
                InvalidateTimeScroller();
            }
        }

        private void SetScrollerIndex(MouseEventArgs e, bool mouseMove)
        {
            // Only presses strictly inside the strip count; the strip's top edge row belongs to
            // neither zone.
            if (!capturedInTimeLine && e.Button == MouseButtons.Left && e.Y > Height - scrollerHeight && e.Y < Height)
            {
                capturedInScrollBar = true;

                // A press stores the anchor point that later drag deltas are measured from.
                if(!mouseMove)
                    lastMouseLocation = e.Location;
                
                int maxFramesCount = Width / frameWidth;

                // Scrolling applies only when the range exceeds the frames that fit across the
                // width.
                if (scrollerCount > maxFramesCount)
                {
                    int areaFramesCount = scrollerCount - maxFramesCount;
                    int areaWidth = Width - 5 - scrollerWidth;
                    // Pixels of thumb travel per frame. Example: Width 801 fits 160 frames; with
                    // framesCount 200, scrollerCount is 300, the thumb is 422 px, travel is 374 px
                    // over 140 frames, about 2.67 px per frame.
                    float scrollerWidthAlpha = 1f * areaWidth / areaFramesCount;

                    if (mouseMove)
                    {
                        // Moves shorter than one frame step leave the anchor unchanged, so they
                        // add up until a step is reached. At 2.67 px per frame, a 10 px drag moves
                        // 3 frames.
                        if (Math.Abs(e.X - lastMouseLocation.X) > scrollerWidthAlpha)
                        {
                            scrollerIndex += (int)((e.X - lastMouseLocation.X) / scrollerWidthAlpha);
                            if (scrollerIndex < 0)
                                scrollerIndex = 0;
                            if (scrollerIndex > areaFramesCount)
                                scrollerIndex = areaFramesCount;
                            lastMouseLocation = e.Location;
                            Invalidate();
                        }
                    }
                    else
                    {
                        // A press right of the thumb pages forward by one screen of frames, and a
                        // press left of it pages back. The 2 px offset matches the thumb's left
                        // inset when drawn.
                        if (e.X - 2 > scrollerIndex * scrollerWidthAlpha + scrollerWidth)
                        {
                            scrollerIndex = Math.Min(scrollerIndex + maxFramesCount, areaFramesCount);
                            Invalidate();
                        }
                        if (e.X - 2 < scrollerIndex * scrollerWidthAlpha)
                        {
                            scrollerIndex = Math.Max(scrollerIndex - maxFramesCount, 0);
                            Invalidate();
                        }
                    }
                }
            }
        }

        private void InvalidateTimeScroller()
        {
            // The rectangle is computed from the current scrollerIndex, so it marks where the
            // frame is now on screen.
            Invalidate(GetFrameRectangle(frameIndex));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int maxFramesCount = Width / frameWidth;
            scrollerCount = framesCount + extensionFramesCount;
            // If the range fits within the width, the thumb fills the whole strip except 5 px.
            if (scrollerCount - maxFramesCount <= 0)
                scrollerWidth = Width - 5;
            else
                scrollerWidth = (int)(Width * (1f * maxFramesCount / scrollerCount)) - 5;

            // Later layers paint over earlier ones, so the current frame stays visible on top of
            // recorded marks.
            PaintFramesLine(e);
            PaintRecordedFrames(e);
            PainSelectedShapesRecordedFrames(e);
            PaintCurrentFrame(e);
            PaintScroller(e);
        }

        private void PaintCurrentFrame(PaintEventArgs e)
        {
            PaintFrame(e, currentFrameBrush, frameIndex);
        }

        private void PaintRecordedFrames(PaintEventArgs e)
        {
            if (recordedFrames != null)
            {
                foreach (int index in recordedFrames)
                {
                    PaintFrame(e, recordedFramesBrush, index);
                }
            }
        }

        private void PainSelectedShapesRecordedFrames(PaintEventArgs e)
        {
            if (selectedShapesRecordedFrames != null)
            {
                foreach (int index in selectedShapesRecordedFrames)
                {
                    PaintFrame(e, selectedShapesRecordedFramesBrush, index);
                }
            }
        }

        private void PaintFramesLine(PaintEventArgs e)
        {
            // X where the frames that exist end. Left of it gets the light fill and right of it
            // the darker fill.
            int endingIndexOfEnabled = ((framesCount - scrollerIndex) * frameWidth);

            e.Graphics.FillRectangle(lightBrush, 0, 0, endingIndexOfEnabled, Height - scrollerHeight - textHeight);
            e.Graphics.FillRectangle(lightDarkBrush, endingIndexOfEnabled, 0, Width - endingIndexOfEnabled, Height - scrollerHeight - textHeight);

            // One tick per visible frame. Every 10th tick uses the black pen. Every 20th tick gets
            // the label i / 20, so frame 40 shows 2, drawn gray past framesCount.
            for (int i = scrollerIndex; i < Width / frameWidth + scrollerIndex; i++)
			{
                int pixelNumber = (i - scrollerIndex) * frameWidth;

                if (i % 10 == 0)
                {
                    e.Graphics.DrawLine(linePen, pixelNumber, 0, pixelNumber, Height - scrollerHeight - textHeight);
                }
                else 
                {
                    e.Graphics.DrawLine(darkPen, pixelNumber, 0, pixelNumber, Height - scrollerHeight - textHeight);
                }

                if (i % 20 == 0)
                {
                    Brush brush = i < framesCount ? Brushes.Black : Brushes.DarkGray;
                    e.Graphics.DrawString((i / 20).ToString(), new Font("Microsoft Sans Serif", 8), brush, new PointF(pixelNumber, Height - scrollerHeight - textHeight));
                }
			}
            e.Graphics.DrawRectangle(linePen, 0, 0, Width - 1, Height - scrollerHeight - textHeight);
        }

        private void PaintScroller(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(lightBrush, 0, Height - scrollerHeight, Width - 1, scrollerHeight - 1);
            e.Graphics.DrawRectangle(linePen, 0, Height - scrollerHeight, Width - 1, scrollerHeight - 1);

            int maxFramesCount = Width / frameWidth;
            int areaFramesCount = scrollerCount - maxFramesCount;
            int areaWidth = Width - 5 - scrollerWidth;
            // Guards the division when the range exactly fits the width; the thumb then stays at x
            // = 2.
            float scrollerWidthAlpha = areaFramesCount == 0 ? 0 : 1f * areaWidth / areaFramesCount;

            e.Graphics.FillRectangle(darkBrush, scrollerIndex * scrollerWidthAlpha + 2, Height - scrollerHeight + 3, scrollerWidth, scrollerHeight - 7);
            e.Graphics.DrawRectangle(linePen, scrollerIndex * scrollerWidthAlpha + 2, Height - scrollerHeight + 3, scrollerWidth, scrollerHeight - 7);
        }

        private Rectangle GetFrameRectangle(int index)
        {
            // The 1 px inset and the width of frameWidth - 1 leave the tick lines visible between
            // filled frames.
            return new Rectangle((index - scrollerIndex) * frameWidth + 1, 1, frameWidth - 1, Height - scrollerHeight - textHeight - 1);
        }

        private void PaintFrame(PaintEventArgs e, Brush brush, int index)
        {
            e.Graphics.FillRectangle(brush, GetFrameRectangle(index));
        }

        private void DBAnimationFramesPanel_Resize(object sender, EventArgs e)
        {
            // The visible frame count and the thumb size depend on Width, so the whole control is
            // repainted.
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "DBAnimationFramesPanel";
            Size = new Size(801, 78);
            MouseMove += new MouseEventHandler(DBAnimationFramesPanel_MouseMove);
            MouseDown += new MouseEventHandler(DBAnimationFramesPanel_MouseDown);
            Resize += new EventHandler(DBAnimationFramesPanel_Resize);
            ResumeLayout(false);
        }
    }
}
