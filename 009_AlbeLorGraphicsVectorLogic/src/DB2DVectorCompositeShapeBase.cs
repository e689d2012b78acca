/*
 * Defines an abstract composite vector shape that holds a collection of primitive base shapes,
 * places them by a center vector and can animate that center along a curve built from
 * frame-indexed animation records. Drawing first runs Init to sync a text primitive, then pushes
 * translate, scale and rotate onto the Graphics, draws the primitives, resets the transform and
 * outlines a selection with ellipses sized from GetBaseShapesSize times GetScaleTransform. The
 * `invalidated` flag is the shared dirty marker: record edits set it, and RefreshAnimation
 * rebuilds the path curve from the records and clears it. SetFrameIndex and GetPosition map a
 * record frame to a point on that curve, segment by segment. Hit-testing, dragging and grip links
 * between shapes are reported to listeners through the VectorChanged and ModifyPointChanged
 * events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlbeLor.Global;
using System.Xml.Serialization;
using System.Drawing;
using AlbeLor.XmlLogic;

namespace AlbeLor.GraphicsVectorLogic
    {
    /// <summary>
    /// Subclasses supply the primitive collection, the text switch, cloning and modify-point
    /// drawing; everything else here works only through those members, so BaseShapes must be
    /// non-null before most methods run.
    /// </summary>
    [Serializable]
    public abstract class DB2DVectorCompositeShapeBase : DBXmlSerializable, ICloneableShape, ISelectableShape, IDraw, IAlias, IAnimationShape, IVectorShape
        {
        #region Members
        /// <summary>
        /// False until Init has run once; the Text setter clears it so the next Init pushes the new
        /// text into the text primitive again.
        /// </summary>
        protected bool isInitialized;

        private string shapeID;
        private string alias;
        /// <summary>
        /// Angle handed to DBGraphicsVectorWorker.ComputeGripVector when a slave's position is
        /// derived from its master.
        /// </summary>
        private float motionAngle = 0;
        private bool forceDraw = false;

        /// <summary>
        /// In Relativ mode this is a fraction of the target size: ApplyTransformationsInfo
        /// multiplies it by Width and Height, so (0.25, 0.5) on an 800x600 surface translates to
        /// (200, 300).
        /// </summary>
        protected DB2DVector centerVector;
        private string text;
        /// <summary>
        /// Position copied into the text primitive by Init, both when the primitive is created and
        /// when it already exists.
        /// </summary>
        private DB2DVector textCenter;

        /// <summary>
        /// Created lazily by the SizeInfo getter, so the property never returns null.
        /// </summary>
        private DBPlayGroundSizeInfo sizeInfo;

        /// <summary>
        /// Switches GetScaleTransform to divide by ButtonZoom and stops GetBaseShapesToDraw from
        /// substituting a multi-shape variant.
        /// </summary>
        private bool drawingOnButton;
        /// <summary>
        /// Chooses the Relativ or Absolut branch in ApplyTransformationsInfo and is passed to
        /// BaseShapes.Init.
        /// </summary>
        DBVectorsType vectorsType;
        /// <summary>
        /// Excluded from binary serialization; the Selected property is also XmlIgnore, so
        /// selection is never persisted.
        /// </summary>
        [NonSerialized]
        private bool selected;
        /// <summary>
        /// Set by Contains when a hit landed on the path curve rather than on the body;
        /// MoveSelectedModifyPoints then leaves the center where it is when no curve point is
        /// selected.
        /// </summary>
        private bool pathCurveSelected;
        /// <summary>
        /// Set when a record position is dragged; the next Draw snaps CenterVector onto the curve
        /// for the current frame and clears it.
        /// </summary>
        private bool selectedModifyPointMoved;
        private int layerLevel;
        /// <summary>
        /// Pushed down to every primitive by the IsPrinting setter.
        /// </summary>
        private bool isPrinting = false;

        #region Animation

        private bool isAnimation;

        /// <summary>
        /// Grip (master/slave) data; the IsAnimation setter creates or drops it, so it is expected
        /// to be non-null whenever animation is on.
        /// </summary>
        private DBCompositeShapeAnimation animation;

        /// <summary>
        /// Keyframes sorted by FrameIndex; AddRecord inserts so that this order holds, and
        /// RefreshAnimation relies on it to compute positive frame intervals.
        /// </summary>
        private DBAnimationRecordCollection animationRecords;
        /// <summary>
        /// Derived from animationRecords by RefreshAnimation and not saved (the property is
        /// XmlIgnore); replaced wholesale on every rebuild.
        /// </summary>
        private DBAnimationCurve pathCurve;
        /// <summary>
        /// Integer part of the last frame passed to SetFrameIndex; grip queries and Contains use it
        /// as the current frame.
        /// </summary>
        private int frameIndex;
        /// <summary>
        /// Index into the curve's AllPointsF for the current frame; SetFrameIndex compares against
        /// it to decide whether to raise FrameIndexChamged.
        /// </summary>
        private int innerFrameIndex;
        /// <summary>
        /// Only when true does Draw paint the path curve.
        /// </summary>
        private bool curveVisible;
        /// <summary>
        /// Copied onto the curve both by the DrawStraightCurve setter and whenever RefreshAnimation
        /// builds a new curve.
        /// </summary>
        private bool drawStraightCurve;

        #endregion

        /// <summary>
        /// Starts white rather than null, so BackColor can be read without a null check.
        /// </summary>
        private DBColor backColor = new DBColor(Color.White.ToArgb(), "BackColor");

        /// <summary>
        /// Starts as an empty transformation set so drawing code can read ZoomInfo and RotationInfo
        /// without null checks.
        /// </summary>
        private DB2DTransformationsInfo transformationsInfo = new DB2DTransformationsInfo();
        protected List<DB2DVector> modifyPoints = new List<DB2DVector>();
        /// <summary>
        /// Starts true so the first RefreshAnimation builds the curve; set again by any record or
        /// grip edit, cleared after a rebuild and at the end of Draw.
        /// </summary>
        bool invalidated = true;
        #endregion

        #region Properties

        [XmlAttribute]
        public string ShapeID
            {
            get { return shapeID; }
            set { shapeID = value; }
            }

        /// <summary>
        /// Read-only view of ShapeID; ToString uses it as the visible key.
        /// </summary>
        public string ShapeKey
            {
            get { return shapeID; }
            }

        [XmlAttribute]
        public string Alias
            {
            get { return alias; }
            set { alias = value; }
            }

        [XmlAttribute]
        public abstract Boolean EnableText { get; set; }

        public DBColor BackColor
            {
            get { return backColor; }
            set { backColor = value; }
            }

        public event EventHandler<DBVectorChangedEventArgs> VectorChanged;

        /// <summary>
        /// Lets callers check whether any listener is attached before wiring another one.
        /// </summary>
        public bool VectorChangedSet
            {
            get { return VectorChanged != null; }
            }

        /// <summary>
        /// Raises VectorChanged with the new center and the grip IDs of the current frame; does
        /// nothing when no one is subscribed.
        /// </summary>
        public void OnVectorChanged(DB2DVector vector, List<long> gripIDs)
            {
            if (VectorChanged != null)
                {
                VectorChanged(this, new DBVectorChangedEventArgs(vector, gripIDs));
                }
            }

        public event EventHandler<DBModifyPointChangedEventArgs> ModifyPointChanged;

        /// <summary>
        /// Same subscription check as VectorChangedSet, for modify-point changes.
        /// </summary>
        public bool ModifyPointChangedSet
            {
            get { return ModifyPointChanged != null; }
            }

        /// <summary>
        /// Raises ModifyPointChanged with the moved record position, its record index and the grip
        /// IDs that depend on it; does nothing without subscribers.
        /// </summary>
        public void OnModifyPointChanged(DB2DVector vector, int pointIndex, List<long> gripIDs)
            {
            if (ModifyPointChanged != null)
                {
                ModifyPointChanged(this, new DBModifyPointChangedEventArgs(vector, pointIndex, gripIDs));
                }
            }

        /// <summary>
        /// Основные 2D-фигуры, используемые в создании векторного изображения
        /// </summary>
        public abstract DB2DVectorBaseShapeCollection BaseShapes { get; set; }

        public abstract object Clone();

        public abstract object CloneVertical();

        public abstract object CloneHorizontal();

        public abstract void UpdateModifyPoints(Size? size);

        /// <summary>
        /// Вычисляет CenterVector от центра слейва
        /// </summary>
        /// <param name="vector">Абсолютный вектор слейва</param>
        /// <param name="gripID">Идентификатор слейва</param>
        public void ComputeGripVector(DB2DVector vector, long gripID)
            {
            // Requires animation to be non-null and to hold a slave grip under gripID; the result
            // is written to the field directly, bypassing the CenterVector setter, so no
            // VectorChanged event is raised from here.
            DB2DVector gripedVector = DBGraphicsVectorWorker.ComputeGripVector(animation.SlaveGrips[gripID], vector, motionAngle);

            centerVector = gripedVector;
            }

        /// <summary>
        /// Вычисляет Точку анимации(ModifyPoint) от центра слейва
        /// </summary>
        /// <param name="vector">Абсолютный вектор слейва</param>
        /// <param name="pointIndex">Индекс ModifyPoint</param>
        /// <param name="gripID">Идентификатор слейва</param>
        public void ComputeGripModifyPointVector(DB2DVector vector, int pointIndex, long gripID)
            {
            // Same grip lookup as ComputeGripVector, but the result moves one animation record
            // instead of the center.
            DB2DVector gripedVector = DBGraphicsVectorWorker.ComputeGripVector(animation.SlaveGrips[gripID], vector, motionAngle);

            // An index outside the record list is ignored; on success both the dirty flag and the
            // curve are invalidated so the next RefreshAnimation rebuilds the path through the
            // moved record.
            if (pointIndex >= 0 && pointIndex < animationRecords.Count)
                {
                animationRecords[pointIndex].Position = gripedVector;
                invalidated = true;
                if (pathCurve != null)
                    {
                    pathCurve.Invalidate();
                    }
                }
            }

        [XmlIgnore]
        public float MotionAngle
            {
            get { return motionAngle; }
            set { motionAngle = value; }
            }

        [XmlIgnore]
        public bool ForceDraw
            {
            get { return false; }
            set { forceDraw = value; }
            }

        /// <summary>
        /// Вектор положения фигуры
        /// </summary>
        public DB2DVector CenterVector
            {
            get
                {
                return centerVector;
                }
            // Without animation this is a plain assignment. With animation, a frame where this
            // shape is a gripped slave ignores the assignment, since its position then comes from
            // ComputeGripVector; otherwise the value is stored and VectorChanged carries the
            // frame's grip IDs so dependent shapes can follow.
            set
                {
                if (!isAnimation)
                    {
                    centerVector = value;
                    }
                else
                    {
                    if (!Animation.IsGrippedSlave(frameIndex))
                        {
                        if (centerVector != null)
                            {
                            centerVector = value;
                            OnVectorChanged(centerVector, Animation.GetGripIDs(FrameIndex));
                            }
                        else
                            {
                            centerVector = value;
                            OnVectorChanged(centerVector, Animation.GetGripIDs(FrameIndex));
                            }
                        }
                    }
                }
            }

        /// <summary>
        /// Текст фигуры
        /// </summary>
        [XmlAttribute]
        public string Text
            {
            // The first text primitive wins over the stored field; the field is returned only when
            // no text primitive exists yet, for example before Init has created one.
            get
                {
                if (FirstTextShape != null)
                    {
                    return FirstTextShape.Text;
                    }
                return text;
                }
            // Writes both the primitive and the field and clears isInitialized, so the next Init
            // can create the text primitive if it is missing.
            set
                {
                if (FirstTextShape != null)
                    {
                    FirstTextShape.Text = value;
                    }
                text = value;
                isInitialized = false;
                }
            }

        /// <summary>
        /// Вычисление обертки актера
        /// </summary>
        /// <param name="size">Размер относительно которого производится вычисление</param>
        /// <param name="transformationsInfo">Текущие настройки масштабирования, наклона и трансформации</param>
        /// <returns>Вычисленная обертка актера</returns>
        public virtual SizeF GetBorderRadius(Size? size, DB2DTransformationsInfo transformationsInfo)
            {
            // Multiplies the unscaled extent by the current scale per axis. Example: a base size
            // of 30x20 with a scale of (2, 1.5) gives 60x30. Contains and DrawSelection use the
            // result as the ellipse size.
            SizeF baseSize = GetBaseShapesSize();
            PointF scale = GetScaleTransform(size, transformationsInfo);
            SizeF size2 = new SizeF(baseSize.Width * scale.X, baseSize.Height * scale.Y);
            return size2;
            }

        /// <summary>
        /// Вычисляет размер описанный в базовых фигурах.
        /// Используется при вычислении обвертки для актера
        /// </summary>
        protected SizeF GetBaseShapesSize()
            {
            // Each primitive adds the absolute value of its offset plus its own dimension, times a
            // per-type factor, and the per-axis maximum is kept. An empty collection returns
            // SizeF.Empty (0x0). Each type is tested separately with `as`, so an object that
            // matches several tested types adds one candidate for each match.
            SizeF baseSize = SizeF.Empty;

            foreach (DB2DBaseShape baseShape in BaseShapes.Shapes)
                {
                DB2DLine line = baseShape as DB2DLine;

                if (line != null)
                    {
                    if (line.CenterVector != null)
                        {
                        // A line with its own center has its endpoints offset by that center.
                        // Example: center (1, 0) and VectorFrom (2, -3) give a width candidate of
                        // |1+2|×3 = 9 and a height candidate of |0−3|×3 = 9.
                        baseSize.Width = Math.Max(baseSize.Width, Math.Abs(line.CenterVector.VectorX + line.VectorFrom.VectorX) * 3);
                        baseSize.Height = Math.Max(baseSize.Height, Math.Abs(line.CenterVector.VectorY + line.VectorFrom.VectorY) * 3);

                        baseSize.Width = Math.Max(baseSize.Width, Math.Abs(line.CenterVector.VectorX + line.VectorTo.VectorX) * 3);
                        baseSize.Height = Math.Max(baseSize.Height, Math.Abs(line.CenterVector.VectorY + line.VectorTo.VectorY) * 3);
                        }
                    else
                        {
                        // Without a center, the raw endpoints are used. Example: from (-4, 2) to
                        // (5, -1) gives width max(12, 15) = 15 and height max(6, 3) = 6.
                        baseSize.Width = Math.Max(baseSize.Width, Math.Abs(line.VectorFrom.VectorX) * 3);
                        baseSize.Height = Math.Max(baseSize.Height, Math.Abs(line.VectorFrom.VectorY) * 3);

                        baseSize.Width = Math.Max(baseSize.Width, Math.Abs(line.VectorTo.VectorX) * 3);
                        baseSize.Height = Math.Max(baseSize.Height, Math.Abs(line.VectorTo.VectorY) * 3);
                        }
                    }

                DB2DCircle circle = baseShape as DB2DCircle;

                if (circle != null)
                    {
                    // Example: center (1, 0) and radius 5 give width |1+5|×2.6 = 15.6 and height
                    // |0+5|×2.6 = 13.
                    baseSize.Width = Math.Max(baseSize.Width, Math.Abs(circle.CenterVector.VectorX + circle.Radius) * 2.6f);
                    baseSize.Height = Math.Max(baseSize.Height, Math.Abs(circle.CenterVector.VectorY + circle.Radius) * 2.6f);
                    }

                DB2DArc arc = baseShape as DB2DArc;

                if (arc != null)
                    {
                    // Arcs use a doubled radius plus a fixed 4. Example: center (0, 0) and radius
                    // 5 give 5×2+4 = 14 on both axes.
                    baseSize.Width = Math.Max(baseSize.Width, Math.Abs(arc.CenterVector.VectorX + arc.Radius) * 2 + 4);
                    baseSize.Height = Math.Max(baseSize.Height, Math.Abs(arc.CenterVector.VectorY + arc.Radius) * 2 + 4);
                    }

                DB2DRectangle rectangle = baseShape as DB2DRectangle;

                if (rectangle != null)
                    {
                    // Example: center (0, 0) and size 10x4 give 16 by 6.4.
                    baseSize.Width = Math.Max(baseSize.Width, Math.Abs(rectangle.CenterVector.VectorX + rectangle.Width) * 1.6f);
                    baseSize.Height = Math.Max(baseSize.Height, Math.Abs(rectangle.CenterVector.VectorY + rectangle.Height) * 1.6f);
                    }

                DB2DPolygon polygon = baseShape as DB2DPolygon;

                if (polygon != null)
                    {
                    // Every vertex is checked. The vertex coordinate is made positive before the
                    // center is added. Example: center (-2, 0) and point (3, 1) give |−2+3|×2.4 =
                    // 2.4 wide.
                    foreach (DB2DVector point in polygon.Points)
                        {
                        if (polygon.CenterVector != null)
                            {
                            baseSize.Width = Math.Max(baseSize.Width, Math.Abs(polygon.CenterVector.VectorX + Math.Abs(point.VectorX)) * 2.4f);
                            baseSize.Height = Math.Max(baseSize.Height, Math.Abs(polygon.CenterVector.VectorY + Math.Abs(point.VectorY)) * 2.4f);
                            }
                        else
                            {
                            baseSize.Width = Math.Max(baseSize.Width, Math.Abs(point.VectorX) * 2.4f);
                            baseSize.Height = Math.Max(baseSize.Height, Math.Abs(point.VectorY) * 2.4f);
                            }
                        }
                    }

                DB2DBaseText textShape = baseShape as DB2DBaseText;

                if (textShape != null)
                    {
                    // Text has no stored size, so it is measured in the primitive's font through a
                    // throwaway 1x1 bitmap's Graphics, and the measured width and height are added
                    // to the text's center.
                    SizeF fontSize = Graphics.FromImage(new Bitmap(1, 1)).MeasureString(textShape.Text, textShape.AppearanceInfo.FontInfo.Font);
                    baseSize.Width = Math.Max(baseSize.Width, Math.Abs(textShape.CenterVector.VectorX + fontSize.Width) * 1.1f);
                    baseSize.Height = Math.Max(baseSize.Height, Math.Abs(textShape.CenterVector.VectorY + fontSize.Height) * 1.1f);
                    }
                }

            return baseSize;
            }

        /// <summary>
        /// Координаты текста фигуры
        /// </summary>
        public DB2DVector TextCenter
            {
            get
                {
                return textCenter;
                }
            set
                {
                textCenter = value;
                }
            }

        /// <summary>
        /// Возвращает информацию о масштабировании, принимая во внимание текущее значение размера игрового поля
        /// </summary>
        [XmlIgnore]
        public DBPlayGroundSizeInfo SizeInfo
            {
            get
                {
                if (sizeInfo == null)
                    {
                    sizeInfo = new DBPlayGroundSizeInfo();
                    }
                return sizeInfo;
                }
            set
                {
                sizeInfo = value;
                }
            }

        /// <summary>
        /// Первый текст фигрры
        /// </summary>
        public DB2DBaseText FirstTextShape
            {
            // Scans ShapesStore, not Shapes, in stored order and returns the first text primitive;
            // returns null when BaseShapes is null or holds no text.
            get
                {
                if (BaseShapes != null)
                    {
                    foreach (DB2DBaseShape baseShape in BaseShapes.ShapesStore)
                        {
                        if (baseShape is DB2DBaseText)
                            {
                            return baseShape as DB2DBaseText;
                            }
                        }
                    }
                return null;
                }
            }

        /// <summary>
        /// Показывает - происходит рисование вектора для кнопки меню ili тулбокса</summary>
        [XmlIgnore]
        public bool DrawingOnButton
            {
            get { return drawingOnButton; }
            set
                {
                drawingOnButton = value;
                }
            }

        /// <summary>
        /// Трансформация фигуры (Скалирование, поворот, наклон)
        /// </summary>
        public DB2DTransformationsInfo TransformationsInfo
            {
            // While the runtime reports that it is saving and the set is empty, null is returned
            // so that XmlSerializer leaves the element out. At all other times the stored object
            // is returned.
            get
                {
                if (DBCurrent.IsReady && DBCurrent.RunTime.IsSaving && transformationsInfo.IsEmpty())
                    {
                    return null;
                    }
                return transformationsInfo;
                }
            set { transformationsInfo = value; }
            }

        /// <summary>
        /// Тип размерности вектора в данной фигуре
        /// </summary>
        [XmlAttribute]
        public virtual DBVectorsType VectorsType
            {
            get
                {
                return vectorsType;
                }
            set
                {
                vectorsType = value;
                }
            }

        #endregion

        #region Constructor

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public DB2DVectorCompositeShapeBase()
            {
            }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="filePath">Полный путь к xml-файлу, содержащего вектор</param>
        public DB2DVectorCompositeShapeBase(String filePath)
            : base(filePath, DBXmlSerializableType.ObjectFile)
            {
            }

        #endregion

        #region Initialize

        /// <summary>
        /// Инициализирует фигуру.
        /// Используется при сериализации.
        /// </summary>
        public virtual void Init()
            {
            // Non-forced variant: a no-op once the shape is initialized.
            Init(false);
            }

        /// <summary>
        /// Инициализирует фигуру.
        /// Используется при сериализации.
        /// </summary>
        public virtual void Init(bool force)
            {
            // Runs once unless forced. The first GetBaseShapeAliases call iterates
            // BaseShapes.Shapes, so BaseShapes must already be set here. A text primitive aliased
            // "Text" is added only when none exists, text is enabled and non-empty; otherwise an
            // existing text primitive is re-positioned from TextCenter.
            if ((!isInitialized) || force)
                {
                //Init baseShape if not exist and Has Text
                if ((!GetBaseShapeAliases().Contains("Text")) && EnableText && !string.IsNullOrEmpty(Text))
                    {
                    // New text is placed at the local origin unless TextCenter overrides it just
                    // below.
                    DB2DBaseText baseShape = new DB2DBaseText(new DB2DVector(0f, 0f), Text);

                    if (TextCenter != null)
                        {
                        baseShape.CenterVector = TextCenter;
                        }

                    // The "Text" alias is what the Contains check above looks for, so a forced
                    // Init does not add a second text primitive.
                    baseShape.Alias = "Text";
                    BaseShapes.AddShape(baseShape);
                    }
                else
                    {
                    if (FirstTextShape != null)
                        {
                        if (TextCenter != null)
                            {
                            FirstTextShape.CenterVector = TextCenter;
                            }

                        FirstTextShape.Text = Text;
                        }
                    }

                // Primitives are initialized after the text step so that a newly added text
                // primitive is initialized too.
                if (BaseShapes != null)
                    {
                    BaseShapes.Init(VectorsType);
                    }

                isInitialized = true;
                }
            }

        /// <summary>
        /// ищет базовуб фигуру в текущем векторе по координатам
        /// </summary>
        /// <param name="size">Ширина и высота экрана</param>
        /// <param name="x">X-координата</param>
        /// <param name="y">Y-координата</param>
        /// <returns>базовую фигуру</returns>
        public DB2DBaseShape FindShape(Size? size, float x, float y)
            {
            // Converts screen pixels into the primitives' local units: divide by size, subtract
            // the relative center, multiply by 50. Example: size 800x600, center (0.5, 0.5) and a
            // click at (440, 330) give (0.55−0.5)×50 = 2.5 on both axes. size must have a value,
            // because Nullable.Value throws otherwise.
            x = (x / size.Value.Width - CenterVector.VectorX) * 50;
            y = (y / size.Value.Height - CenterVector.VectorY) * 50;

            // The first primitive in Shapes order that claims the point is returned; null means
            // nothing was hit.
            foreach (DB2DBaseShape baseShape in BaseShapes.Shapes)
                {
                if (baseShape.Contains(size, x, y))
                    {
                    return baseShape;
                    }
                }

            return null;
            }

        /// <summary>
        /// Forces Init so that the added primitive is initialized with the current VectorsType,
        /// which a plain Init would skip once initialized.
        /// </summary>
        public void AddShape(DB2DBaseShape baseShape)
            {
            BaseShapes.AddShape(baseShape);
            Init(true);
            }

        /// <summary>
        /// Alias matching is exact and case-sensitive; the result is an empty list when BaseShapes
        /// is null or nothing matches.
        /// </summary>
        public List<DB2DBaseShape> GetBaseShapesByAlias(String alias)
            {
            List<DB2DBaseShape> result = new List<DB2DBaseShape>();

            if (BaseShapes != null)
                {
                foreach (DB2DBaseShape baseShape in BaseShapes.Shapes)
                    {
                    if (baseShape.Alias == alias)
                        {
                        result.Add(baseShape);
                        }
                    }
                }

            return result;
            }

        /// <summary>
        /// Matching ignores case through ToLower, and primitives without an alias are skipped;
        /// shapeAlias must not be null once a primitive with an alias is reached.
        /// </summary>
        public void SetBaseShapesPenColor(string shapeAlias, Color color)
            {
            if (BaseShapes != null)
                {
                foreach (DB2DBaseShape baseShape in BaseShapes.Shapes)
                    {
                    if (!string.IsNullOrEmpty(baseShape.Alias) && baseShape.Alias.ToLower() == shapeAlias.ToLower())
                        {
                        baseShape.AppearanceInfo.PenColor = color;
                        }
                    }
                }
            }

        /// <summary>
        /// Same matching rules as SetBaseShapesPenColor, applied to the brush color.
        /// </summary>
        public void SetBaseShapesBrushColor(String shapeAlias, Color color)
            {
            if (BaseShapes != null)
                {
                foreach (DB2DBaseShape baseShape in BaseShapes.Shapes)
                    {
                    if (!string.IsNullOrEmpty(baseShape.Alias) && baseShape.Alias.ToLower() == shapeAlias.ToLower())
                        {
                        baseShape.AppearanceInfo.BrushColor = color;
                        }
                    }
                }
            }

        /// <summary>
        /// Получаем лист всех алиасов всех-всех базовых фигур
        /// </summary>
        /// <returns>Лист всех алиасов</returns>
        public List<string> GetBaseShapeAliases()
            {
            // Distinct, non-empty aliases in first-seen order; Init uses it to test for an
            // existing "Text" primitive.
            List<string> aliases = new List<string>();

            foreach (DB2DBaseShape baseShape in BaseShapes.Shapes)
                {
                if (!string.IsNullOrEmpty(baseShape.Alias))
                    {
                    if (!aliases.Contains(baseShape.Alias))
                        {
                        aliases.Add(baseShape.Alias);
                        }
                    }
                }

            return aliases;
            }

        #endregion

        #region Transformations

        /// <summary>
        /// Применяется текущие трансформации к фигуре
        /// </summary>
        /// <param name="size">Размер игрового поля, на которм нужно отобразить векторную фигуру</param>
        /// <param name="location">Положение фигуры на экране(используется при рисовании на кнопке)</param>
        /// <param name="drawingTool">Инструмент рисования</param>
        /// <param name="transformationsInfo">Текущие трансформации</param>
        public void ApplyTransformationsInfo(Size? size, PointF? location, Graphics drawingTool, DB2DTransformationsInfo transformationsInfo)
            {
            // Init runs first so that the primitives exist before any transform is pushed. GDI+
            // prepends each transform by default, so the final effect on a point is rotate, then
            // scale, then translate: the shape rotates about its own origin before it is moved.
            Init();

            switch (VectorsType)
                {
                case DBVectorsType.Relativ:
                    {
                    // Without an explicit location, the relative center is scaled to pixels; a
                    // null size multiplies by 1, so the center is used as-is.
                    if (!location.HasValue)
                        {
                        // Rounded to whole pixels. Example: 0.3333 × 800 = 266.64, which becomes
                        // 267.
                        int vectorX = (int)Math.Round((CenterVector.VectorX) * (size != null ? size.Value.Width : 1));
                        int vectorY = (int)Math.Round((CenterVector.VectorY) * (size != null ? size.Value.Height : 1));
                        drawingTool.TranslateTransform(vectorX, vectorY);
                        }
                    else
                        {
                        drawingTool.TranslateTransform(location.Value.X, location.Value.Y);
                        }

                    PointF scales = GetScaleTransform(size, transformationsInfo);
                    drawingTool.ScaleTransform(scales.X, scales.Y);
                    }
                    break;

                // Absolute vectors are already in drawing coordinates, so this branch adds neither
                // translation nor scale.
                case DBVectorsType.Absolut:
                    {
                    drawingTool.TranslateTransform(0, 0);
                    }

                    break;
                }

            // Rotation is applied for every VectorsType, using the angle from the passed
            // transformation set.
            drawingTool.RotateTransform(transformationsInfo.RotationInfo.Angle);
            }

        /// <summary>
        /// Returns the size divided by a zoom-dependent divisor per axis; a null size, or DBCurrent
        /// not being ready, yields (1, 1), meaning no scaling.
        /// </summary>
        protected PointF GetScaleTransform(Size? size, DB2DTransformationsInfo transformationsInfo)
            {
            float scaleX = 1f;
            float scaleY = 1f;

            if (size != null && DBCurrent.IsReady)
                {
                // Non-square sizes use the playground scale settings and the zoom chain. Square
                // sizes use the storage-wide zoom instead.
                if (size.Value.Height != size.Value.Width)
                    {
                    scaleX = (float)(150 * DBCurrent.Settings.Modules.PlayGroundScaleX.Value * TransformationsInfo.ZoomInfo.ZoomX * TransformationsInfo.ZoomInfo.DefaultZoom *
                        TransformationsInfo.ZoomInfo.ActualZoom * 1.5f);
                    scaleY = (float)(150 * DBCurrent.Settings.Modules.PlayGroundScaleY.Value * TransformationsInfo.ZoomInfo.ZoomY * TransformationsInfo.ZoomInfo.DefaultZoom *
                        TransformationsInfo.ZoomInfo.ActualZoom * 1.5f);
                    }
                else
                    {
                    // Example: a square 100x100 with Zoom 1 gives divisor 50 and scale (2, 2). On
                    // a button with ButtonZoom 2 the divisor drops to 25 and the scale rises to
                    // (4, 4).
                    if (DrawingOnButton)
                        {
                        scaleX = 50 * DBVectorShapesStorage.VectorShapes.Zoom / TransformationsInfo.ZoomInfo.ButtonZoom;
                        scaleY = 50 * DBVectorShapesStorage.VectorShapes.Zoom / TransformationsInfo.ZoomInfo.ButtonZoom;
                        }
                    else
                        {
                        scaleX = 50 * DBVectorShapesStorage.VectorShapes.Zoom;
                        scaleY = 50 * DBVectorShapesStorage.VectorShapes.Zoom;
                        }
                    }

                return new PointF(size.Value.Width / scaleX, size.Value.Height / scaleY);
                }
            else
                {
                return new PointF(1f, 1f);
                }
            }

        #endregion

        #region EditTools

        /// <summary>
        /// Выбрана ли текущая фигура. Сбрасывать после использования!
        /// </summary>
        [XmlIgnore]
        public virtual bool Selected
            {
            get { return selected; }
            // With animation on, selecting the shape also selects its path curve, so both are
            // highlighted together.
            set
                {
                selected = value;

                if (IsAnimation && PathCurve != null)
                    {
                    PathCurve.Selected = value;
                    }
                }
            }

        [XmlIgnore]
        public bool PathCurveSelected
            {
            get { return pathCurveSelected; }
            set { pathCurveSelected = value; }
            }

        /// <summary>
        /// Hit test in pixels: the offset of (x, y) from center × size is checked against an
        /// ellipse the size of GetBorderRadius. Example: size 800x600, center (0.5, 0.5) and a
        /// click at (430, 310) give offsets 30 and 10. size must have a value.
        /// </summary>
        public virtual Boolean Contains(Size? size, float x, float y)
            {
            Init();
            float deltaX = -1;
            float deltaY = -1;

            deltaX = Math.Abs(x - CenterVector.VectorX * size.Value.Width);
            deltaY = Math.Abs(y - CenterVector.VectorY * size.Value.Height);

            // Cleared on every test, so only the latest hit decides whether a drag moves the curve
            // or the body.
            pathCurveSelected = false;

            if (deltaX != -1 && deltaY != -1)
                {
                double radius = Math.Sqrt(deltaX * deltaX + deltaY * deltaY);
                SizeF borderSize = GetBorderRadius(size, TransformationsInfo);
                DB2DEllipse ellipse = new DB2DEllipse(DB2DVector.Empty, borderSize.Width, borderSize.Height);

                // On a body hit, any curve point selection is cleared, and the keyframe at the
                // current frame, if any, is selected instead.
                if (ellipse.IsIn(size, deltaX, deltaY))
                    {
                    if (PathCurve != null)
                        {
                        PathCurve.SelectModifyPoints(false);
                        }

                    // The record's position in the frame-index list is used as the curve point
                    // index. Example: records at frames [0, 10, 25] with frameIndex 10 select
                    // curve point 1.
                    if (AnimationRecords != null && AnimationRecords.GetFrameIndexs().Contains(frameIndex))
                        {
                        int recordIndex = AnimationRecords.GetFrameIndexs().IndexOf(frameIndex);
                        PathCurve.SelectModifyPoint(recordIndex, true);
                        }

                    return true;
                    }
                else
                    {
                    if (PathCurve != null)
                        {
                        PathCurve.SelectModifyPoints(false);
                        return false;
                        }
                    }
                }

            if (PathCurve != null && CurveVisible)
                {
                PathCurve.SelectModifyPoints(false);
                if (PathCurve.Contains(size, x, y))
                    {
                    PathCurve.Selected = true;
                    pathCurveSelected = true;

                    return true;
                    }
                }

            if (PathCurve != null)
                {
                PathCurve.Selected = false;
                }

            return false;
            }

        /// <summary>
        /// Draws three concentric ellipses, dark red, red and gold, at an explicit pixel location;
        /// sizes are the border plus 2, plus 0 and minus 2. Example: a border of 60x40 gives 62x42,
        /// 60x40 and 58x38.
        /// </summary>
        public virtual void DrawSelection(Size? size, Graphics drawingTool, Point location)
            {
            Init();

            SizeF borderSize = GetBorderRadius(size, TransformationsInfo);

            new DB2DEllipse(new DB2DVector(location), borderSize.Width + 2, borderSize.Height + 2)
                {
                AppearanceInfo =
                    {
                    PenWidth = 2,
                    SmoothDepth = 2,
                    PenColor = Color.DarkRed
                    }
                }.Draw(size, drawingTool);

            new DB2DEllipse(new DB2DVector(location), borderSize.Width + 0, borderSize.Height + 0)
                {
                AppearanceInfo =
                    {
                    PenWidth = 2,
                    SmoothDepth = 2,
                    PenColor = Color.Red
                    }
                }.Draw(size, drawingTool);

            new DB2DEllipse(new DB2DVector(location), borderSize.Width - 2, borderSize.Height - 2)
                {
                AppearanceInfo =
                    {
                    PenWidth = 2,
                    SmoothDepth = 2,
                    PenColor = Color.Gold
                    }
                }.Draw(size, drawingTool);
            }

        /// <summary>
        /// Same three rings, centered at CenterVector scaled to pixels; Draw calls this after
        /// ResetTransform, so the rings are in untransformed screen space.
        /// </summary>
        public virtual void DrawSelection(Size? size, Graphics drawingTool)
            {
            Init();

            SizeF borderSize = GetBorderRadius(size, TransformationsInfo);

            new DB2DEllipse(CenterVector.Multiple(size), borderSize.Width + 2, borderSize.Height + 2)
                {
                AppearanceInfo =
                    {
                    PenWidth = 2,
                    SmoothDepth = 2,
                    PenColor = Color.DarkRed
                    }
                }.Draw(size, drawingTool);

            new DB2DEllipse(CenterVector.Multiple(size), borderSize.Width + 0, borderSize.Height + 0)
                {
                AppearanceInfo =
                    {
                    PenWidth = 2,
                    SmoothDepth = 2,
                    PenColor = Color.Red
                    }
                }.Draw(size, drawingTool);

            new DB2DEllipse(CenterVector.Multiple(size), borderSize.Width - 2, borderSize.Height - 2)
                {
                AppearanceInfo =
                    {
                    PenWidth = 2,
                    SmoothDepth = 2,
                    PenColor = Color.Gold
                    }
                }.Draw(size, drawingTool);

            if (PathCurve != null)
                {
                PathCurve.GetModifyPoints(size);
                }
            }

        /// <summary>
        /// Returns the curve's modify points, or a fresh empty list when there is no curve.
        /// </summary>
        public virtual List<DB2DVector> GetModifyPoints(Size? size)
            {
            modifyPoints = new List<DB2DVector>();

            if (PathCurve != null)
                {
                return PathCurve.GetModifyPoints(size);
                }
            else
                {
                return new List<DB2DVector>();
                }
            }

        /// <summary>
        /// The base class uses the same points for axis handles as for modify handles; subclasses
        /// may override.
        /// </summary>
        public virtual List<DB2DVector> GetAxisModifyPoints(Size? size)
            {
            return GetModifyPoints(size);
            }

        public abstract void DrawModifyPoint(DB2DVector point, Graphics drawingTool);

        public abstract void DrawSelectedModifyPoint(DB2DVector point, Graphics drawingTool);

        /// <summary>
        /// Filters the curve's modify points by their Selected flag; an empty list without a curve.
        /// </summary>
        public virtual List<DB2DVector> GetSelectedModifyPoints(Size? size)
            {
            if (PathCurve != null)
                {
                List<DB2DVector> selectedModifyPoints = new List<DB2DVector>();

                List<DB2DVector> modifyPoints = GetModifyPoints(size);
                foreach (DB2DVector modifyPoint in modifyPoints)
                    {
                    if (modifyPoint.Selected)
                        {
                        selectedModifyPoints.Add(modifyPoint);
                        }
                    }

                return selectedModifyPoints;
                }
            else
                {
                return new List<DB2DVector>();
                }
            }

        /// <summary>
        /// Curve points are tried only when the click missed the body. Contains runs first and
        /// changes curve selection as a side effect. Returns false when there is no curve.
        /// </summary>
        public virtual Boolean TrySelectModifyPoint(Size? size, float x, float y, bool ctrlPrressed)
            {
            if (PathCurve != null)
                {
                if (!Contains(size, x, y))
                    {
                    if (PathCurve.TrySelectModifyPoint(size, x, y, ctrlPrressed))
                        {
                        return true;
                        }
                    }
                }

            return false;
            }

        /// <summary>
        /// Pixel deltas become relative units by dividing by size. Example: dX = 8 on an 800-wide
        /// surface moves 0.01. With no curve, or a curve of at most one point, only the center
        /// moves.
        /// </summary>
        public virtual void MoveSelectedModifyPoints(Size? size, float dX, float dY, PointF mousePosition, Boolean useDelta)
            {
            if (PathCurve == null || PathCurve.Points.Count <= 1)
                {
                CenterVector.Increase(dX * 1f / size.Value.Width, dY * 1f / size.Value.Height);
                Invalidate();
                return;
                }

            if (PathCurve.Points.Count > 0)
                {
                List<DB2DVector> selectedModifyPoints = GetSelectedModifyPoints(size);

                // With nothing selected, the center moves unless the last hit was on the curve
                // itself; in that case nothing moves.
                if (selectedModifyPoints.Count == 0)
                    {
                    if (!pathCurveSelected)
                        {
                        CenterVector.Increase(dX * 1f / size.Value.Width, dY * 1f / size.Value.Height);
                        Invalidate();
                        return;
                        }
                    }
                else
                    {
                    foreach (DB2DVector selectedPoint in selectedModifyPoints)
                        {
                        List<DB2DVector> animationPoints;
                        // The point list is fetched again for each selected point, and indexes
                        // into it map one-to-one onto AnimationRecords.
                        animationPoints = GetModifyPoints(size);

                        int index;
                        if (selectedPoint.Index != -1)
                            {
                            index = selectedPoint.Index;
                            }
                        else
                            {
                            index = animationPoints.IndexOf(selectedPoint);
                            }

                        // The last curve point stands for the shape's current position. Example:
                        // with 4 curve points, index 3 moves the center, while index 1 moves
                        // AnimationRecords[1].
                        if (animationPoints.Count - 1 == index)
                            {
                            CenterVector.Increase(dX * 1f / size.Value.Width, dY * 1f / size.Value.Height);
                            continue;
                            }

                        AnimationRecords[index].Position.Increase(dX * 1f / size.Value.Width, dY * 1f / size.Value.Height);
                        // Makes the next Draw snap the center back onto the reshaped curve for the
                        // current frame.
                        selectedModifyPointMoved = true;
                        RaisModifyPointChanged(AnimationRecords[index].Position, index);
                        }

                    Invalidate();
                    }
                }
            }

        /// <summary>
        /// Converts the record index into a frame via GetFramesCountToIndex; if that frame is
        /// gripped as a master, listeners receive its master grip IDs. In every other case they
        /// receive an empty, non-null list.
        /// </summary>
        void RaisModifyPointChanged(DB2DVector vector, int index)
            {
            if (IsAnimation)
                {
                int animationFrameIndex = animationRecords.GetFramesCountToIndex(index);
                if (animation.IsGrippedMaster(animationFrameIndex))
                    {
                    List<long> gripIDs = animation.MasterGrips.GetGripIDs(animationFrameIndex);
                    OnModifyPointChanged(vector, index, gripIDs);
                    }
                else
                    {
                    OnModifyPointChanged(vector, index, new List<long>());
                    }
                }
            else
                {
                OnModifyPointChanged(vector, index, new List<long>());
                }
            }

        [XmlAttribute]
        public int LayerLevel
            {
            get { return layerLevel; }
            set { layerLevel = value; }
            }

        /// <summary>
        /// Применяет текущий набор трансформаций
        /// </summary>
        /// <param name="size">Размер относительно которого производится отображение</param>
        /// <param name="location">Координата, на которую указывает вектор фигуры</param>
        /// <param name="drawingTool">Полотно для отображения</param>
        public void ApplyCurrentTransformationsInfo(Size? size, PointF? location, Graphics drawingTool)
            {
            // Shortcut that applies this shape's own stored transformations.
            ApplyTransformationsInfo(size, location, drawingTool, TransformationsInfo);
            }

        #endregion

        [XmlIgnore]
        public bool IsPrinting
            {
            get { return isPrinting; }
            // Propagates to each primitive, casting each to DB2DBaseShape, so BaseShapes must be
            // non-null and hold only such primitives.
            set
                {
                isPrinting = value;
                foreach (ISelectableShape baseShape in BaseShapes.Shapes)
                    {
                    ((DB2DBaseShape)baseShape).IsPrinting = value;
                    }
                }
            }

        #region Draw

        /// <summary>
        /// Метод для рисования
        /// </summary>
        /// <param name="size">Ширина и высота экрана</param>
        /// <param name="drawingTool">Инструмент отображения</param>
        public virtual void Draw(Size? size, Graphics drawingTool, float penZoomValue)
            {
            }

        /// <summary>
        /// Метод для рисования
        /// </summary>
        /// <param name="size">Ширина и высота экрана</param>
        /// <param name="drawingTool">Инструмент отображения</param>
        public virtual void Draw(Size? size, Graphics drawingTool)
            {
            // The order matters. The animation curve is refreshed and drawn first, so the shape
            // paints on top of it. The transform is pushed before the primitives are drawn and
            // reset before selection, which is drawn in screen pixels. With animation on, size
            // must have a value.
            Init();
            float penZoomValue;

            if (isAnimation)
                {
                RefreshAnimation(size.Value);
                if (pathCurve != null)
                    {
                    if (selectedModifyPointMoved)
                        {
                        // After a record drag, the curve position for the current frame, in
                        // pixels, is divided by size to get back to relative units, and it goes
                        // through the CenterVector setter, so VectorChanged can fire.
                        DB2DVector framePosition = GetPositionFromFrameIndex(frameIndex);
                        if (framePosition != null)
                            {
                            CenterVector = framePosition.Divide(size);
                            }

                        selectedModifyPointMoved = false;
                        }

                    if (CurveVisible)
                        {
                        pathCurve.Draw(size, drawingTool);
                        }
                    }
                }

            ApplyCurrentTransformationsInfo(size, null, drawingTool);

            // Pens thin out as the shape shrinks but never thicken. Example: a scale of 0.25 gives
            // sqrt(0.25) = 0.5, and any scale of 1 or more gives 1.
            penZoomValue = (float)Math.Sqrt(Math.Min(this.GetScaleTransform(size, this.transformationsInfo).X, 1f));
            BaseShapes.Draw(size, drawingTool, penZoomValue);

            DrawText(size, drawingTool);

            drawingTool.ResetTransform();

            if (Selected)
                {
                DrawSelection(size, drawingTool);
                }

            // Clearing here means a later RefreshAnimation only recomputes the existing curve
            // until something invalidates the shape again.
            invalidated = false;
            }

        /// <summary>
        /// Marks the records as changed and invalidates both the primitives and the curve, so the
        /// next Draw rebuilds the path.
        /// </summary>
        public virtual void Invalidate()
            {
            invalidated = true;

            BaseShapes.Invalidate();

            if (PathCurve != null)
                {
                PathCurve.Invalidate();
                }
            }

        /// <summary>
        /// Метод для рисования
        /// </summary>
        /// <param name="size">Ширина и высота экрана</param>
        /// <param name="drawingTool">Инструмент отображения</param>
        public virtual void Draw(Size? size, Point? location, Graphics drawingTool)
            {
            // Unlike Draw(size, g), this variant does not refresh or draw the animation curve, and
            // it may draw a multi-shape variant in place of the shape's own primitives.
            Init();
            ApplyCurrentTransformationsInfo(size, location, drawingTool);

            GetBaseShapesToDraw(size, drawingTool).Draw(size, drawingTool);

            DrawText(size, drawingTool);

            if (Selected)
                {
                DrawSelection(size, drawingTool);
                }

            drawingTool.ResetTransform();
            }

        /// <summary>
        /// The location translation is pushed first and ApplyCurrentTransformationsInfo adds the
        /// center offset on top, so the two offsets sum. Example: location (10, 20), center (0.5,
        /// 0.5) and size 100x100 give a total offset of (60, 70) in Relativ mode.
        /// </summary>
        public virtual void DrawOnLocation(Size? size, Point location, Graphics drawingTool)
            {
            Init();

            drawingTool.TranslateTransform(location.X, location.Y);
            ApplyCurrentTransformationsInfo(size, null, drawingTool);

            GetBaseShapesToDraw(size, drawingTool).Draw(size, drawingTool);

            DrawText(size, drawingTool);

            if (Selected)
                {
                DrawSelection(size, drawingTool);
                }

            drawingTool.ResetTransform();
            }

        /// <summary>
        /// For a DB2DVectorCompositeShape with multi-shapes enabled and an index set, and not
        /// drawing on a button, the selected variant is drawn in place of the shape's own
        /// primitives. The variant first gets a copy of the center, the selection state and the
        /// same transformation object.
        /// </summary>
        protected DB2DVectorBaseShapeCollection GetBaseShapesToDraw(Size? size, Graphics drawingTool)
            {
            if (this is DB2DVectorCompositeShape)
                {
                DB2DVectorCompositeShape compositeShape = this as DB2DVectorCompositeShape;

                if (!DrawingOnButton)
                    {
                    if (compositeShape.EnableMultiShape && compositeShape.MultiShapes != null && compositeShape.MultiShapeIndex != -1)
                        {
                        DB2DVectorCompositeShape multiShape = compositeShape.MultiShapes[compositeShape.MultiShapeIndex];
                        multiShape.CenterVector = new DB2DVector(compositeShape.CenterVector);
                        multiShape.Selected = this.Selected;
                        multiShape.TransformationsInfo = compositeShape.TransformationsInfo;

                        return multiShape.BaseShapes;
                        }
                    }
                }

            return BaseShapes;
            }

        private void DrawText(Size? size, Graphics drawingTool)
            {
            }

        #endregion

        #region Animation

        [XmlAttribute]
        public bool IsAnimation
            {
            get { return isAnimation; }
            // Turning animation on creates a new, empty grip container each time, replacing any
            // existing one; turning it off discards it.
            set
                {
                isAnimation = value;

                if (isAnimation)
                    {
                    animation = new DBCompositeShapeAnimation();
                    }
                else
                    {
                    animation = null;
                    }
                }
            }

        public DBCompositeShapeAnimation Animation
            {
            get { return animation; }
            set { animation = value; }
            }

        /// <summary>
        /// IsGripped, IsGrippedSlave, IsGrippedMaster and HasGrip all return false without
        /// animation; otherwise they ask the grip container about the current frame.
        /// </summary>
        public bool IsGripped()
            {
            if (!IsAnimation)
                {
                return false;
                }

            return animation.IsGripped(frameIndex);
            }

        public bool IsGrippedSlave()
            {
            if (!IsAnimation)
                {
                return false;
                }

            return animation.IsGrippedSlave(frameIndex);
            }

        public bool IsGrippedMaster()
            {
            if (!IsAnimation)
                {
                return false;
                }

            return animation.IsGrippedMaster(frameIndex);
            }

        public bool HasGrip()
            {
            if (!IsAnimation)
                {
                return false;
                }

            return animation.HasGrip();
            }

        [XmlArrayItem("Record")]
        public DBAnimationRecordCollection AnimationRecords
            {
            get { return animationRecords; }
            set { animationRecords = value; }
            }

        /// <summary>
        /// Refreshes the curve, then chooses by point count. No curve or no points returns a copy
        /// of the center. One point returns a copy of that point. Otherwise the curve position for
        /// the frame, converted back to relative units, is returned; if that lookup yields nothing,
        /// CenterVector itself is returned.
        /// </summary>
        public DB2DVector GetPosition(Size size, float frameIndex)
            {
            DB2DVector vector = DB2DVector.Empty;

                RefreshAnimation(size);

                if (pathCurve == null || pathCurve.Points.Count == 0)
                    {
                    vector = new DB2DVector(CenterVector);
                    }
                else if (pathCurve.Points.Count == 1)
                    {
                    vector = new DB2DVector(pathCurve.Points[0]);
                    }
                else
                    {
                    vector = GetPositionFromFrameIndex(frameIndex);

                    if (vector != null)
                        {
                        vector = vector.Divide(size);
                        }
                    else
                        {
                        vector = CenterVector;
                        }
                    }

            return vector;
            }

        /// <summary>
        /// Maps a record frame onto a curve point by scaling inside its segment. Example: if the
        /// segment holds 20 record frames over 40 curve points (ratio 2), with 40 curve points and
        /// 10 record frames before it, frame 15 maps to 40 + (15−10)×2 = 50. A fractional frame
        /// adds sub-frame progress: 15.5 gives 51. A negative segment index gives 0.
        /// </summary>
        private int GetInnerFrameIndexFromFrameIndex(float frameIndex)
            {
            if (animationRecords != null && pathCurve != null)
                {
                int segmentIndex = animationRecords.GetSegmentIndex((int)Math.Truncate(frameIndex));
                if (segmentIndex <= -1)
                    {
                    return 0;
                    }
                int segmentDrawingFramesCount = pathCurve.GetSegmentFCount(segmentIndex);
                int segmentSetFramesCount = animationRecords.GetFramesCount(segmentIndex);

                int prevSegmentsDrawingFramesCount = pathCurve.GetSegmentsFCountToIndex(segmentIndex - 1);
                int prevSegmentsFramesCount = animationRecords.GetFramesCountToIndex(segmentIndex - 1);

                float schemeRelation = (float)segmentDrawingFramesCount / segmentSetFramesCount;
                return prevSegmentsDrawingFramesCount + (int)((frameIndex - prevSegmentsFramesCount) * schemeRelation);
                }

            return 0;
            }

        /// <summary>
        /// Clamps to the curve: a negative index gives the first point, an index past the end gives
        /// the last, and an empty curve gives null. The result is in the curve's pixel coordinates.
        /// </summary>
        private DB2DVector GetPositionFromInnerFrameIndex(int innerIndex)
            {
            DB2DVector vector = null;
            List<PointF> allPoints = PathCurve.AllPointsF;
            if (innerIndex < allPoints.Count)
                {
                if (innerIndex >= 0)
                    {
                    vector = new DB2DVector(allPoints[innerIndex]);
                    }
                else
                    {
                    vector = new DB2DVector(allPoints[0]);
                    }
                }
            else
                {
                if (allPoints.Count > 0)
                    {
                    vector = new DB2DVector(allPoints[allPoints.Count - 1]);
                    }
                }

            return vector;
            }

        /// <summary>
        /// Returns null when there are no records or no curve, so callers fall back to the center.
        /// </summary>
        private DB2DVector GetPositionFromFrameIndex(float frameIndex)
            {
            if (animationRecords != null && pathCurve != null)
                {
                int innerFrameIndex = GetInnerFrameIndexFromFrameIndex(frameIndex);
                return GetPositionFromInnerFrameIndex(innerFrameIndex);
                }

            return null;
            }

        /// <summary>
        /// Inverse of GetInnerFrameIndexFromFrameIndex, using the stored innerFrameIndex. With the
        /// same numbers, curve point 50 maps to 10 + (50−40)/2 = 15.
        /// </summary>
        public int GetFrameIndexFromCurve()
            {
            if (animationRecords != null && pathCurve != null)
                {
                int segmentIndex = pathCurve.GetSegmentIndex(innerFrameIndex);
                int segmentDrawingFramesCount = pathCurve.GetSegmentFCount(segmentIndex);
                int segmentSetFramesCount = animationRecords.GetFramesCount(segmentIndex);

                int prevSegmentsDrawingFramesCount = pathCurve.GetSegmentsFCountToIndex(segmentIndex - 1);
                int prevSegmentsFramesCount = animationRecords.GetFramesCountToIndex(segmentIndex - 1);

                float schemeRelation = (float)segmentDrawingFramesCount / segmentSetFramesCount;
                return prevSegmentsFramesCount + (int)((innerFrameIndex - prevSegmentsDrawingFramesCount) / schemeRelation);
                }

            return 0;
            }

        /// <summary>
        /// Stores a copy of the current center as the keyframe for frameIndex, creating the record
        /// list on first use. The insertion logic keeps records sorted by FrameIndex.
        /// </summary>
        public void AddRecord(Size size, int frameIndex)
            {
            if (animationRecords == null)
                {
                animationRecords = new DBAnimationRecordCollection();
                }

            DB2DVector vector = DB2DVector.Empty;

                vector = new DB2DVector(CenterVector);

                if (animationRecords.Count == 0 || animationRecords.HighestFrameIndex < frameIndex)
                    {
                    // When the last two records and the new position are all equal, the last
                    // record is dropped before appending, so a still stretch stays as two records.
                    // Example: A@0, A@10 plus A@20 becomes A@0, A@20.
                    if (animationRecords.Count >= 2 && animationRecords[animationRecords.Count - 2].Position.Equals(animationRecords[animationRecords.Count - 1].Position)
                        && animationRecords[animationRecords.Count - 1].Position.Equals(vector))
                        {
                        animationRecords.RemoveAt(animationRecords.Count - 1);
                        }

                    animationRecords.AddRecord(vector, frameIndex);
                    }
                else if (animationRecords.Count > 0 && animationRecords[0].FrameIndex > frameIndex)
                    {
                    animationRecords.InsertRecord(0, vector, frameIndex);
                    }
                else
                    {
                    // Scans from the end: an equal frame overwrites that record, and the first
                    // lower frame gets the new record inserted right after it.
                    for (int i = animationRecords.Count - 1; i >= 0; i--)
                        {
                        if (animationRecords[i].FrameIndex == frameIndex)
                            {
                            animationRecords.UpdateRecord(i, vector);
                            break;
                            }

                        if (animationRecords[i].FrameIndex < frameIndex)
                            {
                            if (PathCurve != null && PathCurve.Points.Count > 0)
                                {
                                DB2DVector framePosition = GetPositionFromFrameIndex(frameIndex);
                                // When the center already sits on the curve at this frame, within
                                // 0.0001 after converting to relative units, or no curve position
                                // exists, no record is inserted, since it would not change the
                                // path.
                                if (framePosition == null || CenterVector.IsNear(framePosition.Divide(size).PointF, 0.0001f))
                                    {
                                    break;
                                    }

                                animationRecords.InsertRecord(i + 1, vector, frameIndex);
                                }
                            else
                                {
                                animationRecords.InsertRecord(i + 1, vector, frameIndex);
                                }

                            break;
                            }
                        }
                    }

            invalidated = true;
            }

        /// <summary>
        /// Removes one record and moves the grips attached at the affected frame. Grip frames are
        /// pushed forward to the next record's frame, release frames are pulled back to the
        /// previous one, and each changed grip ID is returned once. Out-of-range indexes change
        /// nothing and return an empty list. Requires animation and animationRecords to be
        /// non-null.
        /// </summary>
        public List<long> RemoveRecord(int index)
            {
            List<long> deletedGrips = new List<long>();

            if (index >= 0 && index < animationRecords.Count)
                {
                // The three frame positions are computed before RemoveAt, while they still
                // describe the old record layout. Example: for index 1, Math.Max makes prev and
                // curr both come from index 0, so they are equal.
                int prevFrameIndex = animationRecords.GetFramesCountToIndex(Math.Max(0, index - 2));
                int currFrameIndex = animationRecords.GetFramesCountToIndex(index - 1);
                int nextFrameIndex = animationRecords.GetFramesCountToIndex(Math.Min(index + 1, animationRecords.Count - 0));

                animationRecords.RemoveAt(index);

                // Iterates a snapshot list of the grips at the removed frame, while grip fields
                // are rewritten inside the loop.
                foreach (DBAnimationGrip grip in new List<DBAnimationGrip>(animation.GetGrips(currFrameIndex)))
                    {
                    if (prevFrameIndex == currFrameIndex) //it's removed animationRecord
                        {
                        grip.GripFrameIndex = nextFrameIndex;

                        if (!deletedGrips.Contains(grip.ID))
                            {
                            deletedGrips.Add(grip.ID);
                            }
                        }

                    if (currFrameIndex == nextFrameIndex && grip.ReleaseFrameIndex != -1) //it's removed animationRecord too
                        {
                        grip.ReleaseFrameIndex = prevFrameIndex;

                        if (!deletedGrips.Contains(grip.ID))
                            {
                            deletedGrips.Add(grip.ID);
                            }
                        }

                    if (grip.GripFrameIndex == currFrameIndex)
                        {
                        grip.GripFrameIndex = nextFrameIndex;

                        if (!deletedGrips.Contains(grip.ID))
                            {
                            deletedGrips.Add(grip.ID);
                            }
                        }
                    if (grip.ReleaseFrameIndex == currFrameIndex && grip.ReleaseFrameIndex != -1)
                        {
                        grip.ReleaseFrameIndex = prevFrameIndex;

                        if (!deletedGrips.Contains(grip.ID))
                            {
                            deletedGrips.Add(grip.ID);
                            }
                        }
                    }

                invalidated = true;
                }

            return deletedGrips;
            }

        [XmlIgnore]
        public DBAnimationCurve PathCurve
            {
            get { return pathCurve; }
            set { pathCurve = value; }
            }

        /// <summary>
        /// Raised by SetFrameIndex only when the frame lands on a different curve point.
        /// </summary>
        public event EventHandler FrameIndexChamged;

        public void OnFrameIndexChamged()
            {
            if (FrameIndexChamged != null)
                {
                FrameIndexChamged(this, EventArgs.Empty);
                }
            }

        /// <summary>
        /// Необходим для анимации
        /// </summary>
        [XmlIgnore]
        public int FrameIndex
            {
            get { return frameIndex; }
            }

        /// <summary>
        /// Refreshes the curve, stores the truncated frame and computes the curve point from the
        /// untruncated value. Example: 7.6 stores frameIndex 7 but maps 7.6 onto the curve. The
        /// center is updated in both branches through the setter, which ignores the value on
        /// gripped-slave frames.
        /// </summary>
        public void SetFrameIndex(Size size, float frameIndex)
            {
            RefreshAnimation(size);

            this.frameIndex = (int)Math.Truncate(frameIndex);
            int innerFrameIndex = GetInnerFrameIndexFromFrameIndex(frameIndex);
            if (this.innerFrameIndex != innerFrameIndex)
                {
                this.innerFrameIndex = innerFrameIndex;
                CenterVector = GetPosition(size, frameIndex);
                OnFrameIndexChamged();
                }
            else
                {
                CenterVector = GetPosition(size, frameIndex);
                }
            }

        public void SetNextFrame(Size size, int speed)
            {
            }

        public void SetPreviousFrame(Size size, int speed)
            {
            }

        /// <summary>
        /// Необходим для анимации
        /// </summary>
        [XmlIgnore]
        public bool CurveVisible
            {
            get
                {
                return curveVisible;
                }
            set
                {
                curveVisible = value;
                }
            }

        [XmlAttribute]
        public bool DrawStraightCurve
            {
            get { return drawStraightCurve; }
            set 
                {
                drawStraightCurve = value;

                if (pathCurve != null)
                    {
                    pathCurve.DrawStraight = value;
                    }
                }
            }

        /// <summary>
        /// Rebuilds the curve only when the records are dirty; otherwise it just recomputes the
        /// existing curve for the given size. When there are no records, the curve is dropped and
        /// the flag cleared.
        /// </summary>
        public void RefreshAnimation(Size size)
            {
            if (invalidated)
                {
                if (animationRecords == null)
                    {
                    pathCurve = null;
                    invalidated = false;
                    return;
                    }

                DBAnimationCurve oldPathCurve = null;
                oldPathCurve = new DBAnimationCurve(animationRecords.Vectors);
                oldPathCurve.DrawStraight = DrawStraightCurve;
                
                if (pathCurve != null)
                    {
                    // Carries the selected modify points and the Selected flag over from the old
                    // curve, so a rebuild does not lose what the user picked.
                    oldPathCurve.SelectModifyPoints(size, pathCurve.GetModifyPoints(size));
                    oldPathCurve.Selected = pathCurve.Selected;
                    }

                pathCurve = oldPathCurve;

                pathCurve.AnimationInfos = new DBAnimationInfoCollection();

                // One timing entry per consecutive record pair, with no wait frames. Example:
                // records at frames 0, 10 and 30 give entries of 10 and 20 frames.
                for (int i = 0; i < animationRecords.Count - 1; i++)
                    {
                    DBAnimationRecord thisRecord = animationRecords[i];
                    DBAnimationRecord afterRecord = animationRecords[i + 1];

                    DBCurveAnimationInfo info = new DBCurveAnimationInfo();
                    
                    DB2DVector thisAbsoluteVector = new DB2DVector(thisRecord.Position.ConvertInSize(size, DBVectorsType.Absolut));
                    DB2DVector afterAbsoluteVector = new DB2DVector(afterRecord.Position.ConvertInSize(size, DBVectorsType.Absolut));
                    float distance = (float)thisAbsoluteVector.GetDistance(afterAbsoluteVector.PointF);

                    int fraimsInterval = afterRecord.FrameIndex - thisRecord.FrameIndex;
                        
                    info.FraimsCount = fraimsInterval;
                    info.FraimsWaitCount = 0;
                    pathCurve.AnimationInfos.Add(info);
                    }

                // Compute runs after the timing entries are set, and only then is the dirty flag
                // cleared.
                PathCurve.Compute(size);
                invalidated = false;
                }
            else if (pathCurve != null)
                {
                PathCurve.Compute(size);
                }
            }

        /// <summary>
        /// Rebuilds if needed, rewinds the curve and moves the shape to frame 0, which also moves
        /// CenterVector to the start position.
        /// </summary>
        public void ResetAnimation(Size size)
            {
            RefreshAnimation(size);

            if (PathCurve != null)
                {
                PathCurve.ResetAnimation();
                }

            SetFrameIndex(size, 0);
            }

        #endregion

        /// <summary>
        /// Formats as key(text). Example: ShapeID "car" and Text "A" give "car(A)".
        /// </summary>
        public override string ToString()
            {
            return string.Format("{0}({1})", ShapeKey, Text);
            }
        }
    }
