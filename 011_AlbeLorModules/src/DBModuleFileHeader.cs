using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;

using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.XmlLogic;

namespace AlbeLor.Modules
{
    /// <summary>
    /// Basic information about a file with <see cref="DBModule"/>.
    /// </summary>
    [Serializable]
    public class DBModuleFileHeader : IModuleFileInfo
    {

        #region "Private data"
        private string moduleID;
        private DateTime created = DateTime.Now;
        private DateTime modified;
        /// <summary>
        /// Field initialisers also run when XmlSerializer builds the header, so a loaded file
        /// starts with the current user's name and ID. Serialized attributes then overwrite them.
        /// When DBCurrent is not ready both start empty, and the CreatedBy getter fills the name
        /// later.
        /// </summary>
        private string createdBy = DBCurrent.IsReady ? DBCurrent.LocalSettings.UserName.Value : string.Empty;
        private string modifiedBy;
        private string createdByID = DBCurrent.IsReady ? DBCurrent.LocalSettings.UserID.Value : string.Empty;
        private string modifiedByID;
        private string dataVersion;
        #endregion


        #region IModuleFileInfo Members

        /// <summary>
        /// The ID of the module which the file contains.
        /// </summary>
        [XmlAttribute]
        public string ModuleID
        {
            get
            {
                return moduleID;
            }
            set
            {
                moduleID = value;
            }
        }

        /// <summary>
        /// Date and time when the file was created.
        /// </summary>
        [XmlAttribute]
        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        /// <summary>
        /// Date of the last save.
        /// </summary>
        [XmlAttribute]
        public DateTime Modified
        {
            get
            {
                return modified;
            }
            set
            {
                modified = value;
            }
        }

        /// <summary>
        /// Name of the user who create the file. If an empty string then return a current user name.
        /// </summary>
        [XmlAttribute]
        public string CreatedBy
        {
            get
            {
                // A whitespace-only name counts as empty. The getter writes the current user name
                // back into the field, so the first read fixes the value for good and later
                // changes of user are not picked up.
                if (string.IsNullOrEmpty(createdBy) || string.IsNullOrEmpty(createdBy.Trim()))
                {
                    createdBy = DBCurrent.LocalSettings.UserName.Value;
                }
                return createdBy;
            }
            set { createdBy = value; }
        }

        /// <summary>
        /// Internal ID of the user who create the file.
        /// </summary>
        [XmlAttribute]
        public string CreatedByID
        {
            get { return createdByID; }
            set { createdByID = value; }
        }

        /// <summary>
        /// Name of the user who modify the file the last time. If an empty string then return a current user name.
        /// </summary>
        [XmlAttribute]
        public string ModifiedBy
        {
            get
            {
                // Same rule as CreatedBy. Once read, the field keeps the user name from that
                // moment.
                if (string.IsNullOrEmpty(modifiedBy) || string.IsNullOrEmpty(modifiedBy.Trim()))
                {
                    modifiedBy = DBCurrent.LocalSettings.UserName.Value;
                }
                return modifiedBy;
            }
            set
            {
                modifiedBy = value;
            }
        }

        /// <summary>
        /// Internal ID of the user who modify the file the last time.
        /// </summary>
        [XmlAttribute]
        public string ModifiedByID
        {
            get
            {
                return modifiedByID;
            }
            set
            {
                modifiedByID = value;
            }
        }

        /// <summary>
        /// Version of the settings stored in the file.
        /// </summary>
        [XmlAttribute]
        public string DataVersion
        {
            get
            {
                return dataVersion;
            }
            set
            {
                dataVersion = value;
            }
        }

