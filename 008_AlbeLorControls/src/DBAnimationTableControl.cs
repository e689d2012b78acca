/*
 * Stacks a playground canvas above an animation timeline in a one-column table: the canvas fills
 * the remaining height, then comes a 5-pixel spacer row, then a 90-pixel timeline row. It hands
 * both parts to the DBTacticsAnimationBaseControl base through the AnimationController and
 * PlayGround overrides. It relays the timeline's AnimationAction events and the canvas's Space key
 * to the base's playback logic. Double clicks on the canvas are raised again as this control's own
 * events.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlbeLor.Modules;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Global;


namespace AlbeLor.Controls
{
    /// <summary>
    /// user control used for play and text animations timline
    /// </summary>
    public class DBAnimationTableControl : DBTacticsAnimationBaseControl
    {
        #region controllers

        /// <summary>
        /// Stays null, because InitializeComponent never creates a container; Dispose checks it for
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tlpPlaysContent;
        private DBPlayGroundTableControl cCanvas;
        private DBAnimationTimeLine cAnimationController;

        #endregion controllers
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DBAnimationTableControl"/> class.
        /// </summary>
        public DBAnimationTableControl()
        {
            InitializeComponent();
        }
        
        #region public access methods

        /// <summary>
        /// Gets the animation controller.
        /// </summary>
        /// <value>The animation controller.</value>
        public override DBAnimationTimeLine AnimationController
        {
            get { return this.cAnimationController; }
        }

        /// <summary>
        /// Gets the play ground.
        /// </summary>
        /// <value>The play ground.</value>
        public override DBVectorDrawPictureBox PlayGround
        {
            // Returns the drawing surface held inside the canvas control rather than the canvas
            // itself, so DrawFrame and the base class work on that inner surface.
            get { return this.cCanvas.PlayGround; }
        }

        #endregion public access methods

        private void cCanvas_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Space is handled; every other key is ignored here.
            switch (e.KeyCode)
            {
                case Keys.Space:
                {
                    // Space toggles between playing and pausing through the base class.
                    base.PlayPauseAnimation();
                    break;
                }
            }
        }

        private void cAnimationController_AnimationAction(object sender, DBAnimationActionEventArgs e)
        {
            // The timeline's AnimationAction is wired to this handler in InitializeComponent and
            // passed on unchanged to the base handler.
            base.AnimationController_AnimationAction(sender, e);
        }

        /// <summary>
        /// Draws the frame.
        /// </summary>
        protected override void DrawFrame()
        {
            // Called for each animation frame and passes true to the surface's RefreshAnimation.
            PlayGround.RefreshAnimation(true);
        }

        private void cCanvas_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Raises the canvas's double click as this control's event so subscribers of the outer
            // control see clicks on the child; the event arguments are not altered, so the
            // location stays in canvas coordinates.
            base.OnMouseDoubleClick(e);
        }

        private void cCanvas_DoubleClick(object sender, EventArgs e)
        {
            base.OnDoubleClick(e);
        }

        #region component designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose also disposes the child controls added to Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpPlaysContent = new TableLayoutPanel();
            this.cCanvas = new DBPlayGroundTableControl();
            this.cAnimationController = new DBAnimationTimeLine();
            this.tlpPlaysContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPlaysContent
            // 
            this.tlpPlaysContent.ColumnCount = 1;
            this.tlpPlaysContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpPlaysContent.Controls.Add(this.cCanvas, 0, 0);
            this.tlpPlaysContent.Controls.Add(this.cAnimationController, 0, 2);
            this.tlpPlaysContent.Dock = DockStyle.Fill;
            this.tlpPlaysContent.Location = new Point(0, 0);
            this.tlpPlaysContent.Margin = new Padding(0);
            this.tlpPlaysContent.Name = "tlpPlaysContent";
            this.tlpPlaysContent.RowCount = 3;
            this.tlpPlaysContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpPlaysContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpPlaysContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            this.tlpPlaysContent.Size = new Size(825, 455);
            this.tlpPlaysContent.TabIndex = 3;
            // 
            // cCanvas
            // 
            this.cCanvas.Dock = DockStyle.Fill;
            this.cCanvas.DrawAsync = false;
            this.cCanvas.DrawingType = DBDrawingType.Play;
            this.cCanvas.DrawMode = DBDrawMode.SlideView;
            this.cCanvas.Location = new Point(0, 0);
            this.cCanvas.Margin = new Padding(0);
            this.cCanvas.Name = "cCanvas";
            this.cCanvas.ShapeType = DBCompositeShapeType.None;
            this.cCanvas.Size = new Size(825, 360);
            this.cCanvas.TabIndex = 1;
            this.cCanvas.MouseDoubleClick += new MouseEventHandler(this.cCanvas_MouseDoubleClick);
            this.cCanvas.DoubleClick += new EventHandler(this.cCanvas_DoubleClick);
            this.cCanvas.KeyDown += new KeyEventHandler(this.cCanvas_KeyDown);
            // 
            // cAnimationController
            // 
            this.cAnimationController.Dock = DockStyle.Fill;
            this.cAnimationController.Location = new Point(0, 365);
            this.cAnimationController.Margin = new Padding(0);
            this.cAnimationController.Name = "cAnimationController";
            this.cAnimationController.Size = new Size(825, 90);
            this.cAnimationController.TabIndex = 1;
            this.cAnimationController.AnimationAction += new EventHandler<DBAnimationActionEventArgs>(this.cAnimationController_AnimationAction);
            // 
            // DBAnimationTableControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tlpPlaysContent);
            this.Name = "DBAnimationTableControl";
            this.Size = new Size(825, 455);
            this.tlpPlaysContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion component designer generated code
    }
}
