using System;
using System.ComponentModel;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Modules;
using AlbeLor.GraphicsVectorLogic;


namespace AlbeLor.Controls
{
    public partial class DBPlayGroundTableControl : UserControl, IPractiseName
    {
        private String practiseName;
        private object tag2;
        private object tag3;
        private Control nextControl;
        private DBDrawingType drawingType;
        private DBCompositeShapeType shapeType;


        #region Initialise the class (contructor, dispose)

        /// <summary>
        /// Class constructor
        /// </summary>
        public DBPlayGroundTableControl()
        {
            // Creates vdpxPlayGround; every member that uses PlayGround relies on this having run.
            InitializeComponent();
        }

          

        /// <summary>
        /// Gets or sets the name of the practise
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public String PractiseName
        {
            get { return practiseName; }
            set { practiseName = value; }
        }


        /// <summary>
        /// Gets or sets the 2. tag for this class
        /// </summary>
        [DefaultValue(null)]
        [Browsable(true)]
        public object Tag2
        {
            // This control only stores the value and never reads it.
            get { return tag2; }
            set { tag2 = value; }
        }


        /// <summary>
        /// Gets or sets the 3. tag for this class
        /// </summary>
        [DefaultValue(null)]
        [Browsable(true)]
        public object Tag3
        {
            get { return tag3; }
            set { tag3 = value; }
        }


        /// <summary>
        /// Gets or sets a pointer to another control
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public Control NextControl
        {
            get { return nextControl; }
            set { nextControl = value; }
        }



        /// <summary>
        /// Event that will be fired after the selected shape has changed
        /// </summary>
        public event EventHandler<EventArgs> SelectedShapeChanged
        {
            // Handlers are attached straight to the inner picture box, so they can be added only
            // after InitializeComponent has created it.
            add { 
                PlayGround.SelectedShapeChanged += value; 
            }
            remove { 
                PlayGround.SelectedShapeChanged -= value; 
            }
        } 


        /// <summary>
        /// Event that will be fired while the selected shape is changing
        /// </summary>
        public event EventHandler<EventArgs> SelectedShapeChanging
        {
            add { 
                PlayGround.SelectedShapeChanging += value; 
            }
            remove { 
                PlayGround.SelectedShapeChanging -= value; 
            }
        }


        /// <summary>
        /// Event that will be fired after the size of a selected shape has changed
        /// </summary>
        public event EventHandler<DBShapeSizeEventArgs> ShapeSizeChanged
        {
            add { 
                PlayGround.ShapeSizeChanged += value; 
            }
            remove { 
                PlayGround.ShapeSizeChanged -= value; 
            }
        }


        /// <summary>
        /// Event that will be fired after the size of the curve of a selected shape has changed
        /// </summary>
        public event EventHandler<DBShapeSizeEventArgs> CurveSizeChanged
        {
            add { 
                PlayGround.CurveSizeChanged += value; 
            }
            remove { 
                PlayGround.CurveSizeChanged -= value; 
            }
        }


        /// <summary>
        /// Event that will be fired after a vector shape has been added to the stage
        /// </summary>
        public event EventHandler<DBShapeActionEventArgs> ShapeAdded
        {
            add
            {
                PlayGround.ShapeAdded += value;
            }
            remove
            {
                PlayGround.ShapeAdded -= value;
            }
        }


        /// <summary>
        /// Event that will be fired before a vector shape will be removed from the stage
        /// </summary>
        public event EventHandler<DBShapeActionEventArgs> ShapeRemoving
        {
            add
            {
                PlayGround.ShapeRemoving += value;
            }
            remove
            {
                PlayGround.ShapeRemoving -= value;
            }
        }


        /// <summary>
        /// Event that will be fired after an animation has finished
        /// </summary>
        public event EventHandler<DBAnimationActionEventArgs> AnimationAction
        {
            add
            {
                PlayGround.AnimationAction += value;
            }
            remove
            {
                PlayGround.AnimationAction -= value;
            }
        }


