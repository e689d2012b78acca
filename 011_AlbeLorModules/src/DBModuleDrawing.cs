/*
 * Holds a vector drawing whose shapes live in the base shapes of one background composite, and
 * lets a drawing name a parent drawing whose shapes lie beneath it. Reading ParentPlayGround
 * resolves the parent on demand: GetParentPlayGround loads the named drawing, follows each loaded
 * drawing's own parent name, and merges every further ancestor's shapes into the first one loaded.
 * Setting ParentPlayGroundName drops that result so the next read rebuilds it. ToBytes and
 * FromBytes round-trip the data through XmlSerializer, and DBModuleDrawing creates new drawing
 * data and stamps its header with the drawing module ID from settings.
 */
using System;
using System.Xml.Serialization;
using AlbeLor.BinaryLogic;
using AlbeLor.XmlLogic;
using System.IO;
using System.Collections.Generic;
using AlbeLor.GraphicsVectorLogic;
using System.Drawing;
using AlbeLor.NetLogic;
using AlbeLor.Global;
using System.Drawing.Drawing2D;

namespace AlbeLor.Modules
{
    /// <summary>
    /// Every shape operation goes through BackGroundShape.BaseShapes, so BackGroundShape must not
    /// be null when Shapes, AddShape, RemoveShape or FindShape are used.
    /// </summary>
    [Serializable]
    public class DBModuleFileDataDrawing : DBModuleFileDataBase, IVectorShapesCollection, IBackGroundShape
    {
        #region Data
        String playGroundPath;
        String parentPlayGroundName;
        /// <summary>
        /// Cache of the merged parent background; it is built on the first read of ParentPlayGround
        /// and cleared whenever the parent name is set.
        /// </summary>
        [NonSerialized]
        DB2DVectorCompositeShape parentPlayGround;
        DB2DVectorCompositeShape backGroundShape;
        [NonSerialized]
        List<ISelectableShape> shapes;
        #endregion

        #region DBDataChangedFlag
        /// <summary>
        /// Reports a change on every read, so anything that checks this flag treats a drawing as
        /// modified.
        /// </summary>
        public override bool DataChanged
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Not written to XML; when it is empty, parents are loaded by name with the default shape
        /// type instead of from this path.
        /// </summary>
        [XmlIgnore]
        public String PlayGroundPath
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

        [XmlAttribute]
        public String ParentPlayGroundName
        {
            get
            {
                return parentPlayGroundName;
            }
            set
            {
                parentPlayGroundName = value;
                parentPlayGround = null;
            }
        }

        [XmlIgnore]
        public DB2DVectorCompositeShape ParentPlayGround
        {
            get
            {
                // A null result is not kept, so with no resolvable parent each read runs the whole
                // lookup again.
                if (parentPlayGround == null)
                {
                    FillParentPlayGround();
                }
                return parentPlayGround;
            }
        }

        public void FillParentPlayGround()
        {
            parentPlayGround = GetParentPlayGround();
        }

        [XmlElement("CompositeShape")]
        public DB2DVectorCompositeShape BackGroundShape
        {
            get
            {
                return backGroundShape;
            }
            set
            {
                backGroundShape = value;
            }
        }

        [XmlIgnore]
        public List<ISelectableShape> Shapes
        {
            get
            {
                return BackGroundShape.BaseShapes.Shapes;
            }
        }

        public void AddShape(ISelectableShape shape)
        {
            // The shape must be a DB2DBaseShape; any other ISelectableShape fails the cast with
            // InvalidCastException.
            BackGroundShape.BaseShapes.AddShape((DB2DBaseShape)shape);
        }

        public void RemoveShape(ISelectableShape shape)
        {
            BackGroundShape.BaseShapes.DeleteShape((DB2DBaseShape)shape);
        }

        public void Invalidate()
        {
        }
        #endregion

        #region Constructors
        public DBModuleFileDataDrawing()
        {
            // The background starts as an empty collection-type composite, so shapes can be added
            // at once; XML loading then replaces it through the BackGroundShape setter.
            backGroundShape = new DB2DVectorCompositeShape();
            backGroundShape.VectorsType = DBVectorsType.Collection;
            shapes = new List<ISelectableShape>();
        }

        public DBModuleFileDataDrawing(String name) :
            this()
        {
            Name = name;
        }
        #endregion

        public ISelectableShape FindShape(Size? size, float x, float y)
        {
            return DBGraphicsVectorWorker.FindShape(Shapes, size, x, y);
        }

