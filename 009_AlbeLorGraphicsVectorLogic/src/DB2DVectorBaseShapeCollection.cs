/*
 * Keeps the shapes of a drawing in one list that XmlSerializer can write, declaring each concrete
 * shape type for the array items. Callers read them through a fresh copy typed as
 * ISelectableShape. Init, IsPrinting and Invalidate push their value or call to every stored
 * shape. Drawing walks layer levels from DBCurrent.Settings.MaxDrawingLevels down to 0, so level 0
 * is painted last and ends up on top.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using AlbeLor.Global;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// список фигур
    /// </summary>
    [Serializable]
    [XmlRoot("BaseShapes")]
    public class DB2DVectorBaseShapeCollection : IDraw
    {
        /// <summary>
        /// специальный список для сериализации которого 
        /// XmlSerializer не понимает
        /// </summary>
        List<DB2DBaseShape> shapesStore = new List<DB2DBaseShape>();

        /// <summary>
        /// список фигур
        /// </summary>
        [XmlIgnore]
        public List<ISelectableShape> Shapes
        {
            get
            {
                // A new list is built on every get, so adding to or removing from it leaves the
                // store unchanged; use AddShape and DeleteShape instead. The elements are the
                // stored shape objects themselves.
                List<ISelectableShape> shapes = new List<ISelectableShape>();
                foreach (ISelectableShape shape in shapesStore)
                {
                    shapes.Add(shape);
                }
                return shapes;
            }
        }

        /// <summary>
        /// специальный список для сериализации которого 
        /// XmlSerializer не понимает
        /// </summary>
        [XmlArrayItem(typeof(DB2DArc))]
        [XmlArrayItem(typeof(DB2DCircle))]
        [XmlArrayItem(typeof(DB2DLine))]
        [XmlArrayItem(typeof(DB2DPoint))]
        [XmlArrayItem(typeof(DB2DPolygon))]
        [XmlArrayItem(typeof(DB2DRectangle))]
        [XmlArrayItem(typeof(DB2DEllipse))]
        [XmlArrayItem(typeof(DB2DBaseText))]
        [XmlArrayItem(typeof(DB2DRotateText))]
        [XmlArrayItem(typeof(DB2DFergusonCurve))]
        [XmlArrayItem(typeof(DB2DBezierCurve))]
        [XmlArrayItem(typeof(DB2DStrightCurve))]

        public List<DB2DBaseShape> ShapesStore
        {
            get
            {
                return shapesStore;
            }
            set
            {
                shapesStore = value;
            }
        }

        public DB2DVectorBaseShapeCollection()
        {
        }

        /// <summary>
        /// инициализация: устанавливает тип положения фигуры
        /// </summary>
        /// <param name="vectorsType">тип положения</param>
        public void Init(DBVectorsType vectorsType)
        {
            // The cast back to DB2DBaseShape holds because the store is typed as
            // List<DB2DBaseShape>.
            foreach (DB2DBaseShape shape in Shapes)
            {
                shape.Init(vectorsType);
            }
        }

        /// <summary>
        /// признак того, что выполняется печать
        /// </summary>
        [XmlIgnore]
        public bool IsPrinting
        {
            get
            {
                return isPrinting;
            }
            set
            {
                // Only shapes stored at this moment get the flag; a shape added later keeps its
                // own IsPrinting value until this setter runs again.
                isPrinting = value;
                foreach (DB2DBaseShape shape in Shapes)
                {
                    shape.IsPrinting = value;
                }
            }
        }
        bool isPrinting;

        /// <summary>
        /// рисует все фигуры
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        /// <param name="foreColor">переднего плана</param>
        public void Draw(Size? size, Graphics drawingTool, Color foreColor)
        {
            // With a maximum of 3, shapes on level 3 are painted first and level 0 last. A shape
            // whose LayerLevel is negative or above the maximum is never drawn. Within one level,
            // shapes are painted in store order.
            for (int i = DBCurrent.Settings.MaxDrawingLevels; i >= 0; i--)
            {
                foreach (DB2DBaseShape shape in Shapes)
                {
                    if (i == shape.LayerLevel)
                    {
                        if (shape.IsForeShape)
                        {
                            // This writes the colours into the shape's own appearance, so they
                            // stay after this call and are saved with the shape.
                            shape.AppearanceInfo.PenColor = foreColor;
                            shape.AppearanceInfo.BrushColor = foreColor;
                        }

                        // This uses the overload with pen zoom 1.
                        shape.Draw(size, drawingTool);
                    }
                }
            }
        }

        /// <summary>
        /// рисует все фигуры
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        /// <param name="penZoomValue">значение "уменьшения" размера линии</param>
        public void Draw(Size? size, Graphics drawingTool, float penZoomValue)
        {
            // The level order is the same as in the foreground overload, but shape colours are
            // left untouched here.
            for (int i = DBCurrent.Settings.MaxDrawingLevels; i >= 0; i--)
            {
                foreach (DB2DBaseShape shape in Shapes)
                {
                    if (i == shape.LayerLevel)
                    {
                        shape.Draw(size, drawingTool, penZoomValue);
                    }
                }
            }
        }

        /// <summary>
        /// рисует все фигуры
        /// </summary>
        /// <param name="size">размер</param>
        /// <param name="drawingTool">инструмент рисования поверхности</param>
        public void Draw(Size? size, Graphics drawingTool)
        {
            // Delegates with pen zoom 1 and no foreground colour change.
            Draw(size, drawingTool, 1);
        }

        /// <summary>
        /// пометка всех фигур как не подлежащих отрисовке в нынешнем
        /// состоянии, что приводит к пересчету данных при последующей отрисовке
        /// </summary>
        public void Invalidate()
        {
            foreach (DB2DBaseShape shape in Shapes)
            {
                shape.Invalidate();
            }
        }

        /// <summary>
        /// уровень отрисовки
        /// </summary>
        [XmlAttribute]
        public int LayerLevel
        {
            get
            {
                // The getter always returns 0 and the setter discards its value, so a collection
                // reports a fixed level whatever is assigned.
                return 0;
            }
            set
            {
            }
        }

        public void AddShape(DB2DBaseShape shape)
        {
            // Nothing checks for null or for the same shape being added twice.
            ShapesStore.Add(shape);
        }

        public void DeleteShape(DB2DBaseShape shape)
        {
            // Remove drops only the first equal entry and does nothing if the shape is absent.
            ShapesStore.Remove(shape);
        }

        public void RemoveTextShape()
        {
            DB2DBaseText foundedTextShape = null;
            foreach (DB2DBaseShape baseShape in ShapesStore)
            {
                // Only the first DB2DBaseText with alias "Text" is found. It is deleted after the
                // loop ends, because removing it from ShapesStore while the foreach is still
                // running would throw.
                if (baseShape.Alias == "Text" && baseShape is DB2DBaseText)
                {
                    foundedTextShape = (baseShape as DB2DBaseText);
                    break;
                }
            }
            if (foundedTextShape != null)
            {
                DeleteShape(foundedTextShape);
            }
        }
    }
}
