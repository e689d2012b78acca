/*
 * Shows a collection of vector shapes as a bitmap and lets the user draw, select, move, copy and
 * delete those shapes with the mouse and keyboard. Data, BackgroundShape and BackGroundPicture
 * feed PaintPicture. It builds a cached layer holding the background and the unselected shapes,
 * then draws selected or animated shapes, half-drawn shapes and snap guides onto a copy of that
 * layer, and shows the copy as BackgroundImage. The mouse handlers share state between calls:
 * drawedBaseShape for a shape built click by click, outlineShape for its live preview, the
 * selection, the rubber-band rectangle and lastMousePosition. They call RePaintContent with true
 * while the pointer moves, so the cached layer can be reused. Most edits end with an EditHistory
 * AnimationAction, so a host can keep undo history, and a DrawAsync render runs on a pool thread
 * and changes the control through SetOnWindowThread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using AlbeLor.Global;
using AlbeLor.Modules;
using AlbeLor.Global.Diagnostics;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public class DBVectorDrawPictureBox : DBPictureBox, IChanged
    {
        #region Changed

        public event EventHandler<EventArgs> Changed;
        /// <summary>
        /// The null check skips the call when no handler is attached; the event carries no data
        /// beyond the sender.
        /// </summary>
        public void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
        #endregion

        #region  SelectedShapeChanged

        /// <summary>
        /// SelectedShapeChanging and SelectedShapeChanged bracket each change to the selection made
        /// in this class, so handlers can read the old selection before it changes and the new one
        /// after.
        /// </summary>
        public event EventHandler<EventArgs> SelectedShapeChanging;
        public void OnSelectedShapeChanging()
        {
            if (SelectedShapeChanging != null)
            {
                SelectedShapeChanging(this, EventArgs.Empty);
            }
        }

        public event EventHandler<EventArgs> SelectedShapeChanged;
        public void OnSelectedShapeChanged()
        {
            if (SelectedShapeChanged != null)
            {
                SelectedShapeChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region DBShapeSizeEventArgs

        /// <summary>
        /// Raised from ProcessKeyDown with a step of plus or minus 0.1, not an absolute size, when
        /// Shift is held with the numeric-keypad plus or minus key.
        /// </summary>
        public event EventHandler<DBShapeSizeEventArgs> ShapeSizeChanged;
        public void OnShapeSizeChanged(double size)
        {
            if (ShapeSizeChanged != null)
            {
                ShapeSizeChanged(this, new DBShapeSizeEventArgs(size));
            }
        }

        /// <summary>
        /// Raised from ProcessKeyDown with a step of plus or minus 0.1 when Control is held with
        /// the numeric-keypad plus or minus key; Shift and Control together raise both events.
        /// </summary>
        public event EventHandler<DBShapeSizeEventArgs> CurveSizeChanged;
        public void OnCurveSizeChanged(double size)
        {
            if (CurveSizeChanged != null)
            {
                CurveSizeChanged(this, new DBShapeSizeEventArgs(size));
            }
        }

        #endregion

        #region Shape

        public event EventHandler<DBShapeActionEventArgs> ShapeAdded;
        /// <summary>
        /// After the ShapeAdded handlers run, an EditHistory action follows, so every shape added
        /// through this method becomes an undo point after listeners have seen it.
        /// </summary>
        public void OnShapeAdded(ISelectableShape shape)
        {
            if (ShapeAdded != null)
            {
                ShapeAdded(this, new DBShapeActionEventArgs(shape));
            }
            OnAnimationAction(DBAnimationAction.EditHistory, 0);
        }

        public event EventHandler<DBShapeActionEventArgs> ShapeRemoving;
        /// <summary>
        /// DeleteSelectedShapes raises this before Data.RemoveShape, and only in Play and Tactics
        /// modes, so handlers still find the shape inside Data.
        /// </summary>
        public void OnShapeRemoving(ISelectableShape shape)
        {
            if (ShapeRemoving != null)
            {
                ShapeRemoving(this, new DBShapeActionEventArgs(shape));
            }
        }

        #endregion

        #region Animation

        /// <summary>
        /// The single channel for history, undo, redo, grip and record requests. In this class the
        /// value is 0 for EditHistory, Undo and Redo, and -1 for the grip and record actions.
        /// </summary>
        public event EventHandler<DBAnimationActionEventArgs> AnimationAction;
        public void OnAnimationAction(DBAnimationAction animationAction, int value)
        {
            if (AnimationAction != null)
            {
                AnimationAction(this, new DBAnimationActionEventArgs(animationAction, value));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the control itself, so PlayGround.Width, PlayGround.Height and PlayGround.Size
        /// below are this control's own dimensions, used to turn pixels into screen fractions and
        /// back.
        /// </summary>
        public DBVectorDrawPictureBox PlayGround { get { return this; } }

        /// <summary>
        /// Pixel start point of a rubber-band selection. It is empty while no band is being
        /// dragged, set by SelectShapes when a left press hits no shape, and reset in OnMouseUp.
        /// </summary>
        protected DB2DVector multipleSelectStartPoint = DB2DVector.Empty;
        /// <summary>
        /// The current selection. PaintPicture leaves its members out of the cached layer and draws
        /// them on every paint, so they can move without the cache being rebuilt.
        /// </summary>
        protected SelectedShapesCollection selectedShapes = new SelectedShapesCollection();
        private DateTime lastMouseMoveTime = DateTime.Now;

        /// <summary>
        /// When true, the next OnPaint calls RePaintContent. A synchronous repaint,
        /// RefreshAnimation, AbortAsyncDraw or the end of an async render clears it again.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool ContentInvalidated { get { return contentInvalidated; } set { contentInvalidated = value; } }

        /// <summary>
        /// When true, setting Data, BackgroundShape or BackGroundPicture does not repaint, and the
        /// caller must call RePaintContent once all of them are set.
        /// </summary>
        [DefaultValue(false)]
        public bool LateDataDraw { get { return lateDataDraw; } set { lateDataDraw = value; } }

        [Browsable(false)]
        [DefaultValue(null)]
        public IVectorShapesCollection Data
        {
            set
            {
                // Stored first, because the draw-mode check below reads the new value back through
                // the Data property.
                data = value;

                // The background shape comes from the data when the data provides one; otherwise
                // the control shows no background shape.
                if (data is IBackGroundShape)
                {
                    // In PlayGround draw mode, with the active module in View mode, a drawing file
                    // shows its ParentPlayGround instead of its own BackGroundShape.
                    if (DrawMode == DBDrawMode.PlayGround && Data is DBModuleFileDataDrawing && DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.View)
                    {
                        backgroundShape = (data as DBModuleFileDataDrawing).ParentPlayGround;
                    }
                    else
                    {
                        backgroundShape = (data as IBackGroundShape).BackGroundShape;
                    }
                }
                else
                {
                    backgroundShape = null;
                }
                // The field is cleared directly, not through the property, so no extra repaint
                // runs. The next paint rebuilds the picture from the new data.
                backGroundPicture = null;
                // Selected shapes belong to the previous data, so the selection is emptied before
                // anything is drawn.
                SelectedShapes.Clear();

                if (!lateDataDraw)
                {
                    RePaintContent(false);
                }
            }
            get { return data; }
        }
        [Browsable(false)]
        [DefaultValue(null)]
        public DB2DVectorCompositeShapeBase BackgroundShape
        {
            set
            {
                backgroundShape = value;
                // Setting the picture to null makes the next PaintPicture rebuild it from Data's
                // background image or fill colour.
                BackGroundPicture = null;

                if (!lateDataDraw)
                {
                    RePaintContent(false);
                }
            }
            get { return backgroundShape; }
        }
        [Browsable(false)]
        [DefaultValue(null)]
        public Image BackGroundPicture
        {
            set
            {
                // Null means PaintPicture builds the picture itself. A non-null image is reused
                // and scaled to the control on each full paint.
                backGroundPicture = value;
                if (!lateDataDraw)
                {
                    RePaintContent(false);
                }
            }
            get { return backGroundPicture; }
        }

        /// <summary>
        /// Chooses where new and deleted shapes go: Data in Play and Tactics, the background shape
        /// in PlayGround and ZoomedCompositeShape. Preview, SlideView and Button ignore editing
        /// input.
        /// </summary>
        public DBDrawMode DrawMode { set { drawMode = value; } get { return drawMode; } }

        #region DrawAsync

        public event EventHandler<DBImageEventArgs> DrawAsyncFinished;
        /// <summary>
        /// The event is raised with Parent as sender, not this control. With DrawAsync it runs on
        /// the thread that ran the render, through AsyncDrawinFinished.
        /// </summary>
        public void OnDrawAsyncFinished(Image image)
        {
            if (DrawAsyncFinished != null)
            {
                DrawAsyncFinished(Parent, new DBImageEventArgs(image));
            }
        }

        /// <summary>
        /// When true, RePaintContent renders on a pool thread and returns at once; the finished
        /// picture is shown later on the window's thread.
        /// </summary>
        [DefaultValue(false)]
        public bool DrawAsync { set { drawAsync = value; } get { return drawAsync; } }

        #endregion

        /// <summary>
        /// True when any of the three sources is set. When it is false, PaintPicture shows the
        /// empty placeholder instead of rendering.
        /// </summary>
        public bool HasData { get { return Data != null || BackGroundPicture != null || BackgroundShape != null; } }

        /// <summary>
        /// Creates an empty info object on first use, so the key is never read through null. A null
        /// or empty key puts the mouse handlers into select mode; any other key is a drawing tool.
        /// </summary>
        public string SelectedShapeKey
        {
            get
            {
                if (selectedShapeInfo == null)
                {
                    selectedShapeInfo = new DBSelectedVectorImageInfoEventArgs();
                }
                return selectedShapeInfo.ShapeKey;
            }
        }

        /// <summary>
        /// Loaded once from DBModuleWorker.GetCompositeShapes and then reused. AddShape looks up
        /// non-user shapes here by key.
        /// </summary>
        public Dictionary<string, DB2DVectorCompositeShapeBase> VectorShapes
        {
            get
            {
                if (vectorShapes == null)
                {
                    vectorShapes = DBModuleWorker.GetCompositeShapes();
                }
                return vectorShapes;
            }
        }
        /// <summary>
        /// Drops the cached dictionary, so the next VectorShapes read loads the shapes again.
        /// </summary>
        public void ResetVectorShapes()
        {
            vectorShapes = null;
        }

        public DBLineType SelectedLineType
        {
            // Like SelectedShapeKey, it creates an empty info object on first use, so the getter
            // never dereferences null.
            get
            {
                if (selectedShapeInfo == null)
                {
                    selectedShapeInfo = new DBSelectedVectorImageInfoEventArgs();
                }
                return selectedShapeInfo.LineType;
            }
        }

        #region ShapeInfoReset

        /// <summary>
        /// Raised when SelectedShapeInfo is set to null, after it has been replaced by an empty
        /// info object, so listeners can reset their tool buttons.
        /// </summary>
        public event EventHandler ShapeInfoReset;
        public void OnShapeInfoReset()
        {
            if (ShapeInfoReset != null)
            {
                ShapeInfoReset(this, EventArgs.Empty);
            }
        }

        #endregion

        public DBSelectedVectorImageInfoEventArgs SelectedShapeInfo
        {
            get { return selectedShapeInfo; }
            // Null means no tool: an empty info replaces it and ShapeInfoReset is raised. A real
            // tool clears the selection, so shapes and tool are never active together. Either way
            // a half-drawn shape and its preview are abandoned.
            set
            {
                if (value == null)
                {
                    selectedShapeInfo = new DBSelectedVectorImageInfoEventArgs();
                    OnShapeInfoReset();
                }
                else
                {
                    SelectedShapes.Clear();
                    selectedShapeInfo = value;
                }

                drawedBaseShape = null;
                outlineShape = null;
            }
        }


        /// <summary>
        /// Created on first read as an empty dark green rectangle and stored in
        /// multipleSelectRectangleX. Setting that field to null resets the band, and IsEmpty tells
        /// whether a band has been dragged.
        /// </summary>
        protected DB2DRectangle multipleSelectRectangle
        {
            get
            {
                if (multipleSelectRectangleX == null)
                {
                    multipleSelectRectangleX = DB2DRectangle.Empty;
                    multipleSelectRectangleX.AppearanceInfo.PenColor = Color.DarkGreen;
                }
                return multipleSelectRectangleX;
            }
        }

        public SelectedShapesCollection SelectedShapes { get { return selectedShapes; } }

        #endregion

        public DBVectorDrawPictureBox()
        {
            // Centre layout suits the empty placeholder image; PaintPicture switches to Zoom once
            // there is data to show.
            this.BackgroundImageLayout = ImageLayout.Center;
        }

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Recorded before anything else, so the first OnMouseMove delta is measured from the
            // press point.
            lastMousePosition = e.Location;

            // Kept for OnDoubleClick, whose arguments carry no button or position.
            mouseEventArgs = e;
            base.OnMouseDown(e);
            // Set when a right click only ends a drawing tool, so the same click does not also
            // open the context menu below.
            bool findUsingRigthButton = false;

            if (!DesignMode)
            {
                // In View mode no shape can be edited; control falls through to the context menu
                // check further down.
                if (DBCurrent.RunTime.ActivModule.WorkingMode != DBModuleWorkingMode.View)
                {
                    // Editing needs data and a draw mode that accepts input; Preview, SlideView
                    // and Button only display shapes.
                    if (Data != null && drawMode != DBDrawMode.Preview && drawMode != DBDrawMode.SlideView && drawMode != DBDrawMode.Button)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            // A non-empty key means a drawing tool is active: the left click adds
                            // to a shape instead of selecting one.
                            if (!String.IsNullOrEmpty(SelectedShapeKey))
                            {
                                #region Add shape

                                // Keys that are not base shapes name composite shapes, which are
                                // placed whole by a single click at the pointer.
                                if (!DBGraphicsVectorWorker.IsBaseShape(SelectedShapeKey))
                                {
                                    AddSelectedShape(e.X, e.Y);
                                }
                                #endregion
                                else
                                {

                                    #region Create baseShape

                                    // The shape is created on the first click and kept across the
                                    // later clicks until AddBaseShape finishes it or a right click
                                    // or tool change drops it.
                                    if (drawedBaseShape == null)
                                    {
                                        drawedBaseShape = DBGraphicsVectorWorker.GetBaseShape(SelectedShapeInfo);
                                        drawedBaseShape.AppearanceInfo.PenColor = selectedShapeInfo.PenColor;
                                    }
                                    #endregion

                                    #region SwitchCase

                                    switch (SelectedShapeKey)
                                    {
                                        #region Line

                                        // Coordinates are stored as fractions of the control size:
                                        // a click at (200, 150) on an 800 by 600 control gives
                                        // (0.25, 0.25). The first click sets the start point and
                                        // the second completes and adds the line.
                                        case "Line":

                                            DB2DLine line = drawedBaseShape as DB2DLine;

                                            if (line.VectorFrom == null)
                                            {
                                                line.VectorsType = DBVectorsType.SceenPercentage;
                                                line.VectorFrom = new DB2DVector((float)e.X / PlayGround.Width, (float)e.Y / PlayGround.Height);
                                            }
                                            else if (line.VectorTo == null)
                                            {
                                                CompleteLineShape(e, line);
                                                AddBaseShape(line);
                                            }

                                            break;
                                        #endregion

                                        #region Rectangle

                                        // The first click stores the first corner in CenterVector
                                        // for the time being; the second click turns the two
                                        // corners into a centre and a size in
                                        // CompleteRectangleShape.
                                        case "Rectangle":

                                            DB2DRectangle rectangle = drawedBaseShape as DB2DRectangle;

                                            if (rectangle.CenterVector.IsEmpty)
                                            {
                                                StartRectangle(e, rectangle);
                                            }
                                            else
                                            {
                                                CompleteRectangleShape(e, rectangle);
                                                AddBaseShape(rectangle);
                                            }

                                            break;
                                        #endregion

                                        #region Ellipse

                                        // Same two-click pattern as the rectangle.
                                        // CompleteEllipseShape reads Control to choose between
                                        // corner-to-corner and centre-out sizing.
                                        case "Ellipse":

                                            DB2DEllipse ellipse = drawedBaseShape as DB2DEllipse;

                                            if (ellipse.CenterVector.IsEmpty)
                                            {
                                                ellipse.VectorsType = DBVectorsType.SceenPercentage;
                                                ellipse.CenterVector = new DB2DVector((float)e.X / PlayGround.Width, (float)e.Y / PlayGround.Height);
                                            }
                                            else
                                            {
                                                CompleteEllipseShape(e, ellipse);
                                                AddBaseShape(ellipse);
                                            }

                                            break;
                                        #endregion

                                        #region Circle

                                        // The first click sets the centre; the second gives the
                                        // size through CompleteCircleShape, which also reads the
                                        // Control key.
                                        case "Circle":

                                            DB2DCircle circle = drawedBaseShape as DB2DCircle;

                                            if (circle.CenterVector == null)
                                            {
                                                StartCircle(e, circle);
                                            }
                                            else
                                            {
                                                CompleteCircleShape(e, circle);
                                                AddBaseShape(circle);
                                            }
                                            break;
                                        #endregion

                                        #region DB2DPolygon

                                        // Each left click adds one point; the shape is only
                                        // finished by the right-click branch below.
                                        case "Polygon":

                                            DB2DPolygon polygon = drawedBaseShape as DB2DPolygon;

                                            polygon.VectorsType = DBVectorsType.SceenPercentage;
                                            polygon.Points.Add(new DB2DVector(((float)e.X / PlayGround.Width), ((float)e.Y / PlayGround.Height)));

                                            break;
                                        #endregion

                                        #region DB2DFergusonCurve

                                        case "Ferguson":

                                            DB2DFergusonCurve Ferguson = drawedBaseShape as DB2DFergusonCurve;

                                            Ferguson.VectorsType = DBVectorsType.SceenPercentage;
                                            Ferguson.Points.Add(new DB2DVector(((float)e.X / PlayGround.Width), ((float)e.Y / PlayGround.Height)));

                                            break;
                                        #endregion

                                        #region DB2DBezierCurve

                                        case "Bezier":

                                            DB2DBezierCurve Bezier = drawedBaseShape as DB2DBezierCurve;

                                            Bezier.VectorsType = DBVectorsType.SceenPercentage;
                                            Bezier.Points.Add(new DB2DVector(((float)e.X / PlayGround.Width), ((float)e.Y / PlayGround.Height)));

                                            break;
                                        #endregion

                                        #region DB2DStrightCurve

                                        case "StrightLines":

                                            DB2DStrightCurve StrightLines = drawedBaseShape as DB2DStrightCurve;

                                            StrightLines.VectorsType = DBVectorsType.SceenPercentage;
                                            StrightLines.Points.Add(new DB2DVector(((float)e.X / PlayGround.Width), ((float)e.Y / PlayGround.Height)));

                                            break;
                                        #endregion

                                        #region Arc

                                        // The first click sets the centre and the second gives the
                                        // radius from the distance to the pointer.
                                        case "Arc":

                                            DB2DArc arc = drawedBaseShape as DB2DArc;

                                            if (arc.CenterVector == null)
                                            {
                                                arc.VectorsType = DBVectorsType.SceenPercentage;
                                                arc.CenterVector = new DB2DVector(((float)e.X / PlayGround.Width), ((float)e.Y / PlayGround.Height));
                                            }
                                            else
                                            {
                                                CompleteArcShape(e, arc);
                                                AddBaseShape(arc);
                                            }


                                            break;
                                        #endregion

                                        #region TextShape

                                        // Text is placed with one click. Its size follows from
                                        // ComputeFontSize, and an empty dialog result abandons the
                                        // shape, so nothing is added.
                                        case "BaseText":

                                            DB2DBaseText textArc = drawedBaseShape as DB2DBaseText;

                                            textArc.VectorsType = DBVectorsType.SceenPercentage;
                                            textArc.AppearanceInfo.BrushColor = Color.Black;
                                            textArc.AppearanceInfo.FontInfo.Size = 10;
                                            textArc.ComputeFontSize = true;
                                            textArc.CenterVector = new DB2DVector(((float)e.X / PlayGround.Width), ((float)e.Y / PlayGround.Height));
                                            textArc.Text = DBControlsWorker.GetTextDialog(true);
                                            if (String.IsNullOrEmpty(textArc.Text))
                                            {
                                                drawedBaseShape = null;
                                            }
                                            else
                                            {
                                                AddBaseShape(textArc);
                                            }
                                            break;
                                        #endregion

                                        #region default

                                        // A base-shape key with no case here throws, so every key
                                        // that DBGraphicsVectorWorker.IsBaseShape accepts must be
                                        // handled above.
                                        default:
                                            throw new DBControlException(String.Format("Klíè zakladního bodu neexistuje: {0}", SelectedShapeKey));

                                            #endregion
                                    }

                                    #endregion
                                }

                                // Repainted after every tool click, so new points, the placed
                                // shape or the cleared preview show at once.
                                RePaintContent(false);
                            }
                            else
                            {
                                // In Tactics mode every shape is forced to draw during the
                                // selection gesture; OnMouseUp sets ForceDraw back to false for
                                // all of them.
                                if (drawMode == DBDrawMode.Tactics)
                                {
                                    foreach (ISelectableShape shape in Data.Shapes)
                                    {
                                        shape.ForceDraw = true;
                                    }
                                }
                                SelectShapes(e);
                            }
                        }

                        if (e.Button == MouseButtons.Right)
                        {
                            switch (SelectedShapeKey)
                            {
                                // For point-list tools, a right click finishes the shape being
                                // built.
                                case "Polygon":
                                case "Ferguson":
                                case "Bezier":
                                case "StrightLines":
                                    if (drawedBaseShape != null)
                                    {
                                        IPoints points = drawedBaseShape as IPoints;
                                        if (points != null)
                                        {
                                            #region Nastavení bodù v závislosti na drawMode a SelectedShapeInfo

                                            // In zoomed mode, screen fractions are moved to a
                                            // centred, 50 times larger system: a point at 0.6
                                            // becomes (0.6 - 0.5) * 50 = 5. OnMouseMove uses the
                                            // same factor.
                                            if (drawMode == DBDrawMode.ZoomedCompositeShape)
                                            {
                                                foreach (DB2DVector point in points.Points)
                                                {
                                                    point.Increase(-0.5f, -0.5f);
                                                    point.Multiple(50f, 50f);
                                                }
                                            }


                                            #endregion
                                            // && binds tighter than ||, so curves need at least 2
                                            // points and polygons at least 3. Fewer points drop
                                            // the shape and its preview.
                                            if (SelectedShapeKey != "Polygon" && points.Points.Count >= 2 || SelectedShapeKey == "Polygon" && points.Points.Count >= 3)
                                            {
                                                AddBaseShape(drawedBaseShape);
                                                RePaintContent(false);
                                            }
                                            else
                                            {
                                                drawedBaseShape = null;
                                                outlineShape = null;
                                                RePaintContent(false);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With no shape in progress, a right click drops the tool;
                                        // the flag ends up true, so this click opens no context
                                        // menu.
                                        findUsingRigthButton = !String.IsNullOrEmpty(SelectedShapeInfo.ShapeKey);
                                        SelectedShapeInfo = null;
                                        findUsingRigthButton = true;
                                    }
                                    break;
                                default:
                                    // With nothing being drawn, a right click leaves the tool. The
                                    // flag stays false in select mode, which lets the menu below
                                    // open. With a shape in progress only that shape is dropped
                                    // and the tool stays.
                                    if (drawedBaseShape == null)
                                    {
                                        findUsingRigthButton = !String.IsNullOrEmpty(SelectedShapeInfo.ShapeKey);
                                        SelectedShapeInfo = null;
                                    }
                                    else
                                    {
                                        drawedBaseShape = null;
                                        outlineShape = null;
                                    }

                                    PlayGround.RePaintContent(false);

                                    break;
                            }
                        }

                    }
                }

                // The context menu opens only in select mode. In edit modes the shape under the
                // pointer is selected first so the menu acts on it; in View mode the menu is built
                // without a shape.
                if (e.Button == MouseButtons.Right && !findUsingRigthButton && String.IsNullOrEmpty(SelectedShapeKey) && Data != null)
                {
                    if (DBCurrent.RunTime.ActivModule.WorkingMode != DBModuleWorkingMode.View)
                    {
                        ISelectableShape shape = SelectShapes(e);

                        ShowShapeSettingsToolTip(shape, e.Location, e.Button);
                    }
                    else
                    {
                        ShowShapeSettingsToolTip(null, e.Location, e.Button);
                    }
                }
            }
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            if (DBCurrent.RunTime.ActivModule.WorkingMode != DBModuleWorkingMode.View)
            {

                // Uses the button stored in OnMouseDown, because double-click arguments do not
                // carry it. A board with no data has no shapes to pick, as in OnMouseDown.
                if (Data != null && drawMode == DBDrawMode.Play && mouseEventArgs.Button == MouseButtons.Left)
                {
                    // Only in select mode; while a tool is active both clicks of the double click
                    // have already been handled as tool clicks.
                    if (String.IsNullOrEmpty(SelectedShapeKey))
                    {
                        // Uses the stored press arguments, so the hit test runs at the position of
                        // the last press.
                        ISelectableShape shape = SelectShapes(mouseEventArgs);
                        if (shape != null)
                        {
                            if (DBControlsWorker.ShowShapeAppearanceSettings(new Point(300, 300), shape, SelectedShapes) == DialogResult.OK)
                            {
                                OnAnimationAction(DBAnimationAction.EditHistory, 0);
                            }
                        }
                    }
                    // Repaints even when no shape was hit, so selection changes from SelectShapes
                    // show.
                    PlayGround.RePaintContent(false);
                }

            }
        }

        #region MouseAction - new DB2DBaseShapes
        /// <summary>
        /// Stores the first corner in CenterVector; CompleteRectangleShape later reads it as a
        /// corner, not a centre.
        /// </summary>
        private void StartRectangle(MouseEventArgs e, DB2DRectangle rectangle)
        {
            rectangle.VectorsType = DBVectorsType.SceenPercentage;
            rectangle.CenterVector = new DB2DVector(((float)e.X / PlayGround.Width), ((float)e.Y / PlayGround.Height));
        }

        /// <summary>
        /// The radius is the pixel distance from centre to pointer divided by the width. With
        /// centre (0.5, 0.5) on an 800 by 600 control and the pointer at (500, 300): X = 100, Y =
        /// 0, radius = 100 / 800 = 0.125. OnMouseMove runs this on a clone for the preview.
        /// </summary>
        private DB2DArc CompleteArcShape(MouseEventArgs e, DB2DArc arc)
        {
            float X = Math.Abs(e.X - arc.CenterVector.VectorX * PlayGround.Width);
            float Y = Math.Abs(e.Y - arc.CenterVector.VectorY * PlayGround.Height);
            arc.Radius = (float)(Math.Sqrt((double)(X * X + Y * Y))) / PlayGround.Width;
            return arc;
        }

        /// <summary>
        /// Used both to finish the line on the second click and on a clone for the live preview in
        /// OnMouseMove.
        /// </summary>
        private DB2DLine CompleteLineShape(MouseEventArgs e, DB2DLine line)
        {
            line.VectorTo = new DB2DVector((float)e.X / PlayGround.Width, (float)e.Y / PlayGround.Height);

            return line;
        }


        /// <summary>
        /// The centre becomes the midpoint of corner and pointer; the sizes are then twice the
        /// distance to that new centre, which is the full corner-to-pointer span. Corner (0.2, 0.2)
        /// and pointer (0.6, 0.4) give centre (0.4, 0.3), width 0.4 and height 0.2.
        /// </summary>
        private DB2DRectangle CompleteRectangleShape(MouseEventArgs e, DB2DRectangle rectangle)
        {
            rectangle.CenterVector = new DB2DVector(rectangle.CenterVector.VectorX + ((float)e.X / PlayGround.Width - rectangle.CenterVector.VectorX) / 2, rectangle.CenterVector.VectorY + ((float)e.Y / PlayGround.Height - rectangle.CenterVector.VectorY) / 2);

            rectangle.Width = Math.Abs((float)e.X / PlayGround.Width - rectangle.CenterVector.VectorX) * 2;
            rectangle.Height = Math.Abs((float)e.Y / PlayGround.Height - rectangle.CenterVector.VectorY) * 2;

            return rectangle;
        }

        private DB2DEllipse CompleteEllipseShape(MouseEventArgs e, DB2DEllipse ellipse)
        {
            // Anything other than Control alone, including Control with Shift, sizes from corner
            // to corner as for the rectangle.
            if (Control.ModifierKeys != Keys.Control)
            {
                ellipse.CenterVector = new DB2DVector(ellipse.CenterVector.VectorX + ((float)e.X / PlayGround.Width - ellipse.CenterVector.VectorX) / 2, ellipse.CenterVector.VectorY + ((float)e.Y / PlayGround.Height - ellipse.CenterVector.VectorY) / 2);

                ellipse.Width = Math.Abs((float)e.X / PlayGround.Width - ellipse.CenterVector.VectorX) * 2;
                ellipse.Height = Math.Abs((float)e.Y / PlayGround.Height - ellipse.CenterVector.VectorY) * 2;

                return ellipse;
            }
            else
            {
                // With Control alone, the first click stays the centre and the sizes are twice the
                // offset: centre (0.5, 0.5) and pointer (0.6, 0.55) give width 0.2 and height 0.1.
                ellipse.Width = Math.Abs((float)e.X / PlayGround.Width - ellipse.CenterVector.VectorX) * 2;
                ellipse.Height = Math.Abs((float)e.Y / PlayGround.Height - ellipse.CenterVector.VectorY) * 2;

                return ellipse;
            }
        }

        /// <summary>
        /// Stores the centre as a screen fraction; the Control key at the second click decides
        /// whether it is kept as the centre.
        /// </summary>
        private void StartCircle(MouseEventArgs e, DB2DCircle circle)
        {
            circle.VectorsType = DBVectorsType.SceenPercentage;
            circle.CenterVector = new DB2DVector(((float)e.X / PlayGround.Width), ((float)e.Y / PlayGround.Height));
        }

        private DB2DCircle CompleteCircleShape(MouseEventArgs e, DB2DCircle circle)
        {
            // Without Control alone, the two clicks are the ends of a diameter. On an 800 pixel
            // wide control, points at 200 and 400 pixels on one row give centre 0.375 and radius
            // 200 / 800 / 2 = 0.125.
            if (Control.ModifierKeys != Keys.Control)
            {
                // The first point is copied before CenterVector is replaced, because the distance
                // must be measured from the original click.
                DB2DVector vectorFrom = new DB2DVector(circle.CenterVector);
                circle.CenterVector = new DB2DVector(circle.CenterVector.VectorX + ((float)e.X / PlayGround.Width - circle.CenterVector.VectorX) / 2, circle.CenterVector.VectorY + ((float)e.Y / PlayGround.Height - circle.CenterVector.VectorY) / 2);

                float X = Math.Abs(e.X - vectorFrom.VectorX * PlayGround.Width);
                float Y = Math.Abs(e.Y - vectorFrom.VectorY * PlayGround.Height);
                circle.Radius = (float)(Math.Sqrt((double)(X * X + Y * Y))) / PlayGround.Width / 2;

                return circle;
            }
            else
            {
                // With Control, the first click is the centre and the radius is the whole
                // distance, in fractions of the width as in CompleteArcShape.
                float X = Math.Abs(e.X - circle.CenterVector.VectorX * PlayGround.Width);
                float Y = Math.Abs(e.Y - circle.CenterVector.VectorY * PlayGround.Height);

                circle.Radius = (float)(Math.Sqrt((double)(X * X + Y * Y))) / PlayGround.Width;

                return circle;
            }

        }
        #endregion

        #region MouseAction - 
        /// <summary>
        /// Returns the shape under the pointer, or null, and updates the selection for that click.
        /// The order is: a modify point of a selected shape, then a selected shape, then the
        /// background shape in composite modes or Data otherwise.
        /// </summary>
        private ISelectableShape SelectShapes(MouseEventArgs e)
        {
            // WireDraw is a shared static flag, so it is set only around the hit test and reset
            // straight after.
            if (drawMode == DBDrawMode.ZoomedCompositeShape)
            {
                DBGraphicsVectorWorker.WireDraw = true;
            }
            modifiPointFound = selectedShapes.TrySelectModifyPoint(this.PlayGround.Size, e.X, e.Y, Control.ModifierKeys == Keys.Control);
            if (drawMode == DBDrawMode.ZoomedCompositeShape)
            {
                DBGraphicsVectorWorker.WireDraw = false;
            }
            // A hit modify point makes the first selected shape the result; modifiPointFound stays
            // set until OnMouseUp, so OnMouseMove drags that point.
            if (modifiPointFound)
            {
                RePaintContent(true);
                return selectedShapes[0];
            }

            ISelectableShape findedShape = selectedShapes.FindShape(this.PlayGround.Size, e.X, e.Y);
            if (findedShape == null)
            {
                if (drawMode == DBDrawMode.CompositeShape || drawMode == DBDrawMode.ZoomedCompositeShape)
                {
                    findedShape = BackgroundShape.FindShape(this.PlayGround.Size, (float)e.X, (float)e.Y);
                }
                else
                {
                    findedShape = this.Data.FindShape(this.PlayGround.Size, (float)e.X, (float)e.Y);
                }
            }
            if (findedShape != null)
            {
                // Control and Shift together only insert a point into a Ferguson curve at the
                // click. The selection stays unchanged, and other shape types ignore this
                // combination.
                if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift && (Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (findedShape is DB2DFergusonCurve)
                    {
                        (findedShape as DB2DFergusonCurve).InsertPoint(this.PlayGround.Size, e.Location);
                        OnAnimationAction(DBAnimationAction.EditHistory, 0);
                    }
                }
                else if (Control.ModifierKeys == Keys.Control)
                {
                    OnSelectedShapeChanging();
                    if (selectedShapes.Contains(findedShape))
                    {
                        selectedShapes.Remove(findedShape);
                    }
                    else
                    {
                        selectedShapes.Add(this.PlayGround.Size, findedShape);
                    }
                    OnSelectedShapeChanged();
                }
                else
                {
                    // Raised before the selection changes, so handlers still see the shape that
                    // was selected when the grip was started; the clicked shape is not passed with
                    // the event.
                    if (gripStarted) { OnAnimationAction(DBAnimationAction.GripShape, -1); }

                    OnSelectedShapeChanging();
                    // The selection is kept when the clicked shape is already in it, so a plain
                    // press on one of several selected shapes drags them all.
                    if (!selectedShapes.Contains(findedShape))
                    {
                        selectedShapes.Clear();
                    }
                    if (!selectedShapes.Contains(findedShape))
                    {
                        selectedShapes.Add(this.PlayGround.Size, findedShape);
                    }
                    OnSelectedShapeChanged();
                }
                // Grip mode ends on any hit, with or without the grip action above.
                gripStarted = false;
                Cursor = Cursors.Default;
                this.RePaintContent(false);
            }
            else
            {
                gripStarted = false;
                Cursor = Cursors.Default;

                // Only a left press starts a rubber band; the start is kept in pixels.
                if (e.Button == MouseButtons.Left)
                {
                    multipleSelectStartPoint = new DB2DVector(e.Location);
                }
                // A Control click on empty space keeps the selection, so the band can add to it.
                if (Control.ModifierKeys != Keys.Control)
                {
                    if (selectedShapes.Count > 0)
                    {
                        // Shift on empty space appends a point at the click to every selected
                        // curve instead of clearing the selection.
                        if (Control.ModifierKeys == Keys.Shift && selectedShapes.ContainsCurve())
                        {
                            foreach (DB2DCurveBase curve in selectedShapes.GetCurves())
                            {
                                curve.AppendPoint(this.PlayGround.Size, e.Location);
                            }
                        }
                        else
                        {
                            OnSelectedShapeChanging();
                            selectedShapes.Clear();
                            OnSelectedShapeChanged();
                        }
                    }
                    else
                    {
                        selectedShapes.Clear();
                    }
                    RePaintContent(false);
                }
            }
            return findedShape;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Base handling runs first, so MouseMove subscribers are notified even when this
            // control ignores the move.
            base.OnMouseMove(e);

            if (!DesignMode)
            {
                if (DBCurrent.RunTime.ActivModule.WorkingMode != DBModuleWorkingMode.View)
                {
                    // The hand cursor shows that a grip is waiting for the next shape click.
                    if (gripStarted)
                    {
                        Cursor = Cursors.Hand;
                    }

                    if (Data != null && drawMode != DBDrawMode.Preview && drawMode != DBDrawMode.SlideView && drawMode != DBDrawMode.Button)
                    {
                        PointF point = PointF.Empty;
                        if (e.Button == MouseButtons.Left)
                        {
                            // Snapping needs Shift and exactly one selected modify point. An
                            // unselected modify point within 4 pixels wins; otherwise the pointer
                            // is aligned on an axis with another point.
                            if (Control.ModifierKeys == Keys.Shift && IsSelectedOneModifyPoint())
                            {
                                foundModifyPoint = FindNearModifyPoint(e.X, e.Y);
                                if (foundModifyPoint != null)
                                {
                                    point = foundModifyPoint.PointF;
                                }
                                else
                                {
                                    DB2DVector AxisModifyPoint = FindNearAxisModifyPoint(e.X, e.Y);
                                    if (AxisModifyPoint != null)
                                    {
                                        point = AxisModifyPoint.PointF;
                                    }
                                }
                            }
                            else
                            {
                                point = new Point(e.X, e.Y);
                            }
                            // When no snap target is found, the raw pointer is used.
                            if (point.IsEmpty)
                            {
                                point = new Point(e.X, e.Y);
                            }

                            // Nothing is moved when the pointer, after snapping, sits where it was
                            // last time.
                            if (point.X != lastMousePosition.X || point.Y != lastMousePosition.Y)
                            {


                                //pók¹d se nejedná o ménu men¹ího objektu
                                if (multipleSelectStartPoint.IsEmpty)
                                {
                                    // Shapes move only when the press hit a modify point or the
                                    // selection contains a composite shape.
                                    if (modifiPointFound || selectedShapes.ContainsCompositeShape)
                                    {

                                        //Obsahuje li objekt složené objekty a je požadamén¹í provedeme men¹í
                                        if (drawMode != DBDrawMode.ZoomedCompositeShape)
                                        {
                                            // The last argument is true unless exactly one modify
                                            // point is selected, so the whole shapes move instead
                                            // of one point.
                                            selectedShapes.Move(this.PlayGround.Size, point.X - lastMousePosition.X, point.Y - lastMousePosition.Y, point, !IsSelectedOneModifyPoint());
                                        }
                                        else
                                        {
                                            // In zoomed mode the delta and the absolute point are
                                            // scaled by 50 around the control centre. On a 400
                                            // pixel wide control, x = 220 becomes (220 - 200) * 50
                                            // = 1000.
                                            selectedShapes.Move(this.PlayGround.Size, (point.X - lastMousePosition.X) * 50, (point.Y - lastMousePosition.Y) * 50, new PointF((point.X - PlayGround.Size.Width / 2f) * 50, (point.Y - PlayGround.Size.Height / 2f) * 50), !IsSelectedOneModifyPoint());
                                        }
                                        // Marks the drag, so OnMouseUp records one history entry
                                        // for it and not one per move.
                                        mouseMoved = true;
                                    }
                                }
                            }





                            // The band's centre is the midpoint of start and pointer and its size
                            // is their distance. Start (100, 50) and pointer (40, 90) give centre
                            // (70, 70), width 60 and height 40.
                            if (!multipleSelectStartPoint.IsEmpty)
                            {
                                multipleSelectRectangle.CenterVector = new DB2DVector(((float)(Math.Min(e.Location.X, multipleSelectStartPoint.VectorX) + (Math.Max(e.Location.X, multipleSelectStartPoint.VectorX) - (Math.Min(e.Location.X, multipleSelectStartPoint.VectorX))) / 2)), ((float)(Math.Min(e.Location.Y, multipleSelectStartPoint.VectorY) + (Math.Max(e.Location.Y, multipleSelectStartPoint.VectorY) - (Math.Min(e.Location.Y, multipleSelectStartPoint.VectorY))) / 2)));

                                multipleSelectRectangle.Width = Math.Abs(e.Location.X - multipleSelectStartPoint.VectorX);
                                multipleSelectRectangle.Height = Math.Abs(e.Location.Y - multipleSelectStartPoint.VectorY);
                            }
                            // A motion repaint reuses the cached layer and redraws only selected
                            // shapes and overlays.
                            RePaintContent(true);
                        }

                        // The preview is built on a clone, so the shape in progress keeps only the
                        // points from its clicks.
                        if (drawedBaseShape != null)
                        {
                            #region Create outlineShape

                            if (drawedBaseShape is DB2DLine)
                            {
                                outlineShape = CompleteLineShape(e, ((DB2DLine)drawedBaseShape.Clone()));
                            }
                            if (drawedBaseShape is DB2DRectangle)
                            {
                                outlineShape = CompleteRectangleShape(e, ((DB2DRectangle)drawedBaseShape.Clone()));
                            }
                            if (drawedBaseShape is DB2DCircle)
                            {
                                outlineShape = CompleteCircleShape(e, ((DB2DCircle)drawedBaseShape.Clone()));
                            }
                            if (drawedBaseShape is DB2DArc)
                            {
                                outlineShape = CompleteArcShape(e, ((DB2DArc)drawedBaseShape.Clone()));
                            }
                            if (drawedBaseShape is DB2DEllipse)
                            {
                                outlineShape = CompleteEllipseShape(e, ((DB2DEllipse)drawedBaseShape.Clone()));
                            }

                            #endregion
                            // For point-list shapes the preview is a line from the last added
                            // point to the pointer.
                            if (drawedBaseShape is IPoints)
                            {
                                IPoints vectorCurve = drawedBaseShape as IPoints;
                                if (vectorCurve.Points.Count > 0)
                                {
                                    DB2DLine canvas = new DB2DLine();
                                    canvas.VectorsType = DBVectorsType.SceenPercentage;
                                    canvas.VectorFrom = vectorCurve.Points[vectorCurve.Points.Count - 1];
                                    canvas.VectorTo = new DB2DVector((float)e.X / PlayGround.Width, (float)e.Y / PlayGround.Height);

                                    outlineShape = canvas;
                                }
                            }
                        }


                        // The preview is always dark grey, whatever colour the finished shape will
                        // have.
                        if (outlineShape != null)
                        {
                            outlineShape.AppearanceInfo.PenColor = Color.DarkGray;
                            RePaintContent(true);
                        }

                        if (point.IsEmpty)
                        {
                            point = new PointF(e.X, e.Y);
                        }

                        // The delta is the previous position minus the current one, so moving from
                        // (100, 100) to (110, 95) gives (-10, 5). The snapped point is stored, so
                        // the next move is measured from it.
                        lastMouseDelta = new SizeF(lastMousePosition.X - point.X, lastMousePosition.Y - point.Y);
                        lastMousePosition = point;
                    }
                }
            }
        }



        #region Draw DB2DSnapShapeLines

        /// <summary>
        /// Returns the first unselected modify point of any Data shape within a tolerance of 4
        /// around (x, y), in Data's order, or null when none is that close.
        /// </summary>
        private DB2DVector FindNearModifyPoint(int x, int y)
        {
            foreach (ISelectableShape shape in Data.Shapes)
            {
                foreach (DB2DVector point in shape.GetModifyPoints(this.PlayGround.Size))
                {
                    if (!point.Selected)
                    {
                        if (point.IsNear(x, y, 4f))
                        {
                            return point;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a dark grey solid guide with an arrow end between two pixel points, sized for the
        /// current control.
        /// </summary>
        private DB2DStrightCurve GetNearAxisSignalizationLine(DB2DVector vectorFrom, DB2DVector vectorTo)
        {
            DB2DStrightCurve canvas = new DB2DStrightCurve(DBLineType.Solid, DBLineEndType.Arrow);
            canvas.AppearanceInfo.PenColor = Color.DarkGray;
            canvas.AppendPoint(PlayGround.Size, vectorFrom.Point);
            canvas.AppendPoint(PlayGround.Size, vectorTo.Point);
            return canvas;
        }

        /// <summary>
        /// Looks for one point to align with on each axis and combines them into the snap target.
        /// As side effects it also sets or clears the two guide lines that PaintPicture draws.
        /// </summary>
        private DB2DVector FindNearAxisModifyPoint(int x, int y)
        {
            DB2DVector finded = null;

            // The old guides are cleared first, so they disappear when nothing is near any more.
            nearAxisSignalizationX = null;
            nearAxisSignalizationY = null;

            DB2DVector findedX = null;
            DB2DVector findedY = null;


            foreach (ISelectableShape shape in Data.Shapes)
            {
                List<DB2DVector> havingPoints;
                // Selected shapes offer their axis modify points and other shapes their ordinary
                // modify points as alignment targets.
                if (shape.Selected)
                {
                    havingPoints = shape.GetAxisModifyPoints(this.PlayGround.Size);
                }
                else
                {
                    havingPoints = shape.GetModifyPoints(this.PlayGround.Size);
                }

                foreach (DB2DVector point in havingPoints)
                {
                    if (!point.Selected)
                    {
                        // The first match on each axis wins; later shapes cannot replace it.
                        if (findedX == null)
                        {
                            if (point.IsNearAxisX(x, y, 8))
                            {
                                findedX = new DB2DVector(point.VectorX, y);
                            }
                        }
                        if (findedY == null)
                        {
                            if (point.IsNearAxisY(x, y, 8))
                            {
                                findedY = new DB2DVector(x, point.VectorY);
                            }
                        }
                        if (findedX != null && findedY != null)
                        {
                            // This ends only the inner loop; later shapes are still visited, but
                            // both checks skip once both axes are found.
                            break;
                        }
                    }
                }
            }

            if (findedX != null || findedY != null)
            {
                // An axis without a match keeps the pointer's coordinate. Pointer (103, 200) with
                // one point whose X is 100 gives (100, 200) and a vertical guide at x = 100 over
                // the full height.
                finded = new DB2DVector(findedX == null ? (float)x : findedX.VectorX, findedY == null ? (float)y : findedY.VectorY);
                if (findedX != null)
                {
                    nearAxisSignalizationX = GetNearAxisSignalizationLine(new DB2DVector(findedX.VectorX, 0), new DB2DVector(findedX.VectorX, PlayGround.Height));
                }
                if (findedY != null)
                {
                    nearAxisSignalizationY = GetNearAxisSignalizationLine(new DB2DVector(0, findedY.VectorY), new DB2DVector(PlayGround.Size.Width, findedY.VectorY));
                }
            }

            return finded;
        }

        #endregion


        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
        }

        private bool IsSelectedOneModifyPoint()
        {
            // True only for exactly one selected shape with exactly one selected modify point; it
            // gates Shift snapping and single-point moves.
            return SelectedShapes.Count == 1 && SelectedShapes[0].GetSelectedModifyPoints(this.PlayGround.Size).Count == 1;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Reset on every release, so the next move does not keep dragging a modify point.
            modifiPointFound = false;


            if (!DesignMode)
            {

                if (DBCurrent.RunTime.ActivModule.WorkingMode != DBModuleWorkingMode.View)
                {
                    // Unlike OnMouseMove, ZoomedCompositeShape is excluded here, so these release
                    // steps do not run in that mode.
                    if (Data != null && drawMode != DBDrawMode.Preview && drawMode != DBDrawMode.ZoomedCompositeShape && drawMode != DBDrawMode.SlideView && drawMode != DBDrawMode.Button)
                    {
                        if (mouseMoved)
                        {
                            OnAnimationAction(DBAnimationAction.EditHistory, 0);
                            mouseMoved = false;
                        }


                        if (e.Button == MouseButtons.Left)
                        {

                            // On a Shift release, the single selected modify point takes the snap
                            // target found in OnMouseMove.
                            if (Control.ModifierKeys == Keys.Shift && foundModifyPoint != null && IsSelectedOneModifyPoint())
                            {
                                SelectedShapes[0].GetSelectedModifyPoints(this.PlayGround.Size)[0].Update(foundModifyPoint.VectorX, foundModifyPoint.VectorY);
                                foundModifyPoint = null;

                                RePaintContent(true);
                            }

                            // A dragged band selects the Data shapes it covers; the modifier keys
                            // are passed on to SelectShapes, and the band is reset afterwards.
                            if (!multipleSelectRectangle.IsEmpty)
                            {
                                OnSelectedShapeChanging();
                                SelectedShapes.SelectShapes(this.PlayGround.Size, Data.Shapes, multipleSelectRectangle, Control.ModifierKeys);
                                multipleSelectRectangleX = null;
                                multipleSelectStartPoint = DB2DVector.Empty;
                                OnSelectedShapeChanged();
                                RePaintContent(false);
                            }


                        }
                        if (e.Button == MouseButtons.Right && !shapesToolTipShown)
                        {
                            ISelectableShape findedShape = Data.FindShape(this.PlayGround.Size, (float)e.X, (float)e.Y);
                        }
                    }

                    // This cleanup runs for every release outside View mode, even without data:
                    // guides, band, delta and forced drawing are all reset.
                    nearAxisSignalizationX = null;
                    nearAxisSignalizationY = null;
                    multipleSelectRectangleX = null;
                    multipleSelectStartPoint = DB2DVector.Empty;
                    lastMouseDelta = SizeF.Empty;
                    if (Data != null)
                    {
                        foreach (ISelectableShape shape in Data.Shapes)
                        {
                            shape.ForceDraw = false;
                        }
                    }
                }
            }
        }

        #endregion

        #endregion

        #region Update image of playGround

        public void RefreshContent(bool isMoution)
        {
        }

        /// <summary>
        /// Takes an object argument so it matches the ParameterizedThreadStart delegate that
        /// RePaintContent uses for async renders.
        /// </summary>
        protected void PaintPicture(Object isMoutionX)
        {
            try
            {
                // The literal string is interned, so this lock and the one in AsyncDrawinFinished
                // use the same object; renders run one at a time and the layer is not copied while
                // it is replaced.
                lock ("PaintPicture")
                {
                    DBDebugTimeWatcher timeWatcher = new DBDebugTimeWatcher();
                    bool isMoution = (bool)isMoutionX;
                    // The empty placeholder is set on the window's thread, and the render stops
                    // there.
                    if (!HasData)
                    {
                        SetOnWindowThread(DrawEmptyImage);
                        return;
                    }
                    else
                    {
                        // Data replaces the placeholder look: zoomed layout and a white back
                        // colour.
                        SetOnWindowThread(() =>
                        {
                            BackgroundImageLayout = ImageLayout.Zoom;
                            if (this.BackColor != Color.White)
                            {
                                this.BackColor = Color.White;
                            }
                        });
                    }

                    Graphics G;

                    #region BackgroundImage

                    // When no picture is set, one is built once and kept in the field: a plays
                    // item's background bitmap, or one decoded from its PictureData.
                    if (BackGroundPicture == null)
                    {
                        Bitmap backgroundPicture = null;

                        if (Data is DBPlaysItem)
                        {
                            DBPlaysItem tempItem = Data as DBPlaysItem;
                            if (tempItem.BackgroundImage != null)
                            {
                                backgroundPicture = tempItem.BackgroundImage.Bitmap;
                                if (backgroundPicture == null && tempItem.BackgroundImage.PictureData != null)
                                {
                                    backgroundPicture = tempItem.BackgroundImage.ConvertPictureDataToBitmap(tempItem.BackgroundImage.PictureData);
                                }
                            }
                        }


                        // Without an image, a blank bitmap of the control size is used. It is
                        // filled with the background shape's BackColor for plays items and drawing
                        // files.
                        if (backgroundPicture == null)
                        {
                            backGroundPicture = new Bitmap(Width, Height);
                            if (Data is DBPlaysItem && (Data as DBPlaysItem).BackGroundShape != null)
                            {
                                Graphics geze = Graphics.FromImage(backGroundPicture);
                                geze.FillRectangle(new SolidBrush((Data as DBPlaysItem).BackGroundShape.BackColor.Color), 0, 0, backGroundPicture.Width, backGroundPicture.Height);
                                geze.Dispose();
                            }
                            if (Data is DBModuleFileDataDrawing && (Data as DBModuleFileDataDrawing).BackGroundShape != null)
                            {
                                Graphics geze = Graphics.FromImage(backGroundPicture);
                                geze.FillRectangle(new SolidBrush((Data as DBModuleFileDataDrawing).BackGroundShape.BackColor.Color), 0, 0, backGroundPicture.Width, backGroundPicture.Height);
                                geze.Dispose();
                            }
                        }
                        else
                        {
                            backGroundPicture = backgroundPicture;
                        }
                    }
                    // The background shape is sized to the control before anything is drawn with
                    // it.
                    if (BackgroundShape != null)
                    {
                        BackgroundShape.SizeInfo.CanvasSize = PlayGround.Size;
                    }

                    // backgroundImage is the cached layer. It is rebuilt on full paints, when it
                    // does not exist yet, and always in zoomed mode; motion paints reuse it.
                    if (!isMoution || backgroundImage == null || drawMode == DBDrawMode.ZoomedCompositeShape)
                    {
                        if (backgroundImage != null)
                        {
                            backgroundImage.Dispose();
                        }
                        if (BackGroundPicture == null)
                        {
                            backgroundImage = new Bitmap(Width, Height);
                        }
                        else if (Data != null && Width == backGroundPicture.Width && Height == backGroundPicture.Height)
                        {
                            backgroundImage = backGroundPicture.Clone() as Image;
                        }
                        else
                        {
                            backgroundImage = new Bitmap(Width, Height);
                            Graphics geze = Graphics.FromImage(backgroundImage);
                            Rectangle drawRectangle = Rectangle.Empty;
                            if (backGroundPicture != null)
                            {
                                drawRectangle = DBModuleWorker.GetZoomedRectangle(new Rectangle(Point.Empty, PlayGround.Size), backGroundPicture.Size);
                            }
                            geze.DrawImage(backGroundPicture, drawRectangle);
                            geze.Dispose();
                        }
                    }

                    #endregion

                    // Static shapes are drawn into the cache only on full paints and in zoomed
                    // mode.
                    if (!isMoution || drawMode == DBDrawMode.ZoomedCompositeShape)
                    {
                        G = Graphics.FromImage(backgroundImage);
                        // For a drawing file in Edit mode, or any drawing file in Preview or
                        // Button mode, its ParentPlayGround is drawn first, beneath the background
                        // shape and grid.
                        if ((Data is DBModuleFileDataDrawing && DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit) || (Data != null && (drawMode == DBDrawMode.Preview || drawMode == DBDrawMode.Button)))
                        {
                            if (Data is DBModuleFileDataDrawing)
                                DrawShape((Data as DBModuleFileDataDrawing).ParentPlayGround, G);
                        }
                        DrawBackground(G);

                        #region Vykreslí pouze statické objekty objekty (žádné animace)

                        // Layers go from DBCurrent.Settings.MaxDrawingLevels down to 0, so higher
                        // levels are drawn first and level 0 ends on top. Each level scans all
                        // shapes.
                        if (Data != null && drawMode != DBDrawMode.CompositeShape && drawMode != DBDrawMode.ZoomedCompositeShape)
                        {
                            for (int l = DBCurrent.Settings.MaxDrawingLevels; l >= 0; l--)
                            {
                                foreach (ISelectableShape shape in Data.Shapes)
                                {
                                    #region Kresleneje a

                                    if (l == shape.LayerLevel)
                                    {
                                        IAnimationShape animShape = shape as IAnimationShape;
                                        // Selected shapes and gripped animation slaves are left
                                        // out here, because the dynamic pass below draws them on
                                        // every paint.
                                        if (!selectedShapes.Contains(shape))//Pokud je shape není selectovaná
                                        {
                                            if (animShape == null || !animShape.IsAnimation || !animShape.IsGrippedSlave())
                                            {
                                                DrawShape(shape, G);
                                            }
                                        }
                                    }

                                    #endregion
                                }
                            }
                        }

                        #endregion

                        G.Dispose();
                    }

                    // The dynamic layer is drawn on a copy, so the cache stays free of selected
                    // shapes and overlays.
                    Image drawedImage = (Bitmap)backgroundImage.Clone();
                    G = Graphics.FromImage(drawedImage);

                    if (Data != null)
                    {
                        #region Vykreslí pouze dynamické objekty (animace a selectované objekty)

                        if (drawMode != DBDrawMode.ZoomedCompositeShape)
                        {
                            for (int l = DBCurrent.Settings.MaxDrawingLevels; l >= 0; l--)
                            {
                                foreach (ISelectableShape shape in Data.Shapes)
                                {
                                    #region Kresleneje animaci

                                    if (l == shape.LayerLevel)
                                    {
                                        IAnimationShape animShape = shape as IAnimationShape;
                                        if (selectedShapes.Contains(shape) || (animShape != null && animShape.IsAnimation && animShape.IsGrippedSlave()))
                                        {
                                            // When enabled, the opacity is halved only for this
                                            // draw and then put back, for example 200 becomes 100
                                            // and returns to 200.
                                            if (drawMovingShapesTransparent && shape is IAppearanceInfo)
                                            {
                                                byte oldOpacity = (shape as IAppearanceInfo).AppearanceInfo.Opacity;
                                                (shape as IAppearanceInfo).AppearanceInfo.Opacity = (byte)(oldOpacity / 2);
                                                DrawShape(shape, G);
                                                (shape as IAppearanceInfo).AppearanceInfo.Opacity = oldOpacity;
                                            }
                                            else
                                            {
                                                DrawShape(shape, G);
                                            }
                                        }
                                    }

                                    #endregion
                                }
                            }

                            if (!multipleSelectRectangle.IsEmpty)
                            {
                                // The band is drawn without a canvas size because it was built in
                                // pixels.
                                multipleSelectRectangle.Draw(default(Size?), G);
                            }
                        }

                        #endregion

                        #region Guide Lines

                        if (Control.ModifierKeys == Keys.Shift)
                        {
                            if (!lastMousePosition.Equals(Control.MousePosition))
                            {
                                // While Shift snaps one modify point, every base shape's selection
                                // outline is drawn as a reference.
                                if (IsSelectedOneModifyPoint())
                                {
                                    foreach (ISelectableShape shape in Data.Shapes)
                                    {
                                        if (shape is DB2DBaseShape)
                                        {
                                            DrawSelection(shape, G);
                                        }
                                    }
                                }
                            }
                        }

                        #endregion

                        #region Draw

                        // A point-list shape in progress is shown as a grey polyline through its
                        // points once there are two, plus a small filled dot at each point.
                        switch (SelectedShapeKey)
                        {
                            case "Polygon":
                            case "Ferguson":
                            case "Bezier":
                            case "StrightLines":


                                if (drawedBaseShape != null)
                                {
                                    IPoints vectorCurve = drawedBaseShape as IPoints;
                                    if (vectorCurve != null && vectorCurve.Points.Count > 1)
                                    {
                                        DB2DStrightCurve canvas = new DB2DStrightCurve(vectorCurve.Points);
                                        canvas.AppearanceInfo.PenColor = Color.DarkGray;
                                        canvas.AppearanceInfo.PenWidth = 2f;
                                        canvas.AppearanceInfo.SmoothDepth = 2;


                                        canvas.Draw(drawedImage.Size, G);
                                    }
                                    foreach (DB2DVector point in vectorCurve.Points)
                                    {
                                        // The dot radius of 0.002 is a fraction of the screen, as
                                        // VectorsType below states.
                                        DB2DCircle canvas = new DB2DCircle(point, 0.002f);
                                        canvas.Fill = true;
                                        canvas.VectorsType = DBVectorsType.SceenPercentage;
                                        canvas.Draw(drawedImage.Size, G);
                                    }
                                }
                                break;
                            default:

                                break;
                        }
                        #endregion

                        // The preview and guides are drawn last, on top of everything else.
                        if (outlineShape != null)
                        {
                            outlineShape.Draw(drawedImage.Size, G);
                        }
                        if (nearAxisSignalizationX != null)
                        {
                            nearAxisSignalizationX.Draw(drawedImage.Size, G);
                        }
                        if (nearAxisSignalizationY != null)
                        {
                            nearAxisSignalizationY.Draw(drawedImage.Size, G);
                        }
                    }

                    G.Dispose();
                    // The picture shown so far is an earlier render of this control (or its empty
                    // placeholder), so it is released once replaced.
                    SetOnWindowThread(() =>
                    {
                        Image shownImage = BackgroundImage;
                        BackgroundImage = drawedImage;
                        if (shownImage != null)
                        {
                            shownImage.Dispose();
                        }
                    });

                    // Logs the render time with the async flag and thread ID under the Drawing
                    // category.
                    timeWatcher.WriteLine(String.Format("Paint finished: Async {0}, ThreadID: {1}", DrawAsync, System.Threading.Thread.CurrentThread.ManagedThreadId), "Drawing");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Changes this control's properties on the thread that owns its window. A DrawAsync render
        /// runs on a pool thread, which must not change them itself, so there the change is posted
        /// and runs when the window's thread gets to it.
        /// </summary>
        private void SetOnWindowThread(MethodInvoker change)
        {
            if (InvokeRequired)
            {
                // BeginInvoke returns at once, so an async render can finish before its picture is
                // shown.
                BeginInvoke(change);
            }
            else
            {
                change();
            }
        }

        private bool contentInvalidated = false;
        private bool lateDataDraw = false;
        private DBDrawMode drawMode = DBDrawMode.Play;
        private bool drawAsync = false;
        private IVectorShapesCollection data = null;
        private DB2DVectorCompositeShapeBase backgroundShape = null;
        private Image backGroundPicture = null;
        /// <summary>
        /// Set while the context menu is being built and cleared by item_Click; OnMouseUp reads it.
        /// </summary>
        private bool shapesToolTipShown = false;
        /// <summary>
        /// Cached layer holding the background, picture and unselected shapes; each paint copies it
        /// and draws on the copy.
        /// </summary>
        private Image backgroundImage = null;

        /// <summary>
        /// Snap target from the last Shift move; OnMouseUp applies it to the selected modify point
        /// and clears it.
        /// </summary>
        private DB2DVector foundModifyPoint = null;


        private Dictionary<string, DB2DVectorCompositeShapeBase> vectorShapes;
        private DBSelectedVectorImageInfoEventArgs selectedShapeInfo;
        /// <summary>
        /// Backing field for multipleSelectRectangle; null means no band exists and the getter
        /// creates a new empty one.
        /// </summary>
        protected DB2DRectangle multipleSelectRectangleX;
        /// <summary>
        /// Base shape being built click by click. Null means no shape is in progress, and
        /// AddBaseShape or a cancel sets it back to null.
        /// </summary>
        private DB2DBaseShape drawedBaseShape;
        /// <summary>
        /// Grey preview of drawedBaseShape following the pointer, drawn on the dynamic layer.
        /// </summary>
        private DB2DBaseShape outlineShape;
        /// <summary>
        /// Guide lines from FindNearAxisModifyPoint, cleared on mouse release and on Shift release.
        /// </summary>
        private DB2DStrightCurve nearAxisSignalizationX;
        private DB2DStrightCurve nearAxisSignalizationY;
        private bool drawMovingShapesTransparent = false;
        /// <summary>
        /// Arguments of the last press, read by OnDoubleClick.
        /// </summary>
        private System.Windows.Forms.MouseEventArgs mouseEventArgs = null;

        /// <summary>
        /// Last pointer position in pixels, or the snapped point while snapping; move deltas are
        /// measured from it.
        /// </summary>
        protected PointF lastMousePosition = new PointF(0, 0);
        protected SizeF lastMouseDelta = SizeF.Empty;

        /// <summary>
        /// True from a press that hit a modify point until the next release; it lets OnMouseMove
        /// drag that point.
        /// </summary>
        private bool modifiPointFound;

        /// <summary>
        /// Set by a drag move, so OnMouseUp records exactly one history entry and clears it.
        /// </summary>
        private bool mouseMoved = false;

        /// <summary>
        /// Handles of the last async render, kept so AbortAsyncDraw can wait on it.
        /// </summary>
        private IAsyncResult drawingAsyncResult = null;
        private System.Threading.ParameterizedThreadStart drawingThread = null;

        public void AbortAsyncDraw()
        {
            // EndInvoke blocks until the running render has finished; it waits for the render
            // instead of stopping it.
            if (drawingAsyncResult != null && drawingThread != null)
            {
                drawingThread.EndInvoke(drawingAsyncResult);
                System.Threading.Thread.Sleep(1);
            }
            contentInvalidated = false;
        }

        /// <summary>
        /// Runs on the render's thread when an async PaintPicture ends; it hands a copy of the
        /// cached layer to DrawAsyncFinished and forgets the handles.
        /// </summary>
        private void AsyncDrawinFinished(IAsyncResult result)
        {
            contentInvalidated = false;
            try
            {
                Image image;
                // Copied under the render lock, as the next render releases the layer it replaces.
                lock ("PaintPicture")
                {
                    // The copy is of the cached layer (background and unselected shapes), not of
                    // the composed image shown as BackgroundImage.
                    image = backgroundImage.Clone() as Image;
                }
                OnDrawAsyncFinished(image);
            }
            catch
            {

            }
            drawingAsyncResult = null;
            drawingThread = null;
        }

        public void RePaintContent(bool isMoution)
        {
            // Nothing is drawn in design mode or at zero size, and then only the invalidation flag
            // is cleared.
            if (!DesignMode && Width != 0 && Height != 0)
            {
                if (DrawAsync)
                {
                    // This lock guards only the stored handles; renders started here run one at a
                    // time through PaintPicture's own lock.
                    lock ("DrawAsync")
                    {
                        drawingThread = PaintPicture;
                        drawingAsyncResult = drawingThread.BeginInvoke(isMoution, AsyncDrawinFinished, null);
                    }
                    // Returns before the flag is cleared, which AsyncDrawinFinished does when the
                    // render ends.
                    return;
                }
                else
                {
                    PaintPicture(isMoution);
                }
            }
            contentInvalidated = false;
        }

        #region DrawEmpty

        public void DrawEmptyImage()
        {
            try
            {
                // The placeholder is centred and not scaled, which is why the size check below
                // picks a smaller image when it would not fit.
                BackgroundImageLayout = ImageLayout.Center;
                // The image is looked up by the selected language ID, with the EN image as
                // fallback when none exists for it.
                Image emptyPlaysImage = DBControlsWorker.GetImageFromResource("EmptyPlaysImageText_" + DBCurrent.LocalSettings.SelectedLanguageID);
                if (emptyPlaysImage == null)
                {
                    emptyPlaysImage = DBControlsWorker.GetImageFromResource("EmptyPlaysImageText_EN");
                }
                if (this.Size.Height < emptyPlaysImage.Size.Height)
                {
                    BackColor = Color.FromArgb(62, 171, 71);
                    this.BackgroundImage = AlbeLor.Controls.Properties.Resources.EmptyPlaysImage;
                }
                else
                {
                    BackColor = Color.FromArgb(62, 171, 71);
                    this.BackgroundImage = emptyPlaysImage;
                }
            }
            catch
            {
                // When the placeholder cannot be loaded, a blank bitmap is stored as the picture
                // instead.
                backGroundPicture = new Bitmap(Width, Height);
            }
        }

        #endregion

        /// <summary>
        /// A full redraw for animation playback. All shapes are drawn in layer order on every
        /// frame, with no split between selected and unselected shapes, and it sets BackgroundImage
        /// directly, so it must run on the window's thread.
        /// </summary>
        public void RefreshAnimation(bool refreshPlayGround)
        {
            if (!DesignMode && Width != 0 && Height != 0)
            {
                DBDebugTimeWatcher timeWatcher = new DBDebugTimeWatcher();
                if (BackgroundShape != null)
                {
                    BackgroundShape.SizeInfo.CanvasSize = PlayGround.Size;
                }

                Graphics G;
                // The cache is rebuilt only on request or when it does not exist yet; it then
                // holds just the fill colour and the background.
                if ((backgroundImage == null) | refreshPlayGround)
                {
                    if (backgroundImage != null)
                    {
                        backgroundImage.Dispose();
                    }
                    backgroundImage = new Bitmap(Width, Height);
                    G = Graphics.FromImage(backgroundImage);
                    if (Data is DBPlaysItem && (Data as DBPlaysItem).BackGroundShape != null)
                    {
                        G.FillRectangle(new SolidBrush((Data as DBPlaysItem).BackGroundShape.BackColor.Color), 0, 0, Width, Height);
                    }
                    DrawBackground(G);
                    G.Dispose();
                }

                Image drawedImage = (Bitmap)backgroundImage.Clone();
                G = Graphics.FromImage(drawedImage);

                if (Data != null)
                {
                    for (int l = DBCurrent.Settings.MaxDrawingLevels; l >= 0; l--)
                    {
                        foreach (ISelectableShape shape in Data.Shapes)
                        {
                            #region Kresleneje

                            if (l == shape.LayerLevel)
                                DrawShape(shape, G);

                            #endregion
                        }

                    }
                }

                G.Dispose();
                // The old image is disposed only after the new one is shown, so the control never
                // displays a disposed image.
                Image shownImage = BackgroundImage;
                BackgroundImage = drawedImage;
                if (shownImage != null)
                {
                    shownImage.Dispose();
                }
                timeWatcher.WriteLine("Paint finished", "Animation");
            }
            contentInvalidated = false;
        }

        public void ProcessKeyDown(KeyEventArgs e)
        {
            // The host forwards keys here; nothing happens outside Edit mode.
            if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
            {
                PointF moveVector = PointF.Empty;
                switch (e.KeyCode)
                {
                    case Keys.Subtract:
                        if (e.Shift)
                        {
                            // Shift with the numeric-keypad minus key asks listeners to shrink the
                            // shape size by one step of 0.1.
                            OnShapeSizeChanged(-0.1);
                        }
                        if (e.Control)
                        {
                            OnCurveSizeChanged(-0.1);
                        }

                        break;
                    case Keys.Add:
                        if (e.Shift)
                        {
                            OnShapeSizeChanged(0.1);
                        }
                        if (e.Control)
                        {
                            OnCurveSizeChanged(0.1);
                        }
                        break;
                    case Keys.Delete:
                        // Delete is wrapped in the selection events because DeleteSelectedShapes
                        // empties the selection.
                        OnSelectedShapeChanging();
                        DeleteSelectedShapes();
                        OnSelectedShapeChanged();

                        break;
                    case Keys.Q:
                        if (e.Shift)
                        {
                            // Shift with Q, W, E, A, D, Z, X or C nudges the selection one pixel
                            // in the direction of that key.
                            moveVector = new PointF(-1, -1);
                        }
                        break;
                    case Keys.W:
                        if (e.Shift)
                        {
                            moveVector = new PointF(0, -1);
                        }
                        break;
                    case Keys.E:
                        if (e.Shift)
                        {
                            moveVector = new PointF(1, -1);
                        }
                        break;
                    case Keys.A:
                        if (e.Shift)
                        {
                            moveVector = new PointF(-1, 0);
                        }
                        break;
                    case Keys.S:
                        if (e.Shift)
                        {
                            moveVector = new PointF(0, 0);
                        }
                        break;
                    case Keys.D:
                        if (e.Shift)
                        {
                            moveVector = new PointF(1, 0);
                        }
                        break;
                    case Keys.Z:
                        // Control is checked before Shift, so Control with Shift and Z is undo,
                        // not a nudge.
                        if (e.Control)
                        {
                            OnAnimationAction(DBAnimationAction.Undo, 0);
                        }
                        else if (e.Shift)
                        {
                            moveVector = new PointF(-1, 1);
                        }
                        break;
                    case Keys.Y:
                        if (e.Control)
                        {
                            OnAnimationAction(DBAnimationAction.Redo, 0);
                        }
                        else if (e.Shift)
                        {
                            moveVector = new PointF(-1, 1);
                        }

                        break;
                    case Keys.X:
                        if (e.Control)
                        {
                            OnSelectedShapeChanging();
                            // The clipboard gets a clone of the selection, so later edits to the
                            // shapes on screen do not change what is pasted.
                            DBClipBoard.Put("PlaysSelectedShapes", SelectedShapes.Clone());
                            DeleteSelectedShapes();
                            OnSelectedShapeChanged();
                        }
                        else if (e.Shift)
                        {
                            moveVector = new PointF(0, 1);
                        }

                        break;
                    case Keys.C:
                        if (e.Control)
                        {
                            DBClipBoard.Put("PlaysSelectedShapes", SelectedShapes.Clone());
                        }
                        else if (e.Shift)
                        {
                            moveVector = new PointF(1, 1);
                        }
                        break;
                    case Keys.V:
                        if (e.Control)
                        {
                            PasteSelectedShapesFromClipBoard();
                            RePaintContent(true);
                        }

                        break;
                    case Keys.N:
                        if (e.Shift)
                        {
                            RiseSelectedShapesSize();
                            RePaintContent(true);
                        }

                        break;
                    case Keys.M:
                        if (e.Shift)
                        {
                            LowSelectedShapesSize();
                            RePaintContent(true);
                        }

                        break;
                    case Keys.R:
                        if (e.Shift)
                        {
                            // Shift and R rotates the selected shapes and moves multi-shapes to
                            // their next variant; each step records its own history entry.
                            RotateSelectedShapes();
                            SetNextShapeSelectedShapes();
                            RePaintContent(true);
                        }
                        break;
                }

                if (moveVector != PointF.Empty)
                {
                    // Control multiplies the nudge by 5, so Control with Shift and D moves 5
                    // pixels right. Control with Z, Y, X or C never reaches here because those
                    // keys are handled first.
                    float multi = e.Control ? 5 : 1;
                    selectedShapes.Move(this.PlayGround.Size, moveVector.X * multi, moveVector.Y * multi, PointF.Empty, true);
                    RePaintContent(true);
                    // A run of nudges is recorded as one history entry when Shift is released, in
                    // ProcessKeyUp.
                    shapeDrifted = true;
                }


            }
        }

        public void ProcessKeyUp(KeyEventArgs e)
        {
            if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
            {
                // Releasing Shift ends snapping and nudging: the guides go, and one history entry
                // covers any keyboard moves.
                if (e.KeyCode == Keys.ShiftKey)
                {
                    nearAxisSignalizationX = null;
                    nearAxisSignalizationY = null;
                    RePaintContent(true);
                    if (shapeDrifted)
                    {
                        shapeDrifted = false;
                        OnAnimationAction(DBAnimationAction.EditHistory, 0);

                    }
                }
            }
        }

        private bool shapeDrifted = false;

        private void PasteSelectedShapesFromClipBoard()
        {
            // The selection is cleared first, so afterwards it holds only the pasted shapes.
            SelectedShapes.Clear();

            SelectedShapesCollection newShapeCollection = (SelectedShapesCollection)DBClipBoard.Get("PlaysSelectedShapes");
            if (newShapeCollection != null)
            {
                // The stored collection is cloned again, so each paste adds new shapes; the copies
                // keep the positions of the originals.
                newShapeCollection = (SelectedShapesCollection)newShapeCollection.Clone();
                foreach (ISelectableShape shape in newShapeCollection)
                {
                    // Play and Tactics paste into Data and PlayGround and Zoomed paste into the
                    // background shape; other modes add nothing but still record history and
                    // repaint.
                    switch (DrawMode)
                    {
                        case DBDrawMode.Play:
                        case DBDrawMode.Tactics:
                            Data.AddShape(shape);
                            SelectedShapes.Add(this.PlayGround.Size, shape);
                            break;
                        case DBDrawMode.PlayGround:
                        case DBDrawMode.ZoomedCompositeShape:
                            backgroundShape.AddShape(shape as DB2DBaseShape);
                            SelectedShapes.Add(this.PlayGround.Size, shape);
                            break;
                    }
                }
                OnAnimationAction(DBAnimationAction.EditHistory, 0);
                RePaintContent(false);
            }
        }

        #endregion

        #region Vykreslování

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Repaints only when flagged; otherwise the control shows the BackgroundImage it
            // already has.
            if (ContentInvalidated)
            {
                RePaintContent(false);
            }
        }



        private void DrawBackground(Graphics drawingTool)
        {
            if (BackgroundShape != null)
            {
                // The background shape is placed at the centre of the control on every paint.
                BackgroundShape.CenterVector = new DB2DVector(.5f, .5f);

                if (drawMode == DBDrawMode.ZoomedCompositeShape)
                {
                    DBGraphicsVectorWorker.WireDraw = true;
                }
                if (DrawMode == DBDrawMode.Button)
                {
                    // Button mode puts a light grey fill under the background shape.
                    drawingTool.FillRectangle(new SolidBrush(Color.FromArgb(210, 210, 210)), 0, 0, PlayGround.Width, PlayGround.Height);
                }

                DrawShape(BackgroundShape, drawingTool);
                // The grid is drawn only in Edit mode, in Play or Tactics, and only when the
                // runtime flag asks for it.
                if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
                {
                    if (drawMode == DBDrawMode.Play || drawMode == DBDrawMode.Tactics)
                    {
                        if (DBCurrent.RunTime.DrawPlaygroundGrid)
                        {
                            DrawGrid(drawingTool);
                        }
                    }
                }
                if (drawMode == DBDrawMode.ZoomedCompositeShape)
                {
                    DBGraphicsVectorWorker.WireDraw = false;
                }
            }
        }

        private void DrawGrid(Graphics drawingTool)
        {
            // The grid unit is a fiftieth of the width. Main lines are 5 units apart, going out
            // from the centre, with four dotted lines between them. At 800 pixels the unit is 16:
            // main lines at 400, 480, 320, and dotted lines at 416, 432, 448 and 464.
            double quarter = PlayGround.Width / 50d;
            System.Drawing.Pen penMain = new Pen(Brushes.Gray);
            System.Drawing.Pen penAdditional = new Pen(Brushes.LightGray);
            penAdditional.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            //Svisle èáry
            double half = PlayGround.Width / 2d;
            double moveRl = 0;
            while (moveRl + half < PlayGround.Width)
            {
                drawingTool.DrawLine(penMain, new Point((int)(half + moveRl), 0), new Point((int)(half + moveRl), PlayGround.Height));
                drawingTool.DrawLine(penMain, new Point((int)(half - moveRl), 0), new Point((int)(half - moveRl), PlayGround.Height));

                for (double movePl = quarter; movePl <= quarter * 4; movePl += quarter)
                {
                    drawingTool.DrawLine(penAdditional, new Point((int)(half + moveRl + movePl), 0), new Point((int)(half + moveRl + movePl), PlayGround.Height));
                    drawingTool.DrawLine(penAdditional, new Point((int)(half - moveRl - movePl), 0), new Point((int)(half - moveRl - movePl), PlayGround.Height));
                }
                moveRl += quarter * 5;
            }

            //Vodorovné èáry
            double middle = PlayGround.Height / 2d;
            double moveUb = 0;
            // Horizontal lines use the same unit, measured from the vertical middle.
            while (moveUb + middle < PlayGround.Width)
            {
                drawingTool.DrawLine(penMain, new Point(0, (int)(middle + moveUb)), new Point(PlayGround.Width, (int)(middle + moveUb)));
                drawingTool.DrawLine(penMain, new Point(0, (int)(middle - moveUb)), new Point(PlayGround.Width, (int)(middle - moveUb)));

                for (double movePl = quarter; movePl <= quarter * 4; movePl += quarter)
                {
                    drawingTool.DrawLine(penAdditional, new Point(0, (int)(middle + moveUb + movePl)), new Point(PlayGround.Width, (int)(middle + moveUb + movePl)));
                    drawingTool.DrawLine(penAdditional, new Point(0, (int)(middle - moveUb - movePl)), new Point(PlayGround.Width, (int)(middle - moveUb - movePl)));
                }
                moveUb += quarter * 5;
            }
        }

        private void DrawSelection(IDraw shape, Graphics drawingTool)
        {
            // Shapes that are not ISelectableShape have no selection outline and are skipped.
            if (shape is ISelectableShape)
            {
                (shape as ISelectableShape).DrawSelection(this.PlayGround.Size, drawingTool);
            }
        }

        #endregion

        #region Shape

        private void AddShape(float x, float y, String selectedShapeKey)
        {
            // Composite shapes are placed whole at the pixel point (x, y), stored as fractions of
            // the control size.
            if (!String.IsNullOrEmpty(selectedShapeKey))
            {
                IDraw Shape;
                // User shapes come from a clone of the tool's shape; others from VectorShapes,
                // whose indexer throws KeyNotFoundException for an unknown key.
                if (selectedShapeInfo.ShapeGroup == DBVectorShapeGroup.UserShape)
                {
                    Shape = selectedShapeInfo.Shape.Clone() as IDraw;
                }
                else
                {
                    Shape = VectorShapes[selectedShapeKey];
                }

                // The shared shape is centred first and then cloned, so only the clone enters Data
                // and the template can be reused.
                if (Shape != null && Shape is DB2DVectorCompositeShapeBase)
                {
                    (Shape as DB2DVectorCompositeShapeBase).CenterVector = new DB2DVector(x / PlayGround.Width, y / PlayGround.Height);

                    DB2DVectorCompositeShapeBase shapeClone = (DB2DVectorCompositeShapeBase)(Shape as DB2DVectorCompositeShapeBase).Clone();
                    if (Data is DBPlaysItem)
                    {
                        (shapeClone as IAnimationShape).IsAnimation = DrawMode == DBDrawMode.Tactics;
                        // Numbered shape types get the next number of their type as text.
                        if ((Data as DBPlaysItem).Numberation.HasNumberation(shapeClone.ShapeID))
                        {
                            shapeClone.Text = (Data as DBPlaysItem).Numberation.GetNext(shapeClone.ShapeID);
                        }
                        // An Identifiable shape needs a name; cancelling the dialog adds nothing.
                        if (shapeClone.ShapeID == DBDefaultShapeType.Identifiable.ToString())
                        {
                            String identifiableName = DBControlsWorker.GetTextDialog();
                            if (!String.IsNullOrEmpty(identifiableName))
                            {
                                shapeClone.Text = identifiableName;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    Data.AddShape(shapeClone as ISelectableShape);
                    OnShapeAdded(shapeClone);
                }
            }
        }

        private void AddSelectedShape(float x, float y)
        {
            AddShape(x, y, SelectedShapeKey);
        }

        private void AddBaseShape(DB2DBaseShape baseShape)
        {
            // In Play and Tactics the shape goes into Data with an add event and history; in other
            // modes it goes into the background shape without either.
            if (drawMode == DBDrawMode.Play || drawMode == DBDrawMode.Tactics)
            {
                baseShape.VectorsType = DBVectorsType.SceenPercentage;
                Data.AddShape(baseShape);
                OnShapeAdded(baseShape);
            }
            else
            {
                backgroundShape.AddShape(baseShape);
            }
            // Clearing these ends the click sequence, so the next tool click starts a new shape.
            drawedBaseShape = null;
            outlineShape = null;
        }

        private void DrawShape(IDraw shape, Graphics drawingTool)
        {
            if (shape != null)
            {
                // In these modes base shapes are switched to screen-fraction coordinates for good
                // before they are drawn.
                if ((drawMode == DBDrawMode.Play || drawMode == DBDrawMode.Preview || drawMode == DBDrawMode.Tactics || drawMode == DBDrawMode.Button) && shape is DB2DBaseShape)
                {
                    (shape as DB2DBaseShape).VectorsType = DBVectorsType.SceenPercentage;
                }

                shape.Draw(this.PlayGround.Size, drawingTool);
            }
        }

        /// <summary>
        /// Adds a plain, vertically mirrored or horizontally mirrored copy of each cloneable
        /// selected shape. Base shapes go through AddBaseShape; composite shapes go straight into
        /// Data without an add event. The selection stays unchanged.
        /// </summary>
        public void CopySelectedShapes(DBDrawingTableTopBarButton copyFlag)
        {
            foreach (ISelectableShape shape in SelectedShapes)
            {
                ICloneableShape cloneableShape = shape as ICloneableShape;
                if (cloneableShape != null)
                {
                    if (cloneableShape is DB2DBaseShape)
                    {
                        DB2DBaseShape newBaseShape = null;
                        switch (copyFlag)
                        {
                            case DBDrawingTableTopBarButton.CopyShape:
                                newBaseShape = cloneableShape.Clone() as DB2DBaseShape;
                                break;
                            case DBDrawingTableTopBarButton.CopyShapeVertical:
                                newBaseShape = cloneableShape.CloneVertical() as DB2DBaseShape;
                                break;
                            case DBDrawingTableTopBarButton.CopyShapeHorizontal:
                                newBaseShape = cloneableShape.CloneHorizontal() as DB2DBaseShape;
                                break;
                        }
                        if (newBaseShape != null)
                        {
                            AddBaseShape(newBaseShape);
                        }
                    }
                    if (cloneableShape is DB2DVectorCompositeShapeBase)
                    {
                        DB2DVectorCompositeShapeBase newCompositeShape = null;
                        switch (copyFlag)
                        {
                            case DBDrawingTableTopBarButton.CopyShape:
                                newCompositeShape = cloneableShape.Clone() as DB2DVectorCompositeShapeBase;
                                break;
                            case DBDrawingTableTopBarButton.CopyShapeVertical:
                                newCompositeShape = cloneableShape.CloneVertical() as DB2DVectorCompositeShapeBase;
                                break;
                            case DBDrawingTableTopBarButton.CopyShapeHorizontal:
                                newCompositeShape = cloneableShape.CloneHorizontal() as DB2DVectorCompositeShapeBase;
                                break;
                        }
                        if (newCompositeShape != null)
                        {
                            Data.AddShape(newCompositeShape);
                        }
                    }
                    // Repaints once for each cloneable shape, after its copy has been added.
                    RePaintContent(false);
                }
            }
        }

        public void DeleteSelectedShapes()
        {
            foreach (ISelectableShape shape in SelectedShapes)
            {
                // Shapes are removed from the collection that matches the draw mode. In other
                // modes nothing is removed, but the selection is still cleared and history
                // recorded.
                switch (DrawMode)
                {
                    case DBDrawMode.PlayGround:
                        BackgroundShape.BaseShapes.DeleteShape(shape as DB2DBaseShape);
                        break;
                    case DBDrawMode.Play:
                    case DBDrawMode.Tactics:
                        {
                            OnShapeRemoving(shape);
                            Data.RemoveShape(shape);
                        }
                        break;
                    case DBDrawMode.ZoomedCompositeShape:
                        BackgroundShape.BaseShapes.DeleteShape(shape as DB2DBaseShape);
                        break;
                }
            }
            SelectedShapes.Clear();
            OnAnimationAction(DBAnimationAction.EditHistory, 0);
            RePaintContent(false);
        }

        /// <summary>
        /// Builds a context menu for the shape. Every item carries the shape in Tag and routes to
        /// item_Click by its Name, so names here and cases there must match.
        /// </summary>
        private void ShowShapeSettingsToolTip(ISelectableShape selectedShape, Point position, MouseButtons mouseButton)
        {
            shapesToolTipShown = true;
            ContextMenuStrip cm = new ContextMenuStrip();
            if (mouseButton == MouseButtons.Right)
            {

                if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
                {
                    //Pokud se jedná o složený základní objekt (šipky, atd.), který má text, umožníme uživateli změnit text
                    if (selectedShape is DB2DVectorCompositeShapeBase && (selectedShape as DB2DVectorCompositeShapeBase).EnableText || selectedShape is DB2DBaseText)
                    {
                        DBToolStripMenuItem tsmi = new DBToolStripMenuItem();
                        tsmi.Name = "tsmiChangeText";
                        tsmi.TextTranslateCode = "ChangeText";
                        tsmi.Tag = selectedShape;
                        cm.Items.Add(tsmi);
                        tsmi.Click += new EventHandler(item_Click);
                    }

                    ICompositeShapeEnableInfo cShape = selectedShape as ICompositeShapeEnableInfo;
                    if (cShape != null)
                    {
                        if (cShape.EnableRotation)
                        {
                            DBToolStripMenuItem tsmi = new DBToolStripMenuItem();
                            tsmi.Name = "tsmiRotate";
                            tsmi.TextTranslateCode = "Rotate";
                            tsmi.Tag = cShape;
                            tsmi.ShortcutKeyDisplayString = "Shift + R";
                            cm.Items.Add(tsmi);
                            tsmi.Click += new EventHandler(item_Click);
                        }

                        if (cShape.EnableMultiShape)
                        {
                            DBToolStripMenuItem tsmi = new DBToolStripMenuItem();
                            tsmi.Name = "tsmiChangeShape";
                            tsmi.TextTranslateCode = "ChangeShape";
                            tsmi.Tag = cShape;
                            tsmi.ShortcutKeyDisplayString = "Shift + R";
                            cm.Items.Add(tsmi);
                            tsmi.Click += new EventHandler(item_Click);
                        }

                        if (cShape.TransformationsInfo.ZoomInfo.ZoomX >= DBCurrent.Settings.Modules.MinShapeSize.Value)
                        {

                            ToolStripMenuItem tsmi = new ToolStripMenuItem();
                            tsmi.Name = "tsmiRiseSize";
                            tsmi.Text = "+10%";
                            tsmi.Tag = cShape;
                            tsmi.ShortcutKeyDisplayString = "Shift + N";
                            cm.Items.Add(tsmi);
                            tsmi.Click += new EventHandler(item_Click);
                        }
                        if (cShape.TransformationsInfo.ZoomInfo.ZoomX <= DBCurrent.Settings.Modules.MaxShapeSize.Value)
                        {
                            ToolStripMenuItem tsmi = new ToolStripMenuItem();
                            tsmi.Name = "tsmiLowSize";
                            tsmi.Text = "-10%";
                            tsmi.Tag = cShape;
                            tsmi.ShortcutKeyDisplayString = "Shift + M";
                            cm.Items.Add(tsmi);
                            tsmi.Click += new EventHandler(item_Click);
                        }
                    }

                    DB2DCurveBase cCShape = selectedShape as DB2DCurveBase;
                    if (cCShape != null)
                    {
                        if (cCShape.CurveSize >= DBCurrent.Settings.Modules.MinShapeSize.Value)
                        {
                            ToolStripMenuItem tsmi = new ToolStripMenuItem();
                            tsmi.Name = "tsmiRiseSize";
                            tsmi.Text = "+10%";
                            tsmi.Tag = cCShape;
                            tsmi.ShortcutKeyDisplayString = "Shift + N";
                            cm.Items.Add(tsmi);
                            tsmi.Click += new EventHandler(item_Click);
                        }
                        if (cCShape.CurveSize <= DBCurrent.Settings.Modules.MaxShapeSize.Value)
                        {
                            ToolStripMenuItem tsmi = new ToolStripMenuItem();
                            tsmi.Name = "tsmiLowSize";
                            tsmi.Text = "-10%";
                            tsmi.Tag = cCShape;
                            tsmi.ShortcutKeyDisplayString = "Shift + M";
                            cm.Items.Add(tsmi);
                            tsmi.Click += new EventHandler(item_Click);
                        }
                    }


                    DB2DBaseShape bCShape = selectedShape as DB2DBaseShape;
                    if (bCShape != null)
                    {
                        if (cm.Items.Count > 0)
                        {
                            ToolStripSeparator separator1 = new ToolStripSeparator();
                            cm.Items.Add(separator1);
                        }
                        DBToolStripMenuItem change = new DBToolStripMenuItem();
                        change.Name = "tsmiChangePenColor";
                        change.TextTranslateCode = "ChangePenColor";
                        change.Tag = bCShape;
                        cm.Items.Add(change);

                        // Colour items are named with a 1-based index that item_Click parses back:
                        // tsmiChangePenColor3 selects entry 2 of LineColorsSettings. The parent
                        // item has no Click handler, so only numbered items reach that parse.
                        Int32 i = 1;
                        foreach (DBColor color in DBCurrent.LocalSettings.LineColorsSettings.ColorList)
                        {
                            DBToolStripMenuItem item = new DBToolStripMenuItem();
                            item.Name = "tsmiChangePenColor" + i;
                            item.TextTranslateCode = color.Name;
                            item.Tag = bCShape;
                            Bitmap bitmap = new Bitmap(16, 16);
                            Graphics G = Graphics.FromImage(bitmap);
                            G.FillRectangle(new SolidBrush(color.Color), 0, 0, bitmap.Width, bitmap.Height);
                            G.Dispose();
                            item.Image = bitmap;
                            change.DropDownItems.Add(item);
                            item.Click += new EventHandler(item_Click);
                            i++;
                        }
                    }

                    IAnimationShape animShape = selectedShape as IAnimationShape;

                    if (animShape != null && animShape.IsAnimation && animShape.IsAnimation)
                    {

                        if (cm.Items.Count > 0)
                        {
                            ToolStripSeparator separator1 = new ToolStripSeparator();
                            cm.Items.Add(separator1);
                        }
                        if (!animShape.IsGripped())
                        {
                            DBToolStripMenuItem grip = new DBToolStripMenuItem();
                            grip.Name = "tsmiAnimationStartGrip";
                            grip.TextTranslateCode = "StartGrip";
                            grip.Tag = selectedShape;
                            cm.Items.Add(grip);
                            grip.Click += new EventHandler(item_Click);
                        }
                        else
                        {
                            DBToolStripMenuItem release = new DBToolStripMenuItem();
                            release.Name = "tsmiAnimationReleasGrip";
                            release.TextTranslateCode = "ReleasGrip";
                            release.Tag = selectedShape;
                            cm.Items.Add(release);
                            release.Click += new EventHandler(item_Click);
                        }

                        if (animShape.HasGrip())
                        {
                            DBToolStripMenuItem clearall = new DBToolStripMenuItem();
                            clearall.Name = "tsmiAnimationClearAllGrips";
                            clearall.TextTranslateCode = "ClearAllGrips";
                            clearall.Tag = selectedShape;
                            cm.Items.Add(clearall);
                            clearall.Click += new EventHandler(item_Click);
                        }

                        // Removing a point is offered only when the selected modify point is
                        // neither the first nor the last: with 5 points, indexes 1 to 3.
                        List<DB2DVector> modifiPoints = (animShape as DB2DVectorCompositeShapeBase).GetSelectedModifyPoints(this.PlayGround.Size);
                        if (modifiPoints.Count > 0)
                        {
                            List<DB2DVector> recordsPoints = (animShape as DB2DVectorCompositeShapeBase).GetModifyPoints(this.PlayGround.Size);

                            if (recordsPoints.IndexOf(modifiPoints[0]) > 0 && recordsPoints.IndexOf(modifiPoints[0]) < recordsPoints.Count - 1)
                            {
                                DBToolStripMenuItem removeRecord = new DBToolStripMenuItem();
                                removeRecord.Name = "tsmiAnimationRemoveRecord";
                                removeRecord.TextTranslateCode = "RemovePoint";
                                removeRecord.Tag = selectedShape;
                                cm.Items.Add(removeRecord);
                                removeRecord.Click += new EventHandler(item_Click);
                            }
                        }
                    }

                    if (cm.Items.Count > 0)
                    {
                        ToolStripSeparator separator1 = new ToolStripSeparator();
                        cm.Items.Add(separator1);
                    }

                    DBToolStripMenuItem undo = new DBToolStripMenuItem();
                    undo.Name = "tsmiUndo";
                    undo.TextTranslateCode = "Undo";
                    undo.Tag = selectedShape;
                    cm.Items.Add(undo);
                    undo.Click += new EventHandler(item_Click);

                    DBToolStripMenuItem redo = new DBToolStripMenuItem();
                    redo.Name = "tsmiRedo";
                    redo.TextTranslateCode = "Redo";
                    redo.Tag = selectedShape;
                    cm.Items.Add(redo);
                    redo.Click += new EventHandler(item_Click);

                    if (cm.Items.Count > 0)
                    {
                        ToolStripSeparator separator1 = new ToolStripSeparator();
                        cm.Items.Add(separator1);
                    }

                    DBToolStripMenuItem cut = new DBToolStripMenuItem();
                    cut.Name = "tsmiCut";
                    cut.TextTranslateCode = "Cut";
                    cut.Tag = selectedShape;
                    // Cut, copy and delete are disabled without a shape under the pointer; paste
                    // depends only on clipboard content.
                    cut.Enabled = selectedShape != null;
                    cm.Items.Add(cut);
                    cut.Click += new EventHandler(item_Click);

                    DBToolStripMenuItem copy = new DBToolStripMenuItem();
                    copy.Name = "tsmiCopy";
                    copy.TextTranslateCode = "Copy";
                    copy.Tag = selectedShape;
                    copy.Enabled = selectedShape != null;
                    cm.Items.Add(copy);
                    copy.Click += new EventHandler(item_Click);

                    DBToolStripMenuItem paste = new DBToolStripMenuItem();
                    paste.Name = "tsmiPaste";
                    paste.TextTranslateCode = "Paste";
                    paste.Tag = selectedShape;
                    paste.Enabled = DBClipBoard.HasData;
                    cm.Items.Add(paste);
                    paste.Click += new EventHandler(item_Click);

                    DBToolStripMenuItem delete = new DBToolStripMenuItem();
                    delete.Name = "tsmiDelete";
                    delete.TextTranslateCode = "Delete";
                    delete.Tag = selectedShape;
                    delete.Enabled = selectedShape != null;
                    cm.Items.Add(delete);
                    delete.Click += new EventHandler(item_Click);



                    ToolStripSeparator separator = new ToolStripSeparator();
                    cm.Items.Add(separator);
                }

                DBToolStripMenuItem saveImage = new DBToolStripMenuItem();
                saveImage.Name = "tsmiSaveImageToClipBoard";
                saveImage.TextTranslateCode = "SaveImageToClipBoard";
                saveImage.Tag = selectedShape;
                // Saving an image is offered in every working mode, so View mode still gets a
                // one-item menu.
                saveImage.Enabled = Data != null;
                cm.Items.Add(saveImage);
                saveImage.Click += new EventHandler(item_Click);

                if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit && selectedShape != null)
                {
                    // Only these default player shapes get the fill colour submenu, numbered in
                    // the same way as the pen colours.
                    switch (selectedShape.ShapeKey)
                    {
                        case "Forward":
                        case "Defender":
                        case "Free":
                        case "Coach":
                        case "Goalie":
                            DBToolStripMenuItem change = new DBToolStripMenuItem();
                            change.Name = "tsmiDefaultShapesChangeColor";
                            change.TextTranslateCode = "ChangeColor";
                            change.Tag = selectedShape;
                            cm.Items.Add(change);

                            Int32 i = 1;
                            foreach (DBColor color in DBCurrent.LocalSettings.DefaultShapesColorsSettings.ColorList)
                            {
                                DBToolStripMenuItem item = new DBToolStripMenuItem();
                                item.Name = "tsmiDefaultShapesColor" + i;
                                item.TextTranslateCode = color.Name;
                                Bitmap bitmap = new Bitmap(16, 16);
                                Graphics G = Graphics.FromImage(bitmap);
                                G.FillRectangle(new SolidBrush(color.Color), 0, 0, bitmap.Width, bitmap.Height);
                                G.Dispose();
                                item.Image = bitmap;
                                change.DropDownItems.Add(item);
                                item.Click += new EventHandler(item_Click);
                                i++;
                            }
                            break;
                        default:
                            break;
                    }

                }

                if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
                {
                    if (selectedShape != null)
                    {
                        ToolStripSeparator separator = new ToolStripSeparator();
                        cm.Items.Add(separator);

                        DBToolStripMenuItem appearance = new DBToolStripMenuItem();
                        appearance.Name = "tsmiAppearance";
                        appearance.TextTranslateCode = "Options";
                        appearance.Tag = selectedShape;
                        cm.Items.Add(appearance);
                        appearance.Click += new EventHandler(item_Click);
                    }
                }
            }

            // An empty menu is not shown, but shapesToolTipShown stays set until the next
            // item_Click.
            if (cm.Items.Count > 0)
            {
                cm.Show(this.PlayGround, position);
            }
        }

        private bool gripStarted = false;

        private void item_Click(Object sender, EventArgs e)
        {
            // Most actions work on the whole selection; the tagged shape is used for the text
            // dialog's starting value.
            ISelectableShape selectedShape = (sender as ToolStripMenuItem).Tag as ISelectableShape;
            DB2DVectorCompositeShapeBase compositeShape = selectedShape as DB2DVectorCompositeShapeBase;
            switch ((sender as ToolStripMenuItem).Name)
            {
                case "tsmiAppearance":
                    if (DBControlsWorker.ShowShapeAppearanceSettings(new Point(300, 300), selectedShape, SelectedShapes) == DialogResult.OK)
                    {
                        OnAnimationAction(DBAnimationAction.EditHistory, 0);
                    }
                    break;
                case "tsmiRotate":
                    RotateSelectedShapes();
                    SetNextShapeSelectedShapes();

                    break;
                case "tsmiChangeShape":
                    RotateSelectedShapes();
                    SetNextShapeSelectedShapes();

                    break;
                case "tsmiChangeText":
                    DB2DBaseText baseText = selectedShape as DB2DBaseText;
                    // The dialog starts with the tagged shape's current text; a null result
                    // cancels the change.
                    String text = DBControlsWorker.GetTextDialog(compositeShape != null ? compositeShape.Text : (baseText != null ? baseText.Text : null));
                    if (text != null)
                    {
                        ChangeSelectedShapesText(text);
                    }

                    break;
                case "tsmiRiseSize":
                    RiseSelectedShapesSize();

                    break;
                case "tsmiLowSize":
                    LowSelectedShapesSize();

                    break;
                case "tsmiUndo":
                    OnAnimationAction(DBAnimationAction.Undo, 0);
                    break;
                case "tsmiRedo":
                    OnAnimationAction(DBAnimationAction.Redo, 0);
                    break;
                case "tsmiCut":
                    OnSelectedShapeChanging();
                    DBClipBoard.Put("PlaysSelectedShapes", SelectedShapes.Clone());
                    DeleteSelectedShapes();
                    OnSelectedShapeChanged();

                    break;
                case "tsmiCopy":
                    DBClipBoard.Put("PlaysSelectedShapes", SelectedShapes.Clone());

                    break;
                case "tsmiPaste":
                    PasteSelectedShapesFromClipBoard();
                    break;
                case "tsmiDelete":
                    OnSelectedShapeChanging();
                    DeleteSelectedShapes();
                    OnSelectedShapeChanged();

                    break;
                case "tsmiSaveImageToClipBoard":
                    DBControlsWorker.SavePlayImageToClipBoard(Data as DBPlaysItem, 750);
                    Data.Invalidate();
                    break;
                case "tsmiAnimationStartGrip":
                    {
                        // Grip mode starts here and ends at the next shape click in SelectShapes,
                        // which raises GripShape.
                        gripStarted = true;
                        Cursor = Cursors.Hand;
                    }
                    break;
                case "tsmiAnimationReleasGrip":
                    {
                        OnAnimationAction(DBAnimationAction.ReleaseGrip, -1);
                    }
                    break;
                case "tsmiAnimationClearAllGrips":
                    {
                        OnAnimationAction(DBAnimationAction.ClearGrips, -1);
                    }
                    break;
                case "tsmiAnimationRemoveRecord":
                    {
                        OnAnimationAction(DBAnimationAction.RemoveRecord, -1);
                    }
                    break;
                default:
                    if ((sender as ToolStripMenuItem).Name.Contains("tsmiChangePenColor"))
                    {
                        // The number after the prefix is 1-based, hence minus one; a plain base
                        // shape's pen colour is set for each selected shape.
                        int colorNum = Int32.Parse((sender as ToolStripMenuItem).Name.Replace("tsmiChangePenColor", "")) - 1;
                        Color color = DBCurrent.LocalSettings.LineColorsSettings[colorNum].Color;
                        foreach (ISelectableShape selShape in SelectedShapes)
                        {
                            DB2DBaseShape baseShape = selShape as DB2DBaseShape;
                            if (baseShape != null)
                            {
                                baseShape.AppearanceInfo.PenColor = color;
                            }
                        }
                        if (SelectedShapes.Count > 0)
                        {
                            OnAnimationAction(DBAnimationAction.EditHistory, 0);
                        }
                    }
                    else if ((sender as ToolStripMenuItem).Name.Contains("tsmiDefaultShapesColor"))
                    {
                        int colorNum = Int32.Parse((sender as ToolStripMenuItem).Name.Replace("tsmiDefaultShapesColor", "")) - 1;
                        Color color = DBCurrent.LocalSettings.DefaultShapesColorsSettings[colorNum].Color;
                        foreach (ISelectableShape selShape in SelectedShapes)
                        {
                            DB2DVectorCompositeShapeBase defShape = selShape as DB2DVectorCompositeShapeBase;
                            if (defShape != null)
                            {
                                switch (defShape.ShapeKey)
                                {
                                    case "Forward":
                                    case "Defender":
                                    case "Free":
                                    case "Coach":
                                    case "Goalie":
                                        (defShape.BaseShapes.Shapes[0] as DB2DBaseShape).AppearanceInfo.BrushColor = color;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        if (SelectedShapes.Count > 0)
                        {
                            OnAnimationAction(DBAnimationAction.EditHistory, 0);
                        }
                    }

                    break;
            }
            // Every menu action ends with a full repaint and clears the menu flag.
            RePaintContent(false);
            shapesToolTipShown = false;
        }

        private void SetNextShapeSelectedShapes()
        {
            foreach (ISelectableShape shape in SelectedShapes)
            {
                ICompositeShapeEnableInfo compositeShape = shape as ICompositeShapeEnableInfo;

                // Only multi-shapes move to their next variant; history is recorded even when no
                // selected shape changed.
                if (compositeShape != null && compositeShape.EnableMultiShape)
                {
                    compositeShape.MultiShapeIndex++;
                }
            }
            OnAnimationAction(DBAnimationAction.EditHistory, 0);
        }

        private void RotateSelectedShapes()
        {
            foreach (ISelectableShape shape in SelectedShapes)
            {
                DB2DVectorCompositeShapeBase compositeShape = shape as DB2DVectorCompositeShapeBase;
                ICompositeShapeEnableInfo cShape = shape as ICompositeShapeEnableInfo;
                // Rotation needs both the composite base class and rotation enabled in the shape's
                // info.
                if (compositeShape != null && cShape != null && cShape.EnableRotation)
                {
                    compositeShape.TransformationsInfo.RotationInfo.Increment();
                }
            }
            OnAnimationAction(DBAnimationAction.EditHistory, 0);
        }

        private void ChangeSelectedShapesText(String text)
        {
            foreach (ISelectableShape shape in SelectedShapes)
            {
                DB2DBaseText baseShape = null;
                DB2DVectorCompositeShapeBase compositeShape = shape as DB2DVectorCompositeShapeBase;
                // Composite shapes and base text shapes take the text, and each changed shape
                // records its own history entry.
                if (compositeShape != null)
                {
                    compositeShape.Text = text;
                    OnAnimationAction(DBAnimationAction.EditHistory, 0);
                }
                else
                {
                    baseShape = shape as DB2DBaseText;
                }
                if (baseShape != null)
                {
                    baseShape.Text = text;
                    OnAnimationAction(DBAnimationAction.EditHistory, 0);
                }
            }
        }

        private void LowSelectedShapesSize()
        {
            foreach (ISelectableShape shape in SelectedShapes)
            {
                DB2DVectorCompositeShapeBase compositeShape = shape as DB2DVectorCompositeShapeBase;

                // The limit is checked before the 0.1 step, so a zoom of 2.0 with a limit of 2.0
                // still becomes 2.1.
                if (compositeShape != null && compositeShape.TransformationsInfo.ZoomInfo.ZoomX <= DBCurrent.Settings.Modules.MaxShapeSize.Value)
                {
                    compositeShape.TransformationsInfo.ZoomInfo.ZoomX += 0.1;
                    compositeShape.TransformationsInfo.ZoomInfo.ZoomY += 0.1;
                    OnAnimationAction(DBAnimationAction.EditHistory, 0);
                }
                DB2DCurveBase curveBase = shape as DB2DCurveBase;
                if (curveBase != null && curveBase.CurveSize <= DBCurrent.Settings.Modules.MaxShapeSize.Value)
                {
                    curveBase.CurveSize += 0.1;
                    curveBase.CurveSize += 0.1;
                    OnAnimationAction(DBAnimationAction.EditHistory, 0);
                }
            }
        }

        private void RiseSelectedShapesSize()
        {
            foreach (ISelectableShape shape in SelectedShapes)
            {
                DB2DVectorCompositeShapeBase compositeShape = shape as DB2DVectorCompositeShapeBase;

                // The limit is checked before the 0.1 step, so a zoom of 0.5 with a minimum of 0.5
                // still becomes 0.4.
                if (compositeShape != null && compositeShape.TransformationsInfo.ZoomInfo.ZoomX >= DBCurrent.Settings.Modules.MinShapeSize.Value)
                {
                    compositeShape.TransformationsInfo.ZoomInfo.ZoomX -= 0.1;
                    compositeShape.TransformationsInfo.ZoomInfo.ZoomY -= 0.1;
                    OnAnimationAction(DBAnimationAction.EditHistory, 0);
                }
                DB2DCurveBase curveBase = shape as DB2DCurveBase;
                if (curveBase != null && curveBase.CurveSize >= DBCurrent.Settings.Modules.MinShapeSize.Value)
                {
                    curveBase.CurveSize -= 0.1;
                    curveBase.CurveSize -= 0.1;
                    OnAnimationAction(DBAnimationAction.EditHistory, 0);
                }
            }
        }

        #endregion
    }

}