        private DB2DVectorCompositeShape CombineCompositShapes(DB2DVectorCompositeShape compositeShape, DB2DVectorCompositeShape parentCmpositeShape)
        {
            // With no parent the input itself is returned; otherwise the result is a clone of it
            // with every base shape of the parent appended.
            if (parentCmpositeShape == null)
            {
                return compositeShape;
            }
            DB2DVectorCompositeShape cloneCompositeShape = (DB2DVectorCompositeShape)compositeShape.Clone();
            foreach (DB2DBaseShape shape in parentCmpositeShape.BaseShapes.Shapes)
            {
                cloneCompositeShape.AddShape(shape);
            }
            return cloneCompositeShape;
        }

        private void CombinePlayGrounds(DBModuleFileDataDrawing basePlayGround, DBModuleFileDataDrawing addingPlayGround)
        {
            // A null second drawing leaves the first unchanged; otherwise each of its base shapes
            // is added to the first drawing's background.
            if (addingPlayGround != null)
            {
                foreach (DB2DBaseShape baseShape in addingPlayGround.BackGroundShape.BaseShapes.Shapes)
                {
                    basePlayGround.BackGroundShape.AddShape(baseShape);
                }
            }
        }

        public void CombinePlayGround(DBModuleFileDataDrawing addingPlayGround)
        {
            CombinePlayGrounds(this, addingPlayGround);
        }

        /// <summary>
        /// For example, with parent A whose parent is B, and B having none: the first pass loads A
        /// and sets the name to B, the second loads B, sets the name to empty and adds B's shapes
        /// to A, and the loop ends returning A's background. A drawing that fails to load ends the
        /// walk, keeping what was merged so far; if the first load fails, null is returned.
        /// </summary>
        private DB2DVectorCompositeShape GetParentPlayGround()
        {
            DBModuleFileDataDrawing parentPlayGround = null;
            String parentPlayGroundName = ParentPlayGroundName;
            while (!String.IsNullOrEmpty(parentPlayGroundName))
            {
                DBModuleFileDataDrawing nextParentPlayGround = null;
                if (parentPlayGround == null)
                {
                    if (String.IsNullOrEmpty(PlayGroundPath))
                    {
                        parentPlayGround = DBModuleWorker.LoadDrawing(default(DBCompositeShapeType), parentPlayGroundName);
                    }
                    else
                    {
                        parentPlayGround = DBModuleWorker.LoadDrawing(PlayGroundPath, parentPlayGroundName);
                    }
                    if (parentPlayGround == null)
                    {
                        break;
                    }
                    parentPlayGroundName = parentPlayGround.ParentPlayGroundName;
                }
                else
                {
                    if (String.IsNullOrEmpty(PlayGroundPath))
                    {
                        nextParentPlayGround = DBModuleWorker.LoadDrawing(default(DBCompositeShapeType), parentPlayGroundName);
                    }
                    else
                    {
                        nextParentPlayGround = DBModuleWorker.LoadDrawing(PlayGroundPath, parentPlayGroundName);
                    }
                    if (nextParentPlayGround == null)
                    {
                        break;
                    }
                    parentPlayGroundName = nextParentPlayGround.ParentPlayGroundName;
                }
                CombinePlayGrounds(parentPlayGround, nextParentPlayGround);
            }
            if (parentPlayGround == null)
            {
                return null;
            }
            return parentPlayGround.BackGroundShape;
        }

        public virtual byte[] ToBytes()
        {
            MemoryStream stream = new MemoryStream();
            XmlSerializer xs = new XmlSerializer(typeof(DBModuleFileDataDrawing));
            xs.Serialize(stream, this);
            return stream.ToArray();
        }

        public static DBModuleFileDataDrawing FromBytes(byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);
            XmlSerializer xs = new XmlSerializer(typeof(DBModuleFileDataDrawing));
            return (DBModuleFileDataDrawing)xs.Deserialize(stream);
        }
    }

    public class DBModuleDrawing : DBModuleBase
    {
        #region Properties
        [XmlIgnore]
        public DBModuleFileDataDrawing ModuleData
        {
            get
            {
                return (DBModuleFileDataDrawing)moduleFile.FileData;
            }
            set
            {
                moduleFile.FileData = value;
            }
        }
        #endregion

        #region Constructors
        public DBModuleDrawing() { }
        #endregion

        /// <summary>
        /// Runs the base setup first, then puts new drawing data named after the document into
        /// moduleFile; args are not used.
        /// </summary>
        public override void CreateData(string name, params object[] args)
        {
            base.CreateData(name);

            moduleFile.FileData = new DBModuleFileDataDrawing(name);
            moduleFile.FileHeader.ModuleID = DBCurrent.Settings.Modules.DrawingID.Value;
        }
    }
}
