/*
 * Converts a list of vectors into a PointF array for drawing, in list order, scaling each point by
 * a pixel size only when the vectors are absolute.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using AlbeLor.Global;

namespace AlbeLor.GraphicsVectorLogic
{
    [Serializable]
    public class DB2DVectorCollection : List<DB2DVector>
    {
        /// <summary>
        /// Vracti pole PointF
        /// </summary>
        /// <param name="size"></param>
        /// <param name="vectorsType"></param>
        /// <returns></returns>
        public PointF[] ToPointsF(Size? size, DBVectorsType vectorsType)
        {
            int i = 0;
            PointF[] vectors = new PointF[this.Count];

            foreach (DB2DVector vector in this)
            {
                vectors[i] = vector.PointF;

                // With no size, or a type other than Absolut, points are copied unchanged.
                if (size.HasValue && vectorsType != DBVectorsType.Unknown)
                {
                    if (vectorsType == DBVectorsType.Absolut)
                    {
                        // PointF is a struct, so this scales the array's copy and leaves the
                        // vector alone; e.g. (0.5, 0.25) with size 200×100 becomes (100, 25).
                        vectors[i].X *= size.HasValue ? size.Value.Width : 1;
                        vectors[i].Y *= size.HasValue ? size.Value.Height : 1;
                    }
                }

                i++;
            }

            return vectors;
        }
    }
}
