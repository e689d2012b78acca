using System.Drawing;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using AlbeLor.Global;
using AlbeLor.XmlLogic;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Reprezentuje třídu složených vektorových tvarů odkazujících se na někam
    /// </summary>
    [Serializable]
    [XmlRoot("CompositeShapeLink")]
    public class DB2DVectorCompositeShapeLink : DB2DVectorCompositeShapeBase, ICompositeShapeEnableInfo
    {
        #region Members

        /// <summary>
        /// The index only; the look itself is read from the shape storage by ShapeID.
        /// </summary>
        private int shapeIndex;
        private DBCompositeShapeType shapeType;

        protected DB2DVectorBaseShapeCollection baseShapes;

        #endregion

        #region Properties

        /// <summary>
        /// Určuje, zda bude moci uživatel měnit text daného tvaru
        /// </summary>
        [XmlAttribute]
        public override bool EnableText
        {
            // The value comes from the default shape registered under ShapeID in the shape
            // storage, so the setter ignores writes and XML deserialization cannot change it.
            get
            {
                return DBVectorShapesStorage.VectorShapes.GetDefaultShapeEnableText(ShapeID);
            }
            set
            {
            }
        }

        /// <summary>
        /// Určuje, zda je možno otáčet daný tvar
        /// </summary>
        [XmlIgnore]
        public bool EnableRotation
        {
            // Read from the shape storage by ShapeID; the setter exists only so the property can
            // be assigned, and assignments have no effect.
            get
            {
                return DBVectorShapesStorage.VectorShapes.GetDefaultShapeEnableRotation(ShapeID); ;
            }
            set
            {
            }
        }

        /// <summary>
        /// Selection is editing state only and is kept out of both binary and XML serialization.
        /// </summary>
        [NonSerialized]
        private bool selected;

        /// <summary>
        /// Určuje, zda bude nebo zda nebude daný tvar nakreslen s možnostmi editace
        /// </summary>
        [XmlIgnore]
        public override bool Selected
        {
            get
            {
                return selected;
            }
            set
            {
                selected = value;
            }
        }

        /// <summary>
        /// Určuje, zda bude moci uživatel měnit počet tvarů dané instance
        /// </summary>
        [XmlIgnore]
        public bool EnableMultiShape
        {
            // Read from the shape storage by ShapeID; assignments, including those in Clone, are
            // ignored.
            get
            {
                return DBVectorShapesStorage.VectorShapes.GetDefaultShapeEnableMultiShape(ShapeID);
            }
            set
            {
            }
        }

        /// <summary>
        /// Kolekce možných vzhledů tvaru v daném složeném tvaru
        /// </summary>
        [XmlArrayItem("Shape")]
        public DB2DVectorCompositeShapeCollection MultiShapes
        {
            // A link never holds its own looks; it always returns null, so MultiShapes is written
            // out empty and any value read back is discarded.
            get
            {
                return null;
            }
            set
            {
            }
        }

        [XmlIgnore]
        public int ShapesCount
        {
            // The number of looks comes from the linked default shape, so MultiShapeIndex is
            // bounded by the stored shape rather than by this object.
            get
            {
                return DBVectorShapesStorage.VectorShapes.GetDefaultShapeShapesCount(ShapeID);
            }
            set
            {
            }
        }

        /// <summary>
        /// Určuje index kolekce vzhledů složeného tvaru
        /// </summary>
        [XmlAttribute]
        public int MultiShapeIndex
        {
            get
            {
                return shapeIndex;
            }
            set
            {
                // With no looks the index is forced to 0, which also avoids the modulo by zero
                // below.
                if (ShapesCount == 0)
                {
                    shapeIndex = 0;
                    return;
                }
                // Wraps the index into range, e.g. 5 with 3 looks gives 2. A negative value stays
                // negative, because C# % keeps the sign of the dividend.
                shapeIndex = value % ShapesCount;
            }
        }

        /// <summary>
        /// Určuje typ vektorového složeného tvaru
        /// </summary>
        [XmlIgnore]
        public DBCompositeShapeType ShapeType
        {
            get
            {
                return shapeType;
            }
            set
            {
                shapeType = value;
            }
        }

        /// <summary>
        /// Vraci zda jde o vychozi tvar, nebo ne
        /// </summary>
        public bool IsDefaultShape
        {
            get
            {
                // A link counts as a default shape only when its ShapeID exactly matches a
                // DBDefaultShapeType member name, case included.
                List<string> names = new List<string>(Enum.GetNames(typeof(DBDefaultShapeType)));

                return names.Contains(ShapeID);
            }
        }

        /// <summary>
        /// Vrací kolekci základních tvarů složeného tvaru
        /// </summary>
        [XmlIgnore]
        public override DB2DVectorBaseShapeCollection BaseShapes
        {
            get
            {
                // During saving it returns null, so the geometry from storage is not written into
                // the file; only the ShapeID and index identify the shape.
                if (DBCurrent.RunTime.IsSaving)
                {
                    return null;
                }

                // Geometry is fetched on every read from storage by ShapeID and MultiShapeIndex;
                // the baseShapes field filled by the Add methods is not what this getter returns.
                return DBVectorShapesStorage.VectorShapes.GetBaseShapes(ShapeID, MultiShapeIndex);
            }
            set
            {
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Inicializuje instanci pomocné třídy složeného tvaru linkující se na lokální místo
        /// </summary>
        public DB2DVectorCompositeShapeLink()
            : base()
        {
            baseShapes = new DB2DVectorBaseShapeCollection();
        }

        public DB2DVectorCompositeShapeLink(DBCompositeShapeType shapeType, string fileName)
            : base(DBGraphicsVectorWorker.GetCompositeShapeFilePath(shapeType, fileName))
        {
            this.shapeType = shapeType;
            baseShapes = new DB2DVectorBaseShapeCollection();
        }

        #endregion

        #region Init

        public override void Init()
        {
            base.Init();
        }

        #endregion

        #region Base Shapes Methods

        /// <summary>
        /// Přidá bod do kolekce základních tvarů
        /// </summary>
        /// <param name="point"></param>
        public void AddPoint(DB2DVector point)
        {
            // All the Add methods write only to the local baseShapes field, which the BaseShapes
            // property never exposes.
            baseShapes.AddShape(new DB2DPoint(point));
        }
        /// <summary>
        /// Přidá úsečku do kolekce základních tvarů
        /// </summary>
        /// <param name="vectorFrom">počáteční bod úsečky</param>
        /// <param name="vectorTo">koncový bod úsečky</param>
        public void AddLine(DB2DVector vectorFrom, DB2DVector vectorTo)
        {
            baseShapes.AddShape(new DB2DLine(vectorFrom, vectorTo));
        }
        /// <summary>
        /// Přidá úsečku do kolekce základních tvarů
        /// </summary>
        /// <param name="line">instance úsečky</param>
        public void AddLine(DB2DLine line)
        {
            baseShapes.AddShape(line);
        }
        /// <summary>
        /// Přidá obdelník do kolekce základních tvarů
        /// </summary>
        /// <param name="centerVector">střed obrázku</param>
        /// <param name="width">šířkaa obrázku</param>
        /// <param name="height">výška obrázku</param>
        public void AddRectangle(DB2DVector centerVector, float width, float height)
        {
            baseShapes.AddShape(new DB2DRectangle(centerVector, width, height));
        }
        /// <summary>
        /// Přidá obdelník do kolekce základních tvarů
        /// </summary>
        /// <param name="rectangle">obděnlík</param>
        public void AddRectangle(DB2DRectangle rectangle)
        {
            baseShapes.AddShape(rectangle);
        }
        /// <summary>
        /// Přidá kružnici do kolekce základních tvarů
        /// </summary>
        /// <param name="centerVector">střed kružnice</param>
        /// <param name="radius">poloměr kružnice</param>
        public void AddCircle(DB2DVector centerVector, float radius)
        {
            baseShapes.AddShape(new DB2DCircle(centerVector, radius));
        }
        /// <summary>
        /// Přidá kružnici do kolekce základních tvarů
        /// </summary>
        /// <param name="circle">kružnice</param>
        public void AddCircle(DB2DCircle circle)
        {
            baseShapes.AddShape(circle);
        }
        /// <summary>
        /// Přidá kruhový oblouk do kolekce základních tvarů
        /// </summary>
        /// <param name="centerVector">střed kruhového oblouku</param>
        /// <param name="radius">poloměr kruhového oblouku</param>
        /// <param name="startAngle">úhel začátku kruhového oblouku</param>
        /// <param name="sweepAngle">úhel prejetí kruhového oblouku</param>
        public void AddArc(DB2DVector centerVector, float radius, float startAngle, float sweepAngle)
        {
            baseShapes.AddShape(new DB2DArc(centerVector, radius, startAngle, sweepAngle));
        }
        /// <summary>
        /// Přidá kruhový oblouk do kolekce základních tvarů
        /// </summary>
        /// <param name="arc">kruhový oblouk</param>
        public void AddArc(DB2DArc arc)
        {
            baseShapes.AddShape(arc);
        }
        /// <summary>
        /// Přidá polygon do kolekce základních tvarů
        /// </summary>
        /// <param name="vectors">vrcholy polygonu</param>
        public void AddPolygon(DB2DVectorCollection vectors)
        {
            baseShapes.AddShape(new DB2DPolygon(vectors));
        }
        /// <summary>
        /// Přidá polygon do kolekce základních tvarů
        /// </summary>
        /// <param name="polygon">polygon</param>
        public void AddPolygon(DB2DPolygon polygon)
        {
            baseShapes.AddShape(polygon);
        }
        /// <summary>
        /// Přidá Fergsonovu křivku do kolekce základních tvarů
        /// </summary>
        /// <param name="vectors">body Fergsonovy křivky</param>
        public void AddFerguson(DB2DVectorCollection vectors)
        {
            baseShapes.AddShape(new DB2DFergusonCurve(vectors));
        }
        /// <summary>
        /// Přidá Fergsonovu křivku do kolekce základních tvarů
        /// </summary>
        /// <param name="ferguson">Fergusonova křivka</param>
        public void AddFerguson(DB2DFergusonCurve ferguson)
        {
            baseShapes.AddShape(ferguson);
        }
        /// <summary>
        /// Přidá Bêzierovu křivku do kolekce základních tvarů
        /// </summary>
        /// <param name="vectors">body Bezierovy křivky</param>
        public void AddBezier(DB2DVectorCollection vectors)
        {
            baseShapes.AddShape(new DB2DBezierCurve(vectors));
        }
        /// <summary>
        /// Přidá Bêzierovu křivku do kolekce základních tvarů
        /// </summary>
        /// <param name="ferguson">Bezierova křivka</param>
        public void AddBezier(DB2DBezierCurve ferguson)
        {
            baseShapes.AddShape(ferguson);
        }
        /// <summary>
        /// Přidá text do kolekce základních tvarů
        /// </summary>
        /// <param name="text">text</param>
        public void AddText(DB2DVector centerVector, string text)
        {
            baseShapes.AddShape(new DB2DBaseText(centerVector, text));
        }
        /// <summary>
        /// Přidá text do kolekce základních tvarů
        /// </summary>
        /// <param name="text">text</param>
        public void AddText(DB2DBaseText text)
        {
            baseShapes.AddShape(text);
        }

        #endregion

        /// <summary>
        /// Vrací kopii složeného tvaru
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Runs Init before the copy, so the serialized state is initialized the same way for
            // every copy.
            Init();

            // bohuzel, nechci se zabyvat klonovatelnosti compositeshape
            DB2DVectorCompositeShapeLink c = (DB2DVectorCompositeShapeLink)DBXmlWorker.DeserializeFromXmlStream(DBXmlWorker.SerializeToXmlStream(this), typeof(DB2DVectorCompositeShapeLink));
            // The properties below are not all serialized (ShapeType is XmlIgnore), so ShapeType
            // is copied by hand; the remaining setters are no-ops, since those values always come
            // from storage.
            c.ShapeType = ShapeType;
            c.EnableMultiShape = EnableMultiShape;
            c.ShapesCount = ShapesCount;
            c.EnableRotation = EnableRotation;
            c.EnableText = EnableText;
            return c;
        }

        /// <summary>
        /// Mirrored copies are plain copies; a link has no geometry of its own to mirror.
        /// </summary>
        public override object CloneVertical()
        {
            return Clone();
        }

        public override object CloneHorizontal()
        {
            return Clone();
        }

        /// <summary>
        /// A link has no editable control points, so nothing is drawn or updated for them.
        /// </summary>
        public override void DrawModifyPoint(DB2DVector point, Graphics drawingTool)
        {
        }

        public override void DrawSelectedModifyPoint(DB2DVector point, Graphics drawingTool)
        {
        }

        public override void UpdateModifyPoints(Size? size)
        {
        }

        public DB2DVectorCompositeShape ConvertToCompositeShape()
        {
            // Works on a clone, so the values moved into the new shape never share state with this
            // link.
            Init();

            DB2DVectorCompositeShapeLink c = (DB2DVectorCompositeShapeLink)Clone();
            DB2DVectorCompositeShape compositeShape = new DB2DVectorCompositeShape();

            compositeShape.ShapeID = c.ShapeID;
            compositeShape.Alias = c.Alias;
            compositeShape.CenterVector = c.CenterVector;
            compositeShape.Text = c.Text;
            compositeShape.SizeInfo = c.SizeInfo;
            compositeShape.DrawingOnButton = c.DrawingOnButton;
            compositeShape.TransformationsInfo = c.TransformationsInfo;
            compositeShape.VectorsType = c.VectorsType;
            // BaseShapes here is the collection from storage (null if saving is in progress), not
            // the link's local field.
            compositeShape.BaseShapes = c.BaseShapes;
            compositeShape.EnableText = c.EnableText;
            compositeShape.EnableRotation = c.EnableRotation;
            compositeShape.EnableMultiShape = c.EnableMultiShape;
            // The method always throws after copying the fields, so no caller ever receives the
            // built shape.
            throw new NotImplementedException("musi se doimplementovat copie MultiShapes");
        }
    }
}
