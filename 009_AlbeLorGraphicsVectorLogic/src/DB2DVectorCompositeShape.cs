using System;
using System.Drawing;
using System.Xml.Serialization;

using AlbeLor.XmlLogic;
using AlbeLor.Global;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Reprezentuje třídu složených vektorových tvarů
    /// </summary>
    [Serializable]
    [XmlRoot("CompositeShape")]
    public class DB2DVectorCompositeShape : DB2DVectorCompositeShapeBase, ICompositeShapeEnableInfo
    {
        #region Members

        private bool enableText;
        private bool enableRotation;
        private bool enableMultiShape;
        private DB2DVectorCompositeShapeCollection multiShapes;
        private int multiShapeIndex;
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
            get
            {
                return enableText;
            }
            set
            {
                enableText = value;
            }
        }

        /// <summary>
        /// Určuje, zda je možno otáčet daný tvar
        /// </summary>
        [XmlAttribute]
        public bool EnableRotation
        {
            get
            {
                return enableRotation;
            }
            set
            {
                enableRotation = value;
            }
        }

        /// <summary>
        /// Vrací poloměr ohraničujícího značkovacího rámu složeného tvaru
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public override SizeF GetBorderRadius(Size? size, DB2DTransformationsInfo transformationsInfo)
        {
            if (EnableRotation)
            {
                SizeF baseShapesSize = GetBaseShapesSize();
                PointF scaleTransform = GetScaleTransform(size, transformationsInfo);

                // A rotatable shape gets a square frame whose side comes from the larger scaled
                // dimension, so the frame still fits at any angle. For example, 10x4 scaled by (2,
                // 3) gives max(20, 12) = 20.
                float r = Math.Max(baseShapesSize.Width * scaleTransform.X, baseShapesSize.Height * scaleTransform.Y);

                return new SizeF(r, r);
            }
            else
            {
                return base.GetBorderRadius(size, transformationsInfo);
            }
        }

        /// <summary>
        /// Určuje, zda bude moci uživatel měnit počet tvarů dané instance
        /// </summary>
        [XmlAttribute]
        public bool EnableMultiShape
        {
            get
            {
                return enableMultiShape;
            }
            set
            {
                enableMultiShape = value;
            }
        }

        /// <summary>
        /// Vrací nebo nastavuje zda je povoleno měnit barvu levého a pravého uholpříčníku
        /// </summary>
        [XmlIgnore]
        public bool EnableForeColorChange
        {
            // Always false; assignments are ignored.
            get
            {
                return false;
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
            get
            {
                // The looks are hidden when multi-shape is off, so they are not serialized then.
                // ShapesCount still reads the field directly.
                if (enableMultiShape)
                {
                    return multiShapes;
                }
                return null;
            }
            set
            {
                multiShapes = value;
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
                // -1 marks "no looks"; Draw checks for it before indexing multiShapes.
                if (ShapesCount == 0)
                {
                    return -1;
                }
                return multiShapeIndex;
            }
            set
            {
                // With no looks the raw value is kept, because the count is still unknown while
                // deserializing. If MultiShapes is read after the index, the index is not
                // re-wrapped.
                if (ShapesCount == 0)
                {
                    multiShapeIndex = value;
                    return;
                }
                // Wraps into range, e.g. 7 with 3 looks gives 1. A result below -1 is moved up by
                // the count, so -1 still means "no look".
                multiShapeIndex = value % ShapesCount;
                if (multiShapeIndex < -1)
                {
                    multiShapeIndex += ShapesCount;
                }
            }
        }

        /// <summary>
        /// Vrací počet vrstev složeného tvaru
        /// </summary>
        public int ShapesCount
        {
            get
            {
                if (multiShapes == null)
                {
                    return 0;
                }
                return multiShapes.Count;
            }
        }

        /// <summary>
        /// Nastavuje nebo vrací typ komplexního vektoru
        /// </summary>
        [XmlAttribute]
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
        /// Vrací kolekci základních tvarů složeného tvaru
        /// </summary>
        public override DB2DVectorBaseShapeCollection BaseShapes
        {
            get
            {
                return baseShapes;
            }
            set
            {
                baseShapes = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Inicializuje instanci pomocné třídy složeného tvaru
        /// </summary>
        public DB2DVectorCompositeShape()
            : base()
        {
            baseShapes = new DB2DVectorBaseShapeCollection();
        }

        public DB2DVectorCompositeShape(DBCompositeShapeType shapeType, string fileName)
            : base(DBGraphicsVectorWorker.GetCompositeShapeFilePath(shapeType, fileName))
        {
            this.shapeType = shapeType;
            baseShapes = new DB2DVectorBaseShapeCollection();
        }

        #endregion

        #region Отвечает за прорисовку и цвет

        /// <summary>
        /// Позволяет изменить цвет отдельно взятого тела.
        /// </summary>
        /// <param name="shapeAlias">Название тела</param>
        /// <param name="color">Цвет</param>
        public void SetColor(string shapeAlias, Color color)
        {
            // Changes the brush of every base shape whose Alias matches exactly, and silently does
            // nothing when none match.
            if (BaseShapes != null && BaseShapes.Shapes != null)
            {
                foreach (DB2DBaseShape shape in BaseShapes.Shapes)
                {
                    if (shape.Alias == shapeAlias)
                    {
                        shape.AppearanceInfo.BrushColor = color;
                    }
                }
            }
        }

        public override void Draw(Size? size, Graphics drawingTool)
        {
            // Button previews always draw the shape's own base shapes, not the selected look.
            if (!DrawingOnButton && enableMultiShape)
            {
                if (multiShapes != null && MultiShapeIndex != -1)
                {
                    DB2DVectorCompositeShape multiShape = multiShapes[MultiShapeIndex];
                    // The chosen look is drawn at this shape's position, selection and transform.
                    // It is changed in place, so these values stay on it after drawing.
                    multiShape.CenterVector = new DB2DVector(CenterVector);
                    multiShape.Selected = Selected;
                    multiShape.TransformationsInfo = TransformationsInfo;
                    multiShape.Draw(size, drawingTool);
                    return;
                }
            }
            base.Draw(size, drawingTool);
        }

        #endregion

        /// <summary>
        /// Vrací kopii složeného tvaru
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Copies by an XML round trip, so only serialized members survive. Selection and
            // XmlIgnore values are lost, and MultiShapes comes through only while EnableMultiShape
            // is true.
            Init();
            return DBXmlWorker.DeserializeFromXmlStream(DBXmlWorker.SerializeToXmlStream(this), typeof(DB2DVectorCompositeShape));
        }

        /// <summary>
        /// Mirrored copies are plain copies; no flipping is applied.
        /// </summary>
        public override object CloneVertical()
        {
            return Clone();
        }

        public override object CloneHorizontal()
        {
            return Clone();
        }

        public override void DrawModifyPoint(DB2DVector point, Graphics drawingTool)
        {
        }

        public override void DrawSelectedModifyPoint(DB2DVector point, Graphics drawingTool)
        {
        }

        public override void UpdateModifyPoints(Size? size)
        {
        }
    }
}