        /// <summary>
        /// Version of the settings stored in the file.
        /// </summary>
        [XmlIgnore]
        public Version Version
        {
            get
            {
                return new Version(dataVersion);
            }
            set
            {
                // Version.ToString writes only the defined components, so new Version(2, 1) is
                // stored as "2.1".
                dataVersion = value.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DBModuleFileHeader()
        {
        }

        /// <summary>
        /// Constructor which initialize used module ID.
        /// </summary>
        public DBModuleFileHeader(string moduleID)
        {
            this.moduleID = moduleID;
        }

    }


    /// <summary>
    /// Summary description for PlaysItem.
    /// </summary>
    [Serializable]
    public class DBPlaysItem : DBDataChangedFlagBase, ICloneable, IVectorShapesCollection, IBackGroundShape
    {

        #region "Private data"
        private string name;
        private string descriptiom;

        private bool storePlayGroundShape;

        private string playGroundKey;
        private DBPicture backgroundImage;
        private string playGroundPath;

        private DBShapeNumberationManager numberation;
        private double shapesSize = 1;
        private double curveSize = 1;

        private DB2DVectorCompositeShape playGroundShape;

        private List<DB2DBaseShape> baseShapes;
        private List<DB2DVectorCompositeShapeBase> compositeShapes;
        [NonSerialized]
        private Image playImage;

        #endregion



        /// <summary>
        /// Constructor which inicialize all variables to default empty states.
        /// </summary>
        public DBPlaysItem()
        {
            // Defaults come from local settings only when DBCurrent is ready; otherwise both sizes
            // stay 1. Going through the setters applies the min/max range check, so an
            // out-of-range default leaves the size at 1.
            if (DBCurrent.IsReady)
            {
                ShapesSize = DBCurrent.LocalSettings.DefaultShapeSize.Value;
                CurveSize = DBCurrent.LocalSettings.DefaultCurveSize.Value;
            }
        }

        public DBPlaysItem(bool storePlayGroundShape)
            : this()
        {
            // this() runs first, so the size defaults are already set when the flag is stored.
            this.storePlayGroundShape = storePlayGroundShape;
        }



        #region "Public settings members"
        /// <summary>
        /// The name of the play item.
        /// </summary>
        [XmlAttribute] // property name of serialized attribute
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // dataChanged is raised only on a real change, so assigning the same name does not
                // mark the play as modified.
                if (name != value)
                {
                    name = value;
                    dataChanged = true;
                }
            }
        }

        /// <summary>
        /// The long descriptions of the save states.
        /// </summary>
        [XmlAttribute] // property name
        public string Description
        {
            get
            {
                return descriptiom;
            }
            set
            {
                if (descriptiom != value)
                {
                    descriptiom = value;
                    dataChanged = true;
                }
            }
        }

        /// <summary>
        /// Used only in manual mode.
        /// If true then array of shapes descripting current playground is stored in resulting XML file.
        /// </summary>
        [XmlAttribute]
        public bool StorePlayGroundShape
        {
            get
            {
                return storePlayGroundShape;
            }
            set
            {
                if (storePlayGroundShape != value)
                {
                    storePlayGroundShape = value;
                    dataChanged = true;
                }
            }
        }

        /// <summary>
        /// The key of the playground shape.
        ///  If the string contains a file name then the shape in that file is used as background (default) image.
        /// </summary>
        [XmlAttribute]
        public string PlayGroundKey
        {
            get
            {
                return playGroundKey;
            }
            set
            {
                if (playGroundKey != value)
                {
                    // A rooted path names an image file. The key is cleared and the picture is
                    // built from that file. Any other value is a playground key and drops the
                    // picture. Together with the BackgroundImage setter, at most one of the key
                    // and the picture is non-null after a set.
                    if (Path.IsPathRooted(value))
                    {
                        playGroundKey = null;
                        backgroundImage = new DBPicture(value);
                    }
                    else
                    {
                        playGroundKey = value;
                        backgroundImage = null;
                    }
                    dataChanged = true;
                }
            }
        }

        /// <summary>
        /// The driveed background image loaded from the file.
        /// </summary>
        public DBPicture BackgroundImage
        {
            get
            {
                return backgroundImage;
            }
            set
            {
                if (backgroundImage != value)
                {
                    backgroundImage = value;
                    // Setting a picture replaces any keyed playground.
                    playGroundKey = null;
                    dataChanged = true;
                }
            }
        }

        /// <summary>
        /// The full path to the file in which the <see cref="BackGroundShape"/> is stored.
        ///  If <see langword="null"/> or an empty string then PlayGroundShapeKey is used in <see cref="PlayGrounds"/> collection.
        /// </summary>
        [XmlIgnore]
        public string PlayGroundPath
        {
            get
            {
                return playGroundPath;
            }
            set
            {
                playGroundPath = value;
            }
        }

        /// <summary>
        /// Manager numbering shapes.
        /// </summary>
        [XmlArrayItem("Item")]
        public DBShapeNumberationManager Numberation
        {
            get
            {
                // While a module is opening, the stored manager is returned as is, possibly null,
                // without being created or refreshed. Otherwise it is created on demand and
                // refreshed on every read.
                if (DBCurrent.RunTime.IsOpening)
                {
                    return numberation;
                }

                if (numberation == null)
                {
                    numberation = new DBShapeNumberationManager();
                }

                numberation.Refresh();

                return numberation;
            }
            set
            {
                numberation = value;
            }
        }

