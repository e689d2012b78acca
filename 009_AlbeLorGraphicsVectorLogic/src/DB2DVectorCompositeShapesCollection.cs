using System.Collections.Generic;
using AlbeLor.XmlLogic;
using System.Xml.Serialization;
using AlbeLor.Global;
using System.Drawing;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Reprezentuje kolekci složených vektorových tvarů
    /// </summary>
    [XmlRoot("CompositeShapes")]
    public class DB2DVectorCompositeShapesCollection : DBXmlSerializable, IDraw
    {
        #region Members

        private List<DB2DVectorCompositeShape> shapes;
        private bool isPrinting;

        #endregion

        #region Properties

        /// <summary>
        /// Kolekce složených tvarů
        /// </summary>
        [XmlArrayItem("Shape")]
        public List<DB2DVectorCompositeShape> Shapes
        {
            get
            {
                return shapes;
            }
            set
            {
                shapes = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Inicializuje instanci třídy kolekce složených vektorových tvarů
        /// </summary>
        public DB2DVectorCompositeShapesCollection()
            : base(DBCurrent.Settings.PathsAndAddresses.GraphicsVectorCompousiteShapes + "CompositeShapes", DBXmlSerializableType.Application)
        {
            shapes = new List<DB2DVectorCompositeShape>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Indexer pro složené vektorové tvary
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public DB2DVectorCompositeShape this[int index]
        {
            // Passes straight to List, so an index out of range throws
            // ArgumentOutOfRangeException.
            get
            {
                return shapes[index];
            }
            set
            {
                shapes[index] = value;
            }
        }

        #endregion

        #region Init

        /// <summary>
        /// Inicializuje složené vektorové tvary kolekce
        /// </summary>
        public void Init()
        {
            foreach (DB2DVectorCompositeShape shape in shapes)
            {
                shape.Init();
            }
        }

        #endregion
        #region Apply Transformations

        /// <summary>
        /// Aplikuje všechny transformace do složeného vektorového tvaru
        /// </summary>
        /// <param name="drawingTool"></param>
        public void ApplyTransformationsInfo(Size? size, Graphics drawingTool, DB2DTransformationsInfo transformationsInfo)
        {
            foreach (DB2DVectorCompositeShape shape in shapes)
            {
                // Each shape receives a null second argument and the same transformation info
                // object, in list order.
                shape.ApplyTransformationsInfo(size, null, drawingTool, transformationsInfo);
            }
        }

        #endregion

        #region IDraw Members

        /// <summary>
        /// Určuje, zda grafické prostředí je umožněno pro tisknutí
        /// </summary>
        [XmlIgnore]
        public bool IsPrinting
        {
            get
            {
                return isPrinting;
            }
            // Printing mode is pushed down to every shape in the list now; shapes added later keep
            // their own value.
            set
            {
                isPrinting = value;
                foreach (DB2DVectorCompositeShape shape in Shapes)
                {
                    shape.IsPrinting = value;
                }
            }
        }

        /// <summary>
        /// This overload is empty, so callers must use Draw(size, drawingTool) to get output.
        /// </summary>
        public virtual void Draw(Size? size, Graphics drawingTool, float penZoomValue)
        {
        }

        /// <summary>
        /// Vykreslí složené vektorové tvary z kolekce na odpovídající místa
        /// </summary>
        /// <param name="drawingTool"></param>
        public void Draw(Size? size, Graphics drawingTool)
        {
            // Drawn in list order, so later shapes paint over earlier ones.
            foreach (DB2DVectorCompositeShape shape in Shapes)
            {
                shape.Draw(size, drawingTool);
            }
        }

        /// <summary>
        /// Invaliduje složené vektorové tvary v kolekci
        /// </summary>
        public void Invalidate()
        {
            foreach (DB2DVectorCompositeShape shape in Shapes)
            {
                shape.Invalidate();
            }
        }

        public int LayerLevel
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        #endregion
    }
}
