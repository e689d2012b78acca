/*
 * Event data carrying a changed vector and a list of grip IDs; the constructor stores both
 * references as given, without copying.
 */
using System;
using System.Collections.Generic;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DBVectorChangedEventArgs : EventArgs
    {
        #region Fields
        DB2DVector vector;
        List<long> gripIDs;
        #endregion

        #region Constructors
        public DBVectorChangedEventArgs(DB2DVector vector, List<long> gripIDs)
        {
            this.vector = vector;
            this.gripIDs = gripIDs;
        }
        #endregion

        #region Properties
        public DB2DVector Vector
        {
            get { return vector; }
            set { vector = value; }
        }

        public List<long> GripIDs
        {
            get { return gripIDs; }
            set { gripIDs = value; }
        }
        #endregion
    }
}