        /// <summary>
        /// Event that will be fired after a draw job has finished if DrawAsync is True
        /// </summary>
        public event EventHandler<DBImageEventArgs> DrawAsyncFinished
        {
            add
            {
                PlayGround.DrawAsyncFinished += value;
            }
            remove
            {
                PlayGround.DrawAsyncFinished -= value;
            }
        }


        /// <summary>
        /// Event that will be fired when the info about the selected shape should be resetted
        /// </summary>
        public event EventHandler ShapeInfoReset
        {
            add
            {
                PlayGround.ShapeInfoReset += value;
            }
            remove
            {
                PlayGround.ShapeInfoReset -= value;
            }
        }



        #endregion



        #region Public members


        /// <summary>
        /// Returns or sets the type of the drawer
        /// </summary>
        public DBDrawingType DrawingType
        {
            get { return drawingType; }
            set { drawingType = value; }
        }


        /// <summary>
        /// Returns or sets the type of the shape
        /// </summary>
        public DBCompositeShapeType ShapeType
        {
            get { return shapeType; }
            set { shapeType = value; }
        }

        

        /// <summary>
        /// Determines whether the playground will be redrawn asynchronously
        /// </summary>
        [DefaultValue(false)]
        public bool DrawAsync
        {
            get
            {
                // Returns false when there is no picture box instead of failing.
                return (PlayGround != null && PlayGround.DrawAsync);
            }
            set
            {
                if (PlayGround != null)
                {
                    PlayGround.DrawAsync = value;
                }
            }
        }


        /// <summary>
        /// Gets a pointer to the internal vector draw picture box
        /// </summary>
        public DBVectorDrawPictureBox PlayGround
        {
            get { return vdpxPlayGround; }
        }


        /// <summary>
        /// Gets or sets a background shape
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        public DB2DVectorCompositeShapeBase BackgroundShape
        {
            // The value is stored in the picture box, not in this control.
            get { return PlayGround.BackgroundShape; }
            set { PlayGround.BackgroundShape = value; }
        }
      

        /// <summary>
        /// Gets or sets the data
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        public IVectorShapesCollection Data
        {
            get { return PlayGround.Data; }
            set { PlayGround.Data = value; }
        }


        /// <summary>
        ///  Returns or sets the draw mode
        /// </summary>
        public DBDrawMode DrawMode
        {
            get { return PlayGround.DrawMode; }
            set { PlayGround.DrawMode = value; }
        }

        #endregion


        #region Event handling


        /// <summary>
        /// Raises the PlayGround.MouseDown event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vdpxPlayGround_MouseDown(object sender, MouseEventArgs e)
        {
            // Coordinates are relative to the picture box. They match this control's coordinates
            // only while the board sits at 0,0, as Resize places it.
            // A press on the board gives the table the keyboard focus, so that its keys arrive in KeyDown.
            Focus();
            OnMouseDown(e);
        }


        /// <summary>
        /// Raises the PlayGround.MouseMove event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vdpxPlayGround_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }


        /// <summary>
        /// Raises the PlayGround.MouseUp event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vdpxPlayGround_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }



        /// <summary>
        /// Handles the PlayGround.Paint event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vdpxPlayGround_Paint(object sender, PaintEventArgs e)
        {
       
        }




