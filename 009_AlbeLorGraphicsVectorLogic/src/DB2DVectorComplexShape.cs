/*
 * Holds a complex vector drawing made of a collection of composite shapes plus pattern
 * transformation values, loaded from a file under the user-level complex-shapes path.
 * Initialising, adding and the two-argument Draw all forward to the contained composite-shape
 * collection, so that collection must exist before any of them is called. The remaining
 * drawing-interface members only keep a printing flag or do nothing.
 */
using System.Drawing;
using AlbeLor.XmlLogic;
using AlbeLor.Global;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DB2DVectorComplexShape : DBXmlSerializable, IDraw
    {
        #region Members

        private DB2DTransformationsInfo patternValues;
        private DB2DVectorCompositeShapesCollection compositeShapes;
        private bool isPrinting;

        #endregion

        #region Properties

        /// <summary>
        /// Určuje hodnoty tvaru
        /// </summary>
        public DB2DTransformationsInfo PatternValues
        {
            get
            {
                return patternValues;
            }
            set
            {
                patternValues = value;
            }
        }

        /// <summary>
        /// Vrací vektorovou kolekci složených tvarů
        /// </summary>
        public DB2DVectorCompositeShapesCollection CompositeShapes
        {
            get
            {
                return compositeShapes;
            }
            set
            {
                compositeShapes = value;
            }
        }

        /// <summary>
        /// Every instance starts with "Undefined", including ones built by the parameterless
        /// constructor.
        /// </summary>
        public DBXmlSerializableItem<string> TranslationTitle = new DBXmlSerializableItem<string>("Undefined");
        #endregion

        #region Constructors

        /// <summary>
        ///  Inicializuje instanci vektorového složeného tvaru neznámého typu
        /// </summary>
        public DB2DVectorComplexShape()
            : base()
        {
        }
        /// <summary>
        /// Inicializuje instanci vektorového složeného tvaru neznámého typu
        /// </summary>
        /// <param name="fileName">jméno souboru</param>
        public DB2DVectorComplexShape(string fileName)
            : base(DBCurrent.Settings.PathsAndAddresses.GraphicsVectorComplexShapes + fileName, DBXmlSerializableType.User)
        {
            // Only this constructor creates the pattern values and the shape collection; the
            // parameterless one leaves both null until they are assigned through the properties.
            patternValues = new DB2DTransformationsInfo();
            compositeShapes = new DB2DVectorCompositeShapesCollection();
        }

        #endregion

        #region Init

        /// <summary>
        /// Inicializuje datové členy a stromy
        /// </summary>
        public void Init()
        {
            // Each contained composite shape gets its own Init call; this throws if
            // compositeShapes was never set.
            compositeShapes.Init();
        }

        #endregion

        #region Composite Shapes Methods

        public void Add(DB2DVectorCompositeShape shape)
        {
            // Appends to the collection's Shapes list; Draw walks that list in order, so a shape
            // added later paints over earlier ones.
            compositeShapes.Shapes.Add(shape);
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
            // Unlike the collection's IsPrinting setter, this one only stores the flag and does
            // not pass it on to the contained shapes.
            set
            {
                isPrinting = value;
            }
        }

        public virtual void Draw(Size? size, Graphics drawingTool, float penZoomValue)
        {
        }

        /// <summary>
        /// Nakreslí kolekci složených tvarů
        /// </summary>
        public void Draw(Size? size, Graphics drawingTool)
        {
            // Each composite shape is drawn with the same size and Graphics; PatternValues is not
            // used on this path.
            CompositeShapes.Draw(size, drawingTool);
        }

        public void Invalidate()
        {
        }

        /// <summary>
        /// Always reports 0, and any assigned value is discarded.
        /// </summary>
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
