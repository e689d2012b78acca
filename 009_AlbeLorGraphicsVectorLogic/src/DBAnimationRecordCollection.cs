/*
 * Ordered list of animation key records, queried by frame index. The lookups assume the records
 * are sorted by ascending FrameIndex, so that each pair of consecutive records bounds a segment of
 * frames.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DBAnimationRecordCollection : List<DBAnimationRecord>
    {
        #region Properties

        public DBAnimationRecordCollection()
        {
        }

        /// <summary>
        /// Builds a new collection that holds the records' own position vectors, not copies.
        /// </summary>
        public DB2DVectorCollection Vectors
        {
            get
            {
                DB2DVectorCollection result = new DB2DVectorCollection();
                foreach (DBAnimationRecord record in this)
                {
                    result.Add(record.Position);
                }
                return result;
            }
        }

        /// <summary>
        /// Last index of key record
        /// </summary>
        [XmlIgnore]
        public int HighestFrameIndex
        {
            get
            {
                if (Count == 0)
                    return 0;

                return this[this.Count - 1].FrameIndex;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Stores a copy of the position, so later changes to the caller's vector do not move the
        /// record.
        /// </summary>
        public void AddRecord(DB2DVector position, int frameIndex)
        {
            DBAnimationRecord addRecord = new DBAnimationRecord(new DB2DVector(position), frameIndex);
            Add(addRecord);
        }

        public void InsertRecord(int recordIndex, DB2DVector position, int frameIndex)
        {
            {
                DBAnimationRecord addRecord = new DBAnimationRecord(new DB2DVector(position), frameIndex);
                Insert(recordIndex, addRecord);
            }
        }

        public void UpdateRecord(int recordIndex, DB2DVector position)
        {
            this[recordIndex].Position = new DB2DVector(position);
        }

        public List<int> GetFrameIndexs()
        {
            List<int> result = new List<int>();
            foreach (DBAnimationRecord record in this)
            {
                result.Add(record.FrameIndex);
            }
            return result;
        }

        /// <summary>
        /// Returns the segment (record i-1 to record i) that contains the frame. With frames 0, 10,
        /// 25: frame 5 gives 0, frame 10 gives 1, and frame 30 falls through to Count - 2 = 1. A
        /// single record gives -1 and an empty list -2.
        /// </summary>
        public int GetSegmentIndex(int frameIndex)
        {
            for (int i = 1; i < Count; i++)
            {
                if (frameIndex < this[i].FrameIndex)
                    return i - 1;
            }

            return Count - 2;
        }

        /// <summary>
        /// Returns the first record, from index 1 on, whose frame is at or after the given one:
        /// frame 10 gives 1 and frame 11 gives 2. Frames past the end give 0.
        /// </summary>
        public int GetRecordIndex(int frameIndex)
        {
            for (int i = 1; i < Count; i++)
            {
                if (frameIndex <= this[i].FrameIndex)
                    return i;
            }

            return 0;
        }

        /// <summary>
        /// Number of frames between a segment's two records, e.g. 25 - 10 = 15 for segment 1.
        /// Returns 0 when there are fewer than two records or the segment is out of range.
        /// </summary>
        public int GetFramesCount(int segmentIndex)
        {
            if (Count <= 1)
                return 0;

            if (segmentIndex < 0 || segmentIndex > this.Count - 2)
                return 0;

            return this[segmentIndex + 1].FrameIndex - this[segmentIndex].FrameIndex;
        }

        /// <summary>
        /// Frame index of the record after recordIndex, or of the last record when recordIndex is
        /// the last one or beyond. With frames 0, 10, 25: index 0 gives 10, -1 gives 0 and 2 gives
        /// 25. Indexes below -1 give 0.
        /// </summary>
        public int GetFramesCountToIndex(int recordIndex)
        {
            if (recordIndex >= -1)
            {
                if(recordIndex < this.Count - 1)
                {
                    return this[recordIndex + 1].FrameIndex;
                }
                else
                {
                    return this[this.Count - 1].FrameIndex;
                }
            }
            return 0;
        }
        #endregion
    }
}
