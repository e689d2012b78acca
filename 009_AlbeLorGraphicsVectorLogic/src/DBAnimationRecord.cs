/*
 * Pairs a position with the frame index of one key record in an animation path.
 */
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DBAnimationRecord
    {
        #region Fields
        DB2DVector position;
        int frameIndex;
        #endregion

        #region Properties
        public DBAnimationRecord()
        {
        }

        /// <summary>
        /// Stores the given vector itself, not a copy; DBAnimationRecordCollection.AddRecord passes
        /// in a copy.
        /// </summary>
        public DBAnimationRecord(DB2DVector position, int frameIndex)
        {
            this.position = position;
            this.frameIndex = frameIndex;
        }

        public DB2DVector Position
        {
            get { return position; }
            set { position = value; }
        }

        [XmlAttribute]
        public int FrameIndex
        {
            get { return frameIndex; }
            set { frameIndex = value; }
        }

        #endregion

        #region Base implements

        public override string ToString()
        {
            return string.Format("FrameIndex={0}, {1}", frameIndex, position);
        }
        #endregion
    }
}