        /// <summary>
        /// Global size for all shapes exept <see cref="DB2DVectorCompositeShapeLink"/>s.
        /// </summary>
        [XmlAttribute]
        public double ShapesSize
        {
            get
            {
                return shapesSize;
            }
            set
            {
                if (shapesSize != value)
                {
                    // A value is stored only when MinShapeSize <= value < MaxShapeSize. The upper
                    // bound is exclusive here but inclusive for CurveSize. Values outside the
                    // range leave the size unchanged.
                    if (value >= DBCurrent.Settings.Modules.MinShapeSize.Value
                        && value < DBCurrent.Settings.Modules.MaxShapeSize.Value)
                    {
                        shapesSize = value;

                        if (this.CompositeShapes != null)
                        {
                            foreach (DB2DVectorCompositeShapeBase shape in this.CompositeShapes)
                            {
                                // Net shapes keep their own zoom and never follow the global shape
                                // size.
                                if (shape.ShapeKey != DBDefaultShapeType.Net.ToString())
                                {
                                    shape.TransformationsInfo.ZoomInfo.ActualZoom = shapesSize;
                                }
                            }
                        }
                    }

                    dataChanged = true;
                }
            }
        }

        /// <summary>
        /// Global size for all <see cref="DB2DCurveBase"/> objects.
        /// </summary>
        [XmlAttribute]
        public double CurveSize
        {
            get
            {
                return curveSize;
            }
            set
            {
                if (curveSize != value)
                {
                    // The accepted range is MinShapeSize..MaxShapeSize with both ends included.
                    // Only curves among the base shapes receive the new size.
                    if (value >= DBCurrent.Settings.Modules.MinShapeSize.Value
                        && value <= DBCurrent.Settings.Modules.MaxShapeSize.Value)
                    {
                        curveSize = value;

                        if (this.CompositeShapes != null)
                        {
                            foreach (DB2DBaseShape shape in this.BaseShapes)
                            {
                                DB2DCurveBase curve = shape as DB2DCurveBase;
                                if (curve != null)
                                {
                                    curve.CurveGlobalSize = curveSize;
                                }
                            }
                        }
                    }

                    dataChanged = true;
                }
            }
        }

        /// <summary>
        /// The current background compsite shape.
        /// </summary>
        [XmlIgnore]
        public DB2DVectorCompositeShape BackGroundShape
        {
            get
            {
                // The background loads lazily. If there is no key or loading returns nothing, the
                // field stays null and loading is attempted again on every read.
                if (playGroundShape == null)
                {
                    FillPlayGround();
                }

                return playGroundShape;
            }

            set
            {
                playGroundShape = value;
            }
        }

        bool isPrinting { get; set; }

        [XmlIgnore]
        public bool IsPrinting
        {
            get
            {
                return isPrinting;
            }
            set
            {
                isPrinting = value;
                // Reading BackGroundShape here may load the playground as a side effect.
                if (this.BackGroundShape != null)
                {
                    ((IVectorShape)this.BackGroundShape).IsPrinting = value;
                }
            }
        }

        public void FillPlayGround()
        {
            DBModuleFileDataDrawing playgroundData = null;

            // With no key, playGroundShape is left as it was and nothing is loaded.
            if (!string.IsNullOrEmpty(this.PlayGroundKey))
            {
                // Without a path the drawing is looked up by key among the stored playgrounds.
                // With a path it is read from that file.
                if (string.IsNullOrEmpty(this.PlayGroundPath))
                {
                    playgroundData = DBModuleWorker.LoadDrawing(DBCompositeShapeType.Playground, this.PlayGroundKey);
                }
                else
                {
                    playgroundData = DBModuleWorker.LoadDrawing(this.PlayGroundPath, this.PlayGroundKey);
                }
            }

            if (playgroundData != null)
            {
                // The loaded background is combined with its parent playground into one composite
                // shape.
                this.playGroundShape = DBGraphicsVectorWorker.CombineCompositShapes(playgroundData.BackGroundShape, playgroundData.ParentPlayGround);
            }
        }
        #endregion



        #region "Play ground members"
        /// <summary>
        /// Returns a combined list of BaseShapes and CompositeShapes.
        /// </summary>
        [XmlIgnore]
        public List<ISelectableShape> Shapes
        {
            get
            {
                // A new list is built on every read, so adding to or removing from it does not
                // change the play; use AddShape or RemoveShape. Reading it also pushes CurveSize
                // into every curve and ShapesSize into every non-net composite shape.
                List<ISelectableShape> list = new List<ISelectableShape>();
                foreach (DB2DBaseShape shape in this.BaseShapes)
                {
                    DB2DCurveBase curve = shape as DB2DCurveBase;
                    if (curve != null)
                    {
                        // CompareTo skips the setter when the size already matches.
                        if (curve.CurveGlobalSize.CompareTo(CurveSize) != 0)
                        {
                            curve.CurveGlobalSize = CurveSize;
                        }
                    }
                    list.Add(shape);
                }
                foreach (DB2DVectorCompositeShapeBase shape in this.CompositeShapes)
                {
                    if (shape.ShapeKey != DBDefaultShapeType.Net.ToString())
                    {
                        shape.TransformationsInfo.ZoomInfo.ActualZoom = ShapesSize;
                    }
                    list.Add(shape);
                }
                return list;
            }
        }

