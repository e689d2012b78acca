using System;
using System.Linq;
using AlbeLor.Global;
using System.Drawing;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Editable point list. Every edit takes the playground size, which may be null.
    /// </summary>
    internal interface ICurve : IPoints
    {
        float Precision { get; }
        DBLineType LineType {get; }
        DBLineEndType LineEndType { get;}
        /// <summary>
        /// Moves the specified point to new position.
        /// </summary>
        /// <param name="size">
        /// Actual playground size
        /// </param>
        /// <param name="index">
        /// Index of point
        /// </param>
        /// <param name="newLocation">
        /// New location
        /// </param>
        void ChangePoint(Size? size, int index, Point newLocation);
        /// <summary>
        /// Adds new point to the collection of points
        /// </summary>
        /// <param name="size">
        /// Actual playground size
        /// </param>
        /// <param name="newPoint">
        /// New 2D vector
        /// </param>
        void AppendPoint(Size? size, PointF newPoint);
        /// <summary>
        /// Insert point to curve.
        /// </summary>
        /// <param name="size">
        /// Actual playground size
        /// </param>
        /// <param name="newPoint">
        /// </param>
        /// <param name="index">
        /// </param>
        void InsertPoint(Size? size, Point newPoint, int index);
        /// <summary>
        /// Deletes point from the collection of points
        /// </summary>
        /// <param name="size">
        /// Actual playground size
        /// </param>
        /// <param name="index">
        /// Index of point
        /// </param>
        void DeletePoint(Size? size, int index);
    }
}