        /// <summary>
        /// Handles the DBPlayGroundTableControl.Resize event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DBPlayGroundTableControl_Resize(object sender, EventArgs e)
        {
            // The layout depends on DrawingType and ShapeType, but setting them does not re-layout
            // the board; a new value takes effect only on the next Resize. DrawingType values
            // other than Play and Graph leave the board as it is and only invalidate the content.
            switch(DrawingType)
            {
                case DBDrawingType.Play:
                    // Dock must be None, or the docking layout would override the size set below.
                    PlayGround.Dock = DockStyle.None;
                    // Default ratio of 5:3, kept for every shape type not handled below.
                    int scaleX = 5;
                    int scaleY = 3;

                    
                    switch (this.ShapeType)
                    {
                        case DBCompositeShapeType.PlayGround:
                            // The settings are read only when DBCurrent is ready; until then
                            // PlayGround keeps the 5:3 default.
                            if (DBCurrent.IsReady)
                            {
                                scaleX = DBCurrent.Settings.Modules.PlayGroundScaleX.Value;
                                scaleY = DBCurrent.Settings.Modules.PlayGroundScaleY.Value;
                            }
                            break;
                        case DBCompositeShapeType.CompositeShape:
                            // CompositeShape uses a square board.
                            scaleX = 1;
                            scaleY = 1;
                            break;
                    }

                    // Multiplying by 1.0f makes this a float division; integer division would drop
                    // the fraction and could leave a gap. With 570x335 and 5:3, factorX = 114 and
                    // factorY ≈ 111.67.
                    float factorX = this.Width * 1.0f / scaleX;
                    float factorY = this.Height * 1.0f / scaleY;
                    // The smaller factor makes the board fit both sides. Here 111.67 gives a width
                    // of round(558.33) = 558 and a height of round(335) = 335, so the 5:3 board is
                    // as large as fits.
                    float factor = Math.Min(factorX, factorY);


                    PlayGround.Width = (int)Math.Round(factor * scaleX); 
                    PlayGround.Height = (int)Math.Round(factor * scaleY);
                    // The board is pinned to the top-left corner, so any spare width or height
                    // stays empty on the right or bottom.
                    PlayGround.Left = 0;
                    PlayGround.Top = 0;

                    break;
                case DBDrawingType.Graph:
                    // Graphs fill the whole control and do not keep an aspect ratio.
                    PlayGround.Dock = DockStyle.Fill;
                    break;
            }

            // Data may be null before a play or graph is loaded; the content flag below is set
            // either way, so the next paint rebuilds at the new size.
            if (Data != null)
            {
                Data.Invalidate();
            }
            PlayGround.ContentInvalidated = true;
        }


        /// <summary>
        /// Handles the PlayGround.Resize event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vdpxPlayGround_Resize(object sender, EventArgs e)
        {
           
        }


        /// <summary>
        /// Raises the VDPictureBox.Click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vdpxPlayGround_Click(object sender, EventArgs e)
        {
            // The click is raised with EventArgs.Empty rather than the picture box's arguments.
            OnClick(EventArgs.Empty);
        }


        /// <summary>
        /// Raises the VDPictureBox.DoubleClick event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vdpxPlayGround_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }


        /// <summary>
        /// Raises the control.KeyDown event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DBPlayGroundTableControl_KeyDown(object sender, KeyEventArgs e)
        {
            // The picture box has TabStop off, so keys reach this control and are passed on here.
            // Focus is taken back after each key so that later keys keep arriving here.
            PlayGround.ProcessKeyDown(e);
            Focus();
        }


        /// <summary>
        /// Raises the control.KeyUp event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DBPlayGroundTableControl_KeyUp(object sender, KeyEventArgs e)
        {
            PlayGround.ProcessKeyUp(e);
            Focus();
        }


        private void DBPlayGroundTableControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }


        private void vdpxPlayGround_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The event is raised first, so outside handlers run before the slide view opens.
            OnMouseDoubleClick(e);
            // The active module must exist here, and it is read only for a left double-click. The
            // slide view opens only in Run mode, in the Play or Preview draw mode, and only when
            // Data is a DBPlaysItem; graphs and other data are ignored.
            if (e.Button == MouseButtons.Left && DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.View)
            {
                switch (DrawMode)
                {
                    case DBDrawMode.Play:
                    case DBDrawMode.Preview:
                        DBPlaysItem item = Data as DBPlaysItem;
                        if (item != null)
                        {
                            DBControlsWorker.ShowSlideView(item);
                        }
                        break;
                    default:
                        break;
                }
            }         
        }

        #endregion

    }
}