        /// <summary>
        /// The collection of the base vector shapes.
        /// </summary>
        [XmlArrayItem("BaseShape")]
        public List<DB2DBaseShape> BaseShapes
        {
            get
            {
                if (baseShapes == null)
                {
                    baseShapes = new List<DB2DBaseShape>();
                }
                return baseShapes;
            }
            set
            {
                if (baseShapes != value)
                {
                    baseShapes = value;
                    dataChanged = true;
                }
                baseShapes = value;
            }
        }

        /// <summary>
        /// The collection of the composite vector shapes.
        /// </summary>
        [XmlArrayItem("CompositeShape")]
        [XmlArrayItem(Type = typeof(DB2DVectorCompositeShapeLink), ElementName = "Link")]
        [XmlArrayItem(Type = typeof(DB2DVectorCompositeShape), ElementName = "Shape")]
        public List<DB2DVectorCompositeShapeBase> CompositeShapes
        {
            get
            {
                if (compositeShapes == null)
                {
                    compositeShapes = new List<DB2DVectorCompositeShapeBase>();
                }
                return compositeShapes;

            }
            set
            {
                if (compositeShapes != value)
                {
                    compositeShapes = value;
                    dataChanged = true;
                }
            }
        }
        #endregion



        /// <summary>
        /// Unselect all shapes.
        /// </summary>
        public void UnselectShapes()
        {
            foreach (ISelectableShape selShape in this.Shapes)
            {
                selShape.Selected = false;
            }
        }

        /// <summary>
        /// Add a shape given as a parameter to the shape list.
        /// </summary>
        public void AddShape(ISelectableShape shape)
        {
            // A shape that is neither a base nor a composite shape, including null, is ignored and
            // does not mark the play as changed.
            if (shape is DB2DBaseShape)
            {
                this.BaseShapes.Add(shape as DB2DBaseShape);
                dataChanged = true;
            }
            else if (shape is DB2DVectorCompositeShapeBase)
            {
                this.CompositeShapes.Add(shape as DB2DVectorCompositeShapeBase);
                dataChanged = true;
            }
        }

        /// <summary>
        /// Remove a shape given as a parameter from the shape list.
        /// </summary>
        public void RemoveShape(ISelectableShape shape)
        {
            if (shape is DB2DBaseShape)
            {
                // Base and composite shapes live in separate lists, so the type decides which list
                // is searched.
                this.BaseShapes.Remove(shape as DB2DBaseShape);
                dataChanged = true;
            }
            else if (shape is DB2DVectorCompositeShapeBase)
            {
                this.CompositeShapes.Remove(shape as DB2DVectorCompositeShapeBase);
                dataChanged = true;
            }
        }



        #region "Animation members"
        public int GetFramesCount(Size? size)
        {
            return 500;
        }

        /// <summary>
        /// Call each invalid shape which updates X and Y positions.
        /// </summary>
        public void Invalidate()
        {
            foreach (DB2DBaseShape shape in this.BaseShapes)
            {
                shape.Invalidate();
            }

            foreach (DB2DVectorCompositeShapeBase shape in this.CompositeShapes)
            {
                shape.Invalidate();
            }

            // If the background's key no longer matches PlayGroundKey, the playground is reloaded
            // instead of being invalidated.
            if (this.BackGroundShape != null)
            {
                if (((IVectorShape)this.BackGroundShape).ShapeKey != this.PlayGroundKey)
                {
                    FillPlayGround();
                }
                else
                {
                    ((IVectorShape)this.BackGroundShape).Invalidate();
                }
            }
        }
        #endregion



        #region "Temporary printed image"
        /// <summary>
        /// A temporary image used only in printing and player.
        /// </summary>
        [XmlIgnore]
        public Image PlayImage
        {
            get
            {
                return playImage;
            }

            set
            {
                playImage = value;
            }
        }
        #endregion



