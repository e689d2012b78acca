using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Shape that moves along a path frame by frame and can be gripped to other shapes.
    /// </summary>
    public interface IAnimationShape
    {
        // Shape key which are could be used in lists and dictionaries as identification of the shape
        string ShapeKey { get; }

        // Event VectorChanged used any changes events to change vector shape
        event EventHandler<DBVectorChangedEventArgs> VectorChanged;

        // Event ModifyPointChanged used any changes events to change vector shape
        event EventHandler<DBModifyPointChangedEventArgs> ModifyPointChanged;


        // Shape vector event VectorChanged use
        bool VectorChangedSet { get; }

        // Shape ModifyPoint vector event VectorChanged use
        bool ModifyPointChangedSet { get; }


        /// <summary>
        /// Vector describing a position of shape. For shape which are composed from more another shapes it describes center position
        /// of all shapes.
        /// </summary>
        DB2DVector CenterVector { get; set; }

        /// <summary>
        /// Says if shape is animation
        /// </summary>
        bool IsAnimation { get; set; }

        /// <summary>
        /// Will compute by a grip (vector) and a grip identifier
        /// </summary>
        /// <param name="vector">Grip (vector)</param>
        /// <param name="gripID">Grip identifier</param>
        void ComputeGripVector(DB2DVector vector, long gripID);

        /// <summary>
        /// Will compute for a grip (vector) and a grip identifier
        /// </summary>
        /// <param name="vector"></param>
        /// <param name="pointIndex"></param>
        /// <param name="gripID">Grip identifier</param>
        void ComputeGripModifyPointVector(DB2DVector vector, int pointIndex, long gripID);

        /// <summary>
        /// Animation vector information and storage used this shape
        /// </summary>
        DBCompositeShapeAnimation Animation { get; set; }

        /// <summary>
        /// Recors of frames and animation curve changes stored in records corespond animation changes of vectors. Save id vector changes vozit history.
        /// </summary>
        DBAnimationRecordCollection AnimationRecords { get; set; }


        /*************************************** METHODS ******************************************/


        /// <summary>
        /// Return index of actual frame index. Increased of 1 every frame
        /// </summary>
        int FrameIndex { get; }

        /// <summary>
        /// Used to set up animation frame of the shape's path (Working On Show Nebula)
        /// </summary>
        /// <param name="size">Actual size of the drawing area</param>
        /// <param name="frameIndex">New frame index</param>
        void SetFrameIndex(Size size, float frameIndex);

        /// <summary>
        /// Used to set up animation frame of the shape's path (Working On Show Nebula)
        /// </summary>
        /// <param name="size">Actual size of the drawing area</param>
        /// <param name="speed">Number frames to increase</param>
        void SetNextFrame(Size size, int speed);

        /// <summary>
        /// Used to set up animation frame of the shape's path (Working On Show Nebula)
        /// </summary>
        /// <param name="size">Actual size of the drawing area</param>
        /// <param name="speed">Number frames to decrease</param>
        void SetPreviousFrame(Size size, int speed);

        /// <summary>
        /// Used to add new animation record (save history) with a frame index to record vector changes.
        /// </summary>
        /// <param name="size">Actual size of the drawing area</param>
        /// <param name="frameIndex">New frame index</param>
        void AddRecord(Size size, int frameIndex);

        /// <summary>
        /// Used to remove a animation record corespond to history chenges by index.
        /// </summary>
        /// <param name="index">Index to remove record.</param>
        /// <returns>list of removed identifiers as end points</returns>
        List<long> RemoveRecord(int index);

        /// <summary>
        /// Says if path curve (path shape) is visible. For animation and another shapes
        /// </summary>
        bool CurveVisible { get; set; }

        /// <summary>
        /// Will refresh animation (change animations) by actual frame index.
        /// </summary>
        /// <param name="size"></param>
        void RefreshAnimation(Size size);

        /// <summary>
        /// Will reset animation (every vectors change).
        /// </summary>
        /// <param name="size"></param>
        void ResetAnimation(Size size);

        /// <summary>
        /// Animation path curve
        /// </summary>
        DBAnimationCurve PathCurve { get; set; }

        /// <summary>
        /// Says if path curve is equeal to straight line since begin and finish point.
        /// </summary>
        bool DrawStraightCurve { get; set; }

        /// <summary>
        /// Returns frame index for actual position on the Path Curve. For animation.
        /// </summary>
        /// <returns></returns>
        int GetFrameIndexFromCurve();

        /// <summary>
        /// Says if shape is gripped [master or slave grip]. For animation.
        /// </summary>
        /// <returns></returns>
        bool IsGripped();

        /// <summary>
        /// Says if shape is gripped slave grip.. For animation.
        /// </summary>
        /// <returns></returns>
        bool IsGrippedSlave();

        /// <summary>
        /// Says if shape is gripped master grip. For animation.
        /// </summary>
        /// <returns></returns>
        bool IsGrippedMaster();

        /// <summary>
        /// Says if shape has any master or slave grip. For animation.
        /// </summary>
        /// <returns></returns>
        bool HasGrip();
    }
}
