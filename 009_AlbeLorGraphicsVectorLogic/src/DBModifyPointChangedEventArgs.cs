/*
 * Vector change event data that also says which handle moved, by its index in the shape's modify
 * point list.
 */
using System.Collections.Generic;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DBModifyPointChangedEventArgs : DBVectorChangedEventArgs
    {
        int _pointIndex; 

        public DBModifyPointChangedEventArgs(DB2DVector vector, int pointIndex, List<long> gripIDs) :
            base(vector, gripIDs)
        {
            _pointIndex = pointIndex;
        }

        public int PointIndex
        {
            get
            {
                return _pointIndex;
            }
            set
            {
                _pointIndex = value;
            }
        }
    }
}
