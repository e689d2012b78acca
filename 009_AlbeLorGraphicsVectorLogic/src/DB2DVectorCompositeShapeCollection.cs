/*
 * Holds a list of composite shapes and builds a copy from per-shape clones, failing when an
 * element cannot clone itself.
 */
using System;
using System.Collections.Generic;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Reprezentuje pomocnou kolekci pro složené tvary
    /// </summary>
    public class DB2DVectorCompositeShapeCollection : List<DB2DVectorCompositeShape>, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Inicializuje instanci pomocné třídy kolekce složených tvarů
        /// </summary>
        public DB2DVectorCompositeShapeCollection()
            : base()
        {
        }

        #endregion

        #region IClonable

        /// <summary>
        /// Vraci kopii objektu
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            DB2DVectorCompositeShapeCollection compositeShapes = new DB2DVectorCompositeShapeCollection();

            foreach (DB2DVectorCompositeShape shape in this)
            {
                // An element that does not implement ICloneableShape aborts the whole copy with
                // DBGraphicsVectorException, so no partial collection is returned.
                ICloneableShape cloneableShape = shape as ICloneableShape;
                if (cloneableShape != null)
                {
                    // The clone is cast back to DB2DVectorCompositeShape, so the shape's Clone
                    // must return that type.
                    compositeShapes.Add((DB2DVectorCompositeShape)cloneableShape.Clone());
                }
                else
                {
                    throw new DBGraphicsVectorException(string.Format("Tvar typu '{0}' neni klonovatelny!", shape.GetType().ToString()));
                }
            }

            // An empty source yields a new empty collection.
            return compositeShapes;
        }

        #endregion
    }
}