        /// <summary>
        /// Search for the shape at the point [<paramref name="x"/>, <paramref name="y"/>]
        ///  in the drawing of the size <paramref name="size"/>.
        /// </summary>
        public ISelectableShape FindShape(Size? size, float x, float y)
        {
            return DBGraphicsVectorWorker.FindShape(Shapes, size, x, y);
        }

        #region "ICloneable Members"
        /// <summary>
        /// Create a clone of this instance of <see cref="DBPlaysItem"/> class and its sub objects.
        ///  This method is based on serialization and deserialization of the instance.
        /// </summary>
        /// <returns>Cloned instance.</returns>
        public object Clone()
        {
            // The copy is deep because it goes through XML. Members marked XmlIgnore or
            // NonSerialized (PlayImage, BackGroundShape, PlayGroundPath, IsPrinting) are not
            // copied. The clone reloads its background lazily from PlayGroundKey.
            return (DBPlaysItem)DBXmlWorker.DeserializeFromXmlStream(DBXmlWorker.SerializeToXmlStream(this), typeof(DBPlaysItem));
        }
        #endregion


        /// <summary>
        /// Change playground shape to from one to another.
        /// </summary>
        public void ChangePlayGround(string playGroundKey)
        {
            // The setter decides whether the value is a key or an image path.
            this.PlayGroundKey = playGroundKey;

            // Clearing the cached shape makes the next BackGroundShape read load the new
            // playground.
            this.BackGroundShape = null; // set it to load the image from another file
        }

        public int GetHighestFrameIndex()
        {
            // Returns 0 when no composite shape is animated.
            int highestFrameIndex = 0;

            if (this.CompositeShapes != null)
            {
                foreach (DB2DVectorCompositeShapeBase shape in this.CompositeShapes)
                {
                    if (shape.IsAnimation)
                    {
                        highestFrameIndex = Math.Max(highestFrameIndex, shape.AnimationRecords.HighestFrameIndex);
                    }
                }
            }

            return highestFrameIndex;
        }

        public List<int> GetRecordedFrames(bool selectedShapesOnly)
        {
            List<int> recordedFrames = new List<int>();

            if (this.CompositeShapes != null)
            {
                foreach (DB2DVectorCompositeShapeBase shape in this.CompositeShapes)
                {
                    if (shape.IsAnimation)
                    {
                        // With selectedShapesOnly false, every animated shape counts. With it
                        // true, only the selected ones count.
                        if (!selectedShapesOnly || shape.Selected)
                        {
                            foreach (int frameIndex in shape.AnimationRecords.GetFrameIndexs())
                            {
                                // Contains keeps each frame index once. Indexes keep the order in
                                // which they are first met and are not sorted.
                                if (!recordedFrames.Contains(frameIndex))
                                {
                                    recordedFrames.Add(frameIndex);
                                }
                            }
                        }
                    }
                }
            }

            return recordedFrames;
        }

        /// <summary>
        /// Are all playGrounds sport nets?
        /// </summary>
        public bool ContainsNetsOnly
        {
            get
            {
                // A play with no shapes also returns true.
                foreach (ISelectableShape shape in this.Shapes)
                {
                    if (shape.ShapeKey != DBDefaultShapeType.Net.ToString())
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        public bool Contains9SkettlesOnly
        {
            get
            {
                foreach (ISelectableShape shape in this.Shapes)
                {
                    // The check compares against this one shape key. A play with no shapes returns
                    // true.
                    if (shape.ShapeKey != "Bowling_SkittleWhite")
                    {
                        return false;
                    }
                }

                return true;
            }
        }


        public void SetVectorChangedEvents(EventHandler<DBVectorChangedEventArgs> vectorChanged, EventHandler<DBModifyPointChangedEventArgs> modifyPointChanged)
        {
            foreach (ISelectableShape shape in this.Shapes)
            {
                // Applies to every shape, but only shapes implementing IAnimationShape are wired.
                SetVectorChangedEvents(shape, vectorChanged, modifyPointChanged);
            }
        }

        private void SetVectorChangedEvents(ISelectableShape shape, EventHandler<DBVectorChangedEventArgs> vectorChanged, EventHandler<DBModifyPointChangedEventArgs> modifyPointChanged)
        {
            IAnimationShape animationShape = shape as IAnimationShape;
            if (animationShape != null)
            {
                // The Set flags keep a repeated call from subscribing the handlers a second time.
                if (!animationShape.VectorChangedSet)
                {
                    animationShape.VectorChanged += vectorChanged;
                }
                if (!animationShape.ModifyPointChangedSet)
                {
                    animationShape.ModifyPointChanged += modifyPointChanged;
                }
            }
        }
    }
}
