/*
 * Base WinForms control that plays, steps through and records frame animations of the shapes in
 * the selected play, leaving the drawing surface, the timeline controller and the actual drawing
 * to derived classes through PlayGround, AnimationController and DrawFrame. A fractional frame
 * index is advanced by a Timer or by controller actions; each step pushes the index to every
 * animation shape and a truncated copy to the controller. Grips tie slave shapes to a master: a
 * GripShape action arms the grip, the selection before the next change becomes the slaves, and the
 * single shape selected afterwards becomes the master. Vector-change events from shapes then
 * recompute the positions of the slaves that share a grip ID. Recording, record removal and grip
 * cleanup all walk every shape of ModuleData.SelectedPlay, so most operations require HasData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Global;
using System.Drawing;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    /// <summary>
    /// The base getters of AnimationController and PlayGround return null, so a derived class must
    /// override both before timer, grip or frame methods run; SetCurvesVisibility throws
    /// DBControlException when AnimationController is still null.
    /// </summary>
    public class DBTacticsAnimationBaseControl : UserControl, IPlaysTable
    {
        /// <summary>
        /// Frame units added or removed per timer tick and per Back/Next step. Being a float, a
        /// value of 0.5 needs two ticks to move the controller's truncated frame index by one.
        /// </summary>
        float speed = 0.5f;
        /// <summary>
        /// Read only when the Timer is first created in StartTimer; the constructor overwrites it
        /// with 30 ms, so later changes have no effect on an existing timer.
        /// </summary>
        protected int timerInterval = 50;
        /// <summary>
        /// Set by the GripShape action and consumed and cleared by StartGrip on the next selection
        /// change.
        /// </summary>
        protected bool gripStarted = false;
        /// <summary>
        /// Cached highest frame index of the play, refreshed by UpdateFrames; playback stops once
        /// currentFrameIndex reaches it.
        /// </summary>
        protected int framesCount = 0;

        protected Timer frameTimer = null;
        /// <summary>
        /// Kept as a float so fractional speeds accumulate; it is cast to int wherever records,
        /// grips or the controller need a whole frame.
        /// </summary>
        protected float currentFrameIndex = 0;
        bool firstSetPosition = true;

        private DBModuleFileDataPlays moduleData = null;

        private bool needRefresh = false;

        private bool curvesVisible = false;

        /// <summary>
        /// Snapshot of the selection taken just before the selection changes while a grip is armed;
        /// these shapes become the slaves in StartGrip.
        /// </summary>
        private SelectedShapesCollection gripSlavesSelectedShapes = null;

        private System.ComponentModel.IContainer components = null;

        #region Events
        public virtual event EventHandler<DBDrawingTableTopBarEventArgs> ButtonClick;

        /// <summary>
        /// Raises ButtonClick with the button itself as sender.
        /// </summary>
        public void OnButtonClick(DBDrawingTableTopBarButton button)
        {
            if (ButtonClick != null)
                ButtonClick(button, new DBDrawingTableTopBarEventArgs(button));
        }

        #endregion

        #region Properties
        public float AnimationSpeed { get { return speed; } }

        [Browsable(false)]
        public virtual DBAnimationTimeLine AnimationController { get { return null; } }

        [Browsable(false)]
        public virtual DBVectorDrawPictureBox PlayGround { get { return null; } }

        public DBModuleFileDataPlays ModuleData
        {
            get { return moduleData; }
            // Invalidates the newly assigned data before refreshing, so the refresh works on
            // recomputed content; assigning null still refreshes, which clears the controller's
            // frame data.
            set
            {
                moduleData = value;
                if (moduleData != null)
                    moduleData.Invalidate();
                RefreshContent();
            }
        }

        /// <summary>
        /// Delegates to PlayGround, so it only works once a derived class supplies the picture box.
        /// </summary>
        public SelectedShapesCollection SelectedShapes { get { return PlayGround.SelectedShapes; } }

        public bool NeedRefresh
        {
            get { return needRefresh; }
            set { needRefresh = value; }
        }
        #endregion

        #region Methods

        #region Main

        /// <summary>
        /// The interval is set after InitializeComponent; the curves setting is read only when
        /// DBCurrent reports ready, otherwise curves start hidden.
        /// </summary>
        public DBTacticsAnimationBaseControl()
        {
            InitializeComponent();
            timerInterval = 30;
            if (DBCurrent.IsReady)
                curvesVisible = DBCurrent.LocalSettings.TacticsShowCurves.Value;
        }

        /// <summary>
        /// Marks the content stale, rewinds every shape to frame 0 and then lets the controller
        /// switch its own mode.
        /// </summary>
        public virtual void SetWorkingMode()
        {
            NeedRefresh = true;
            ResetTimer();
            AnimationController.SetWorkingMode();
        }

        /// <summary>
        /// Curves follow the user's toggle only in Edit mode; in any other working mode they are
        /// forced hidden without changing the stored toggle.
        /// </summary>
        protected void SetCurvesVisibility()
        {
            if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
                SetCurvesVisibility(curvesVisible);
            else
                SetCurvesVisibility(false);
        }
        #endregion

        #region Refresh
         
        /// <summary>
        /// When the control is hidden nothing is rewired or counted, yet NeedRefresh is still
        /// cleared, so a caller relying on the flag will not see that the refresh was skipped.
        /// </summary>
        public virtual void RefreshContent()
        {
            if (Visible)
            {
                SetVectorChangedEvents();
                UpdateFrames();
            }
            NeedRefresh = false;
        }

        #endregion

        #region VectorChanged - Events
        
        /// <summary>
        /// Called on every refresh and on every controller action, so it may run many times for the
        /// same shapes; the per-shape guards below keep handlers from stacking.
        /// </summary>
        public void SetVectorChangedEvents()
        {
            if (HasData)
                foreach (ISelectableShape shape in ModuleData.SelectedPlay.Shapes)
                {
                    SetVectorChangedEvents(shape);
                }
        }

        /// <summary>
        /// Shapes that are not IAnimationShape are ignored. A handler is attached only while the
        /// shape reports the matching ...Set flag as false.
        /// </summary>
        private void SetVectorChangedEvents(ISelectableShape shape)
        {
            IAnimationShape animationShape = shape as IAnimationShape;
            if (animationShape != null)
            {
                if (!animationShape.VectorChangedSet)
                    animationShape.VectorChanged += new EventHandler<DBVectorChangedEventArgs>(animationShape_VectorChanged);
                if (!animationShape.ModifyPointChangedSet)
                    animationShape.ModifyPointChanged += new EventHandler<DBModifyPointChangedEventArgs>(animationShape_ModifyPointChanged);
            }

        }

        protected virtual void PlayGround_ShapeAdded(object sender, DBShapeActionEventArgs e)
        {
            SetVectorChangedEvents(e.Shape);
        }

        /// <summary>
        /// A moved modify point on a shape that holds grips is forwarded to every slave holding one
        /// of those grip IDs, passing the point index so the slave updates the matching point.
        /// </summary>
        void animationShape_ModifyPointChanged(object sender, DBModifyPointChangedEventArgs e)
        {
            foreach (KeyValuePair<long, IAnimationShape> shape in FindShapeBySlaveGripIDs(e.GripIDs))
                shape.Value.ComputeGripModifyPointVector(e.Vector, e.PointIndex, shape.Key);
        }

        /// <summary>
        /// Same propagation as above for a whole-shape move: each slave recomputes its vector from
        /// the changed vector and its own grip.
        /// </summary>
        void animationShape_VectorChanged(object sender, DBVectorChangedEventArgs e)
        {
            foreach (KeyValuePair<long, IAnimationShape> shape in FindShapeBySlaveGripIDs(e.GripIDs))
                shape.Value.ComputeGripVector(e.Vector, shape.Key);
        }

        #endregion

        #region Grips
        /// <summary>
        /// Maps each requested grip ID to the animation shape that holds it as a slave grip. An
        /// empty list returns an empty map without touching ModuleData. Dictionary.Add throws if
        /// two shapes hold the same slave grip ID, so each slave grip ID is expected to belong to
        /// one shape.
        /// </summary>
        public Dictionary<long, IAnimationShape> FindShapeBySlaveGripIDs(List<long> gripIDs)
        {
            Dictionary<long, IAnimationShape> shapes = new Dictionary<long, IAnimationShape>();
            if (gripIDs.Count > 0)
            {
                foreach (ISelectableShape shape in ModuleData.SelectedPlay.Shapes)
                    foreach (long gripID in gripIDs)
                    {
                        IAnimationShape animationShape = shape as IAnimationShape;
                        if (animationShape != null && animationShape.IsAnimation && animationShape.Animation.SlaveGrips != null && animationShape.Animation.SlaveGrips[gripID] != null)
                            shapes.Add(gripID, animationShape);
                    }
            }

            return shapes;
        }

        /// <summary>
        /// Returns the first animation shape whose master grips contain the ID, or null when none
        /// does; -1 is treated as no grip and skips the search.
        /// </summary>
        public IAnimationShape FindMasterByMasterGripID(long gripID)
        {
            IAnimationShape shape = null;
            if (gripID != -1)
            {
                foreach (ISelectableShape item in ModuleData.SelectedPlay.Shapes)
                {
                    IAnimationShape animationShape = item as IAnimationShape;
                    if (animationShape != null && animationShape.IsAnimation && animationShape.Animation.MasterGrips != null && animationShape.Animation.MasterGrips[gripID] != null)
                        return animationShape;
                }
            }
            return shape;
        }
        #endregion
        #endregion

        #region Playground events
        /// <summary>
        /// Runs before the selection changes: while a grip is armed, the shapes selected so far are
        /// copied into a new collection so they survive the change and can be gripped by the next
        /// selection.
        /// </summary>
        protected virtual void PlayGround_SelectedShapeChaning(object sender, EventArgs e)
        {

            if (gripStarted)
            {
                gripSlavesSelectedShapes = new SelectedShapesCollection();
                gripSlavesSelectedShapes.AddRange(PlayGround.SelectedShapes.ToArray());
            }
        }

        /// <summary>
        /// Works only with exactly one selected animation shape, the master. Every grip it holds at
        /// the current whole frame is released at that frame on every animation shape; a shape that
        /// is still a gripped slave at that frame gets a record so its position is kept.
        /// </summary>
        private void ReleaseGrip()
        {
            if (PlayGround.SelectedShapes.Count == 1)
            {
                IAnimationShape master = PlayGround.SelectedShapes[0] as IAnimationShape;

                if (master != null && master.IsAnimation)
                {
                    List<long> gripIDs = master.Animation.GetGripIDs((int)currentFrameIndex);
                    foreach (ISelectableShape item in ModuleData.SelectedPlay.Shapes)
                    {
                        IAnimationShape animationShape = item as IAnimationShape;
                        if (animationShape != null && animationShape.IsAnimation)
                            foreach (long gripID in gripIDs)
                            {
                                // Release is applied to all shapes, master included, so both ends
                                // of the grip end on the same frame.
                                animationShape.Animation.ReleaseGrip(gripID, (int)currentFrameIndex);
                                if (animationShape.Animation.IsGrippedSlave((int)currentFrameIndex))
                                    animationShape.AddRecord(PlayGround.Size, (int)currentFrameIndex);
                            }
                    }
                }
            }
        }

        /// <summary>
        /// StartGrip runs first so a just-armed grip is created before the controller sees the new
        /// selection; the curves checkbox is enabled only while something is selected.
        /// </summary>
        protected virtual void PlayGround_SelectedShapeChanged(object sender, EventArgs e)
        {
            StartGrip();
            DebugWriteGripState();
            AnimationController.CurvesVisibilityCheckVisible = PlayGround.SelectedShapes.Count > 0;
            AnimationController.SelectedShapesChanged(PlayGround.SelectedShapes);
        }

        /// <summary>
        /// Removes every master and slave grip held by the currently selected shapes from all
        /// shapes in the play.
        /// </summary>
        private void ClearGrips(SelectedShapesCollection shapes)
        {
            foreach (ISelectableShape shape in PlayGround.SelectedShapes)
            {
                ClearGrips(shape);
            }
        }

        private void ClearGrips()
        {
            ClearGrips(PlayGround.SelectedShapes);
        }

        /// <summary>
        /// Both master and slave grip IDs of the shape are removed from every shape in the play, so
        /// the other end of each grip disappears too; shapes without Animation are skipped.
        /// </summary>
        private void ClearGrips(ISelectableShape shape)
        {
            IAnimationShape animationShape = shape as IAnimationShape;
            if (animationShape != null && animationShape.Animation != null)
            {
                if (animationShape.Animation.MasterGrips != null)
                    foreach (long gripID in animationShape.Animation.MasterGrips.IDs)
                    {
                        RemoveGrip(gripID);
                    }

                if (animationShape.Animation.SlaveGrips != null)
                    foreach (long gripID in animationShape.Animation.SlaveGrips.IDs)
                    {
                        RemoveGrip(gripID);
                    }
            }
        }

        /// <summary>
        /// Removes the grip ID from every animation shape in the selected play, wherever it is
        /// held.
        /// </summary>
        private void RemoveGrip(long gripID)
        {
            foreach (ISelectableShape item in ModuleData.SelectedPlay.Shapes)
            {
                IAnimationShape animationShape = item as IAnimationShape;
                if (animationShape != null && animationShape.IsAnimation)
                    animationShape.Animation.RemoveGrip(gripID);
            }
        }
        /// <summary>
        /// With an armed grip and exactly one selected animation shape, each previously selected
        /// shape becomes a slave of it at the current whole frame. Whatever happens, the snapshot
        /// and the armed flag are cleared at the end, so a grip is only tried on the first
        /// selection change after GripShape.
        /// </summary>
        private void StartGrip()
        {
            if (gripStarted && PlayGround.SelectedShapes.Count == 1)
            {
                IAnimationShape master = PlayGround.SelectedShapes[0] as IAnimationShape;

                if (master != null && master.IsAnimation)
                {
                    // IDs start at the current tick count and are incremented before each slave,
                    // so every slave in one call gets its own consecutive ID, for example ticks T
                    // gives T+1 and T+2 for two slaves.
                    long gripID = DateTime.Now.Ticks;
                    foreach (ISelectableShape slaveItem in gripSlavesSelectedShapes)
                    {
                        gripID++;
                        IAnimationShape slaveAnimationShape = slaveItem as IAnimationShape;
                        // A slave may hold only one slave grip at this frame: an existing one is
                        // removed from the slave and, if an ID came back, from the master as well.
                        if (slaveAnimationShape != null && slaveAnimationShape.Animation != null && slaveAnimationShape.Animation.ContainsSlaveGrip((int)currentFrameIndex))
                        {
                            long sgripID = slaveAnimationShape.Animation.RemoveGrip((int)currentFrameIndex);
                            if (sgripID != -1)
                                master.Animation.RemoveGrip(sgripID);
                        }

                        if (slaveAnimationShape != null && slaveAnimationShape.IsAnimation)
                        {
                            // The slave stores its angle and distance from the master's center at
                            // this moment, which is what ComputeGripVector later uses to place it
                            // relative to the master.
                            float angle = DBGraphicsVectorWorker.ComputePointAngle(new Size(1, 1), master.CenterVector.VectorX, master.CenterVector.VectorY, slaveAnimationShape.CenterVector.VectorX, slaveAnimationShape.CenterVector.VectorY);
                            float length = (float)master.CenterVector.GetDistance(slaveAnimationShape.CenterVector.PointF);

                            slaveAnimationShape.Animation.AddGrip(gripID, (int)currentFrameIndex, angle, length);
                            
                            master.Animation.AddGrip(gripID, (int)currentFrameIndex);

                            // Records the slave's current position at this frame so the grip has a
                            // starting keyframe.
                            slaveAnimationShape.AddRecord(PlayGround.Size, (int)currentFrameIndex);
                        }
                    }
                }
            }
            gripSlavesSelectedShapes = null;
            gripStarted = false;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Applies the straight-or-curved choice only to the selected animation shapes and redraws;
        /// the controller sends 1 for straight.
        /// </summary>
        private void SetSelectedLinesType(bool strightLine)
        {
            if (HasData)
            {
                foreach (ISelectableShape shape in PlayGround.SelectedShapes)
                {
                    IAnimationShape element = shape as IAnimationShape;
                    if (element != null)
                        element.DrawStraightCurve = strightLine;
                }
                DrawFrame();
            }
        }

        /// <summary>
        /// The controller sends speed in tenths, for example 5 becomes 0.5 frames per step and 10
        /// becomes one whole frame.
        /// </summary>
        private void SetSpeed(int speed)
        {
            this.speed = (speed / 10.0f);
        }

        /// <summary>
        /// Records every shape at the frame first, then overwrites the slaves' records with
        /// positions derived from their masters, so gripped slaves follow the master rather than
        /// keeping where they were drawn.
        /// </summary>
        private void RecordAnimation(int frameIndex)
        {
            if (HasData)
            {
                foreach (ISelectableShape shape in ModuleData.SelectedPlay.Shapes)
                {
                    AddShapeRecord(frameIndex, shape);
                }

                UpdateSlavesRecords(frameIndex);
                DrawFrame();
                UpdateFrames();
                DebugWriteGripState();
            }
        }

        private void DebugWriteGripState()
        {
            
        }

        /// <summary>
        /// For each master gripped at the frame, every slave holding one of its grips at the
        /// current whole frame that already has a record there gets its position recomputed from
        /// the master's center and the stored angle and distance, and the record is overwritten.
        /// Slaves without a record at that frame are left alone.
        /// </summary>
        private void UpdateSlavesRecords(int frameIndex)
        {
            foreach (ISelectableShape shape in ModuleData.SelectedPlay.Shapes)
            {
                IAnimationShape masterShape = shape as IAnimationShape;
                if (masterShape != null && masterShape.IsAnimation && masterShape.Animation.IsGrippedMaster(frameIndex))
                {
                    List<long> gripIDs = masterShape.Animation.GetGripIDs((int)currentFrameIndex);
                    Dictionary<long, IAnimationShape> slaves = FindShapeBySlaveGripIDs(gripIDs);

                    foreach (KeyValuePair<long, IAnimationShape> item in slaves)
                    {
                        IAnimationShape slaveAnimationShape = item.Value;
                        IAnimationShape master = shape as IAnimationShape;
                        int slaveRecordIndex = slaveAnimationShape.AnimationRecords.GetRecordIndex((int)currentFrameIndex);
                        if (slaveRecordIndex > -1)
                        {
                            slaveAnimationShape.ComputeGripVector(master.CenterVector, item.Key);
                            slaveAnimationShape.AnimationRecords[slaveRecordIndex].Position = slaveAnimationShape.CenterVector;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike RecordAnimation, slaves are not re-derived from their masters here, so a recorded
        /// slave keeps its drawn position.
        /// </summary>
        private void RecordSelectedShapesAnimation(int frameIndex)
        {
            if (HasData)
            {
                foreach (ISelectableShape item in SelectedShapes)
                {
                    AddShapeRecord(frameIndex, item);
                }

                DrawFrame();
                UpdateFrames();
            }
        }

        private void AddShapeRecord(int frameIndex, ISelectableShape shape)
        {
            IAnimationShape animationShape = shape as IAnimationShape;
            if (animationShape != null)
                animationShape.AddRecord(PlayGround.Size, frameIndex);
        }

        /// <summary>
        /// Stops playback, jumps to the given frame on every shape and the controller, then
        /// redraws; firstSetPosition is cleared after the first call.
        /// </summary>
        public void SetAnimationPosition(int frameIndex)
        {
            if (HasData)
            {
                StopTimer();
                this.currentFrameIndex = frameIndex;
                foreach (ISelectableShape item in ModuleData.SelectedPlay.Shapes)
                {
                    IAnimationShape animationShape = item as IAnimationShape;
                    if (animationShape != null)
                        animationShape.SetFrameIndex(PlayGround.Size, currentFrameIndex);
                }
                AnimationController.FrameIndex = (int)currentFrameIndex;

                if (firstSetPosition)
                {
                    DrawFrame();
                    firstSetPosition = false;
                }
                else
                {
                    DrawFrame();
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        #region Animation
        #region Buttons
        /// <summary>
        /// Steps forward only while at least one whole frame remains before the controller's last
        /// frame, and stops playback first.
        /// </summary>
        protected virtual void NextAnimation()
        {
            StopTimer();
            if (currentFrameIndex < AnimationController.FramesCount - 1)
            {
                SetNextAnimationFrame();
                DrawFrame();
            }
        }

        /// <summary>
        /// Frame count and recorded-frame marks come from the play; GetRecordedFrames(true) feeds
        /// the marks for selected shapes only. Without data the controller is reset to zero frames
        /// and no marks, and without a controller framesCount stays 0, so a timer tick stops
        /// immediately.
        /// </summary>
        public void UpdateFrames()
        {
            framesCount = 0;
            if (AnimationController != null)
            {
                if (HasData)
                {
                    framesCount = ModuleData.SelectedPlay.GetHighestFrameIndex();
                    AnimationController.FramesCount = framesCount;
                    AnimationController.RecordedFrames = ModuleData.SelectedPlay.GetRecordedFrames(false);
                    AnimationController.SelectedShapesRecordedFrames = ModuleData.SelectedPlay.GetRecordedFrames(true);
                }
                else
                {
                    AnimationController.FramesCount = framesCount;
                    AnimationController.RecordedFrames = null;
                    AnimationController.SelectedShapesRecordedFrames = null;

                }
            }
        }

        /// <summary>
        /// Steps back by the speed, clamped at 0, and does nothing at frame 0.
        /// </summary>
        protected virtual void BackAnimation()
        {
            StopTimer();
            if (currentFrameIndex > 0)
            {
                SetPreviousAnimationFrame();
                DrawFrame();
            }
        }

        /// <summary>
        /// Jumps straight to the controller's frame count, the last frame, and stops playback.
        /// </summary>
        protected virtual void FinishAnimation()
        {
            StopTimer();
            SetLastAnimationFrame();
            DrawFrame();
        }

        public virtual void ResetAnimation()
        {
            ResetTimer();
            DrawFrame();
        }

        /// <summary>
        /// Stops playback, rewinds the index to 0 and lets every shape reset itself to its start
        /// for the current playground size.
        /// </summary>
        public void ResetTimer()
        {
            StopTimer();
            currentFrameIndex = 0;
            if (HasData)
            {
                foreach (ISelectableShape item in ModuleData.SelectedPlay.Shapes)
                {
                    IAnimationShape animationShape = item as IAnimationShape;
                    if (animationShape != null)
                        animationShape.ResetAnimation(PlayGround.Size);
                }
            }
            AnimationController.FrameIndex = (int)currentFrameIndex;
        }

        /// <summary>
        /// Toggles the timer: at frame 0 or while running it stops, otherwise it resumes. Pressing
        /// pause at frame 0 therefore never starts playback.
        /// </summary>
        protected virtual void PauseAnimation()
        {
            if (frameTimer != null)
            {
                if (currentFrameIndex == 0 || IsAnimationRunning)
                    StopTimer();
                else
                    StartTimer();
            }
        }

        /// <summary>
        /// Same as the parameterless version, but resuming happens only when startIfStopped is
        /// true.
        /// </summary>
        protected virtual void PauseAnimation(bool startIfStopped)
        {
            if (frameTimer != null)
            {
                if (currentFrameIndex == 0 || IsAnimationRunning)
                    StopTimer();
                else
                {
                    if (startIfStopped)
                        StartTimer();
                }
            }
        }

        protected virtual void PlayPauseAnimation()
        {
            if (IsAnimationRunning)
                PauseAnimation();
            else
                PlayAnimation();
        }

        protected virtual void PlayAnimation()
        {
            DrawFrame();
            StartTimer();
        }
        #endregion

        #region Timer
        /// <summary>
        /// The timer is created lazily on first start and kept for reuse; the controller is told
        /// the new running state after starting.
        /// </summary>
        private void StartTimer()
        {
            if (frameTimer == null)
            {
                frameTimer = new Timer();
                frameTimer.Tick += new EventHandler(frameTimer_Tick);
                frameTimer.Interval = timerInterval;
            }

            frameTimer.Start();
            AnimationController.SetAnimationState(IsAnimationRunning);
        }

        /// <summary>
        /// False until the first StartTimer, since the timer is created lazily.
        /// </summary>
        public bool IsAnimationRunning { get { return frameTimer != null && frameTimer.Enabled; } }

        /// <summary>
        /// Nothing is reported to the controller when the timer was already stopped.
        /// </summary>
        private void StopTimer()
        {
            if (IsAnimationRunning)
            {
                frameTimer.Stop();
                AnimationController.SetAnimationState(IsAnimationRunning);
            }
        }
        #endregion

        #region AnimationController events
        /// <summary>
        /// Handlers are rewired first so shapes added since the last refresh propagate grip moves.
        /// For Finish, Next and SetPosition a frame is drawn first when still at frame 0, giving
        /// the surface a drawn starting state. The play state is synchronised with the controller
        /// after every action.
        /// </summary>
        protected virtual void AnimationController_AnimationAction(object sender, DBAnimationActionEventArgs e)
        {
            SetVectorChangedEvents();
            switch (e.AnimationAction)
            {
                case DBAnimationAction.GoToStart:
                    ResetAnimation();
                    break;
                case DBAnimationAction.Play:
                    PlayAnimation();
                    break;
                case DBAnimationAction.Pause:
                    PauseAnimation();
                    break;
                case DBAnimationAction.Finish:
                    if (currentFrameIndex == 0)
                        DrawFrame();
                    FinishAnimation();
                    break;
                case DBAnimationAction.Back:
                    BackAnimation();
                    break;
                case DBAnimationAction.Next:
                    if (currentFrameIndex == 0)
                        DrawFrame();
                    NextAnimation();
                    break;
                case DBAnimationAction.SetPosition:
                    if (currentFrameIndex == 0)
                        DrawFrame();
                    SetAnimationPosition(e.Value);
                    break;
                case DBAnimationAction.SpeedChanged:
                    SetSpeed(e.Value);
                    break;
                case DBAnimationAction.LineTypeChanged:
                    SetSelectedLinesType(e.Value == 1);
                    break;
                case DBAnimationAction.CurvesVisibility:
                    curvesVisible = !curvesVisible;
                    SetCurvesVisibility(curvesVisible);
                    DrawFrame();
                    break;
                case DBAnimationAction.Record:
                    // Recording is ignored unless the active module is in Edit mode.
                    if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
                        RecordAnimation(e.Value);
                    break;
                case DBAnimationAction.RecordSelected:
                    if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
                        RecordSelectedShapesAnimation(e.Value);
                    break;
                case DBAnimationAction.GripShape:
                    // Only arms the grip; the grip itself is made by StartGrip on the next
                    // selection change.
                    gripStarted = true;
                    break;
                case DBAnimationAction.ReleaseGrip:
                    ReleaseGrip();
                    break;
                case DBAnimationAction.ClearGrips:
                    ClearGrips();
                    break;
                case DBAnimationAction.RemoveRecord:
                    RemoveRecord();
                    break;
            }
            AnimationController.SetAnimationState(IsAnimationRunning);
        }
        #endregion

        #region Frames
        /// <summary>
        /// Each tick advances by the speed until the index reaches framesCount, for example speed
        /// 0.5 and 4 frames takes eight ticks from 0, and the following tick stops the timer.
        /// </summary>
        protected virtual void frameTimer_Tick(object sender, EventArgs e)
        {

            if (currentFrameIndex < framesCount)
            {
                SetNextAnimationFrame();
                DrawFrame();
            }
            else
                StopTimer();
        }

        /// <summary>
        /// Left empty so derived classes draw the current state of the shapes.
        /// </summary>
        protected virtual void DrawFrame()
        { }

        #region frames setting
        /// <summary>
        /// Uses the controller's frame count rather than the cached framesCount; UpdateFrames keeps
        /// the two equal.
        /// </summary>
        protected virtual void SetLastAnimationFrame()
        {
            currentFrameIndex = AnimationController.FramesCount;
            foreach (ISelectableShape item in ModuleData.SelectedPlay.Shapes)
            {
                IAnimationShape animationShape = item as IAnimationShape;

                if (animationShape != null)
                    animationShape.SetFrameIndex(PlayGround.Size, currentFrameIndex);
            }
            AnimationController.FrameIndex = (int)currentFrameIndex;
        }

        protected virtual void SetNextAnimationFrame()
        {
            // Clamped to framesCount, so for example 3.5 plus 1.0 with 4 frames gives 4, and the
            // controller shows the truncated whole frame.
            currentFrameIndex = Math.Min(speed + currentFrameIndex, framesCount);
            foreach (ISelectableShape item in ModuleData.SelectedPlay.Shapes)
            {
                IAnimationShape animationShape = item as IAnimationShape;
                if (animationShape != null)
                    animationShape.SetFrameIndex(PlayGround.Size, currentFrameIndex);
            }
            AnimationController.FrameIndex = (int)currentFrameIndex;
        }

        protected virtual void SetPreviousAnimationFrame()
        {
            currentFrameIndex = Math.Max(currentFrameIndex - speed, 0);
            foreach (ISelectableShape item in ModuleData.SelectedPlay.Shapes)
            {
                IAnimationShape animationShape = item as IAnimationShape;
                if (animationShape != null)
                    animationShape.SetFrameIndex(PlayGround.Size, currentFrameIndex);
            }
            AnimationController.FrameIndex = (int)currentFrameIndex;
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #region IPlaysTable Members

        /// <summary>
        /// Explicit interface member that forwards to Control.Visible.
        /// </summary>
        bool IPlaysTable.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        /// <summary>
        /// For each selected composite animation shape, each selected modify point is located in
        /// the full point list and the record at that position is removed. The removal returns the
        /// grip IDs it affected; the frame span of each such grip on this shape is copied onto the
        /// same-ID grips on the other shapes, so both ends stay aligned. The shape is then
        /// repositioned at the current frame.
        /// </summary>
        private void RemoveRecord()
        {
            foreach (ISelectableShape item in PlayGround.SelectedShapes)
            {
                DB2DVectorCompositeShapeBase shape = item as DB2DVectorCompositeShapeBase;
                IAnimationShape animationShape = item as IAnimationShape;

                if (shape != null && animationShape != null && animationShape.IsAnimation)
                {
                    List<DB2DVector> vectors = shape.GetSelectedModifyPoints(PlayGround.Size);
                    List<DB2DVector> allVectors = shape.GetModifyPoints(PlayGround.Size);
                    foreach (DB2DVector vector in vectors)
                    {
                        int index = allVectors.IndexOf(vector);
                        List<long> grips = animationShape.RemoveRecord(index);
                        foreach (long item2 in grips)
                        {
                            DBAnimationGrip removedGrip = animationShape.Animation.GetGrip(item2);
                            List<DBAnimationGrip> foundGrips = GetGrips(item2);
                            foreach (DBAnimationGrip grip in foundGrips)
                            {
                                if (grip != removedGrip)
                                {
                                    grip.GripFrameIndex = removedGrip.GripFrameIndex;
                                    grip.ReleaseFrameIndex = removedGrip.ReleaseFrameIndex;
                                }
                            }
                        }
                    }
                    animationShape.SetFrameIndex(PlayGround.Size, currentFrameIndex);
                }
            }

            // After records are gone, grips left inconsistent are removed from all shapes before
            // the redraw and the frame recount.
            RemoveInterruptedGrips();
            DrawFrame();
            UpdateFrames();
            DebugWriteGripState();
        }

        private void RemoveInterruptedGrips()
        {
            foreach (long gripID in GetAllGripsIDs())
            {
                List<DBAnimationGrip> grips = GetGrips(gripID);
                RemoveInterruptedGrips(grips);
            }
        }

        /// <summary>
        /// A grip is removed from every shape when its copies report an interruption or when its
        /// grip frame is not before its release frame, for example grip 10 and release 10 gives an
        /// empty span.
        /// </summary>
        private void RemoveInterruptedGrips(List<DBAnimationGrip> grips)
        {    
            if((grips.Count > 0 && CheckInterruptedGrips(grips)) || grips[0].GripFrameIndex >= grips[0].ReleaseFrameIndex)
                RemoveGrip(grips[0].ID);
        }

        /// <summary>
        /// Returns true when the first copy reports itself interrupted against the second; with
        /// fewer than two copies the loop does not run and the result is false.
        /// </summary>
        private bool CheckInterruptedGrips(List<DBAnimationGrip> grips)
        {
            for (int i = 0; i < grips.Count - 1; i++)
			{
			    if(grips[0].CheckInterrupted(grips[1]))
                    return true;
			}
            return false;
        }

        /// <summary>
        /// Collects the copy of the grip from every animation shape that holds it, master and
        /// slaves alike, in the play's shape order.
        /// </summary>
        private List<DBAnimationGrip> GetGrips(long gripID)
        {
            List<DBAnimationGrip> grips = new List<DBAnimationGrip>();
            foreach (ISelectableShape shape in ModuleData.SelectedPlay.Shapes)
            {
                IAnimationShape animationShape = shape as IAnimationShape;
                if (animationShape != null && animationShape.IsAnimation)
                {
                    DBAnimationGrip grip = animationShape.Animation.GetGrip(gripID);
                    if (grip != null)
                    {
                        grips.Add(grip);
                    }
                }
            }
            return grips;
        }

        /// <summary>
        /// Distinct grip IDs across all animation shapes, in first-seen order.
        /// </summary>
        private IEnumerable<long> GetAllGripsIDs()
        {
            List<long> ids = new List<long>();
            foreach (ISelectableShape item in ModuleData.SelectedPlay.Shapes)
            {
                IAnimationShape animationShape = item as IAnimationShape;
                if (animationShape != null && animationShape.IsAnimation)
                {
                    foreach (long gripID in animationShape.Animation.GetAllGripIDs())
                    {
                        if (!ids.Contains(gripID))
                            ids.Add(gripID);
                    }
                }
            }
            return ids;
        }

        /// <summary>
        /// Grips involving the shape are cleared from all shapes before it is removed, so no other
        /// shape keeps a grip whose partner is gone.
        /// </summary>
        protected virtual void PlayGround_ShapeRemoving(object sender, DBShapeActionEventArgs e)
        {
            ClearGrips(e.Shape);
        }

        #endregion
        /// <summary>
        /// Both the data and its selected play must be present; most methods check this before
        /// walking shapes.
        /// </summary>
        public bool HasData { get { return ModuleData != null && ModuleData.SelectedPlay != null; } }

        [Browsable(false)]
        [DefaultValue(false)]
        public bool CurvesVisible
        {
            get { return curvesVisible; }
        }

        /// <summary>
        /// Sets the controller's toggle and every animation shape's curve flag together; without
        /// data nothing changes.
        /// </summary>
        private void SetCurvesVisibility(bool visible)
        {
            if (AnimationController == null)
                throw new DBControlException("Musi se v potomkoj prepsat AnimationController!");
            if (HasData)
            {
                AnimationController.CurvesVisible = visible;

                foreach (ISelectableShape item in ModuleData.SelectedPlay.Shapes)
                {
                    IAnimationShape animationShape = item as IAnimationShape;
                    if (animationShape != null)
                        animationShape.CurveVisible = visible;
                }
            }
        }

        /// <summary>
        /// Disposes the component container; the frame timer is not part of that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
