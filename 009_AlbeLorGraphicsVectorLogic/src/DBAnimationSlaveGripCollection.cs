/*
 * Keeps slave grips for XML serialization under the same Grips/Grip layout as the master
 * collection and answers frame queries with the same inclusive window. Unlike the master side, the
 * single-grip queries stop at the first active grip in list order and use -1 as the ID for none,
 * and removal can target either the grip active at a frame or an ID. GetGrips still yields every
 * active grip.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DBAnimationSlaveGripCollection
    {
        private List<DBAnimationSlaveGrip> innerList = new List<DBAnimationSlaveGrip>();

        public DBAnimationSlaveGripCollection()
        {
        }

        [XmlArray("Grips"), XmlArrayItem("Grip")]
        public List<DBAnimationSlaveGrip> List { get { return innerList; } set { innerList = value; } }

        public DBAnimationSlaveGrip this[long id]
        {
            get
            {
                foreach (DBAnimationSlaveGrip grip in innerList)
                {
                    if (grip.ID == id)
                        return grip;
                }
                return null;
            }
        }

        public bool IsGripped(int frameIndex)
        {
            return (GetGripID(frameIndex) != -1L);
        }

        public long GetGripID(int frameIndex)
        {
            // First match in list order wins: with grips spanning frames 0 to 5 and 3 to open
            // stored in that order, frame 4 returns the first grip's ID.
            foreach (DBAnimationSlaveGrip slaveGrip in innerList)
            {
                if (slaveGrip.GripFrameIndex != -1 && slaveGrip.GripFrameIndex <= frameIndex)
                {
                    if (slaveGrip.ReleaseFrameIndex == -1)
                        return slaveGrip.ID;
                    else if (slaveGrip.ReleaseFrameIndex >= frameIndex)
                        return slaveGrip.ID;
                }
            }
            return -1L;
        }

        public List<long> IDs
        {
            get
            {
                List<long> idList = new List<long>();
                foreach (DBAnimationGrip grip in innerList)
                    idList.Add(grip.ID);
                return idList;
            }
        }

        public DBAnimationSlaveGrip GetGrip(int frameIndex)
        {
            // Resolves the frame to an ID, then looks the grip up again by that ID; -1 returns
            // null without a lookup.
            long gripID = GetGripID(frameIndex);
            if (gripID == -1L)
                return null;
            return this[gripID];
        }

        public long Add(long gripID, int gripFrameIndex, float gripAngle, float distance)
        {
            DBAnimationSlaveGrip grip = new DBAnimationSlaveGrip(gripID, gripFrameIndex, gripAngle, distance);
            innerList.Add(grip);
            // The returned ID is the gripID passed in, since the four-argument constructor keeps
            // it as given.
            return grip.ID;
        }

        public long Remove(int frameIndex)
        {
            // Removes at most one grip, the one GetGrip finds for the frame, and returns its ID,
            // or -1 when no grip is active there.
            DBAnimationSlaveGrip grip = GetGrip(frameIndex);
            if (grip != null)
                innerList.Remove(grip);
            else
                return -1L;
            
            return grip.ID;
        }

        public long Remove(long gripID)
        {
            innerList.Remove(this[gripID]);
            // Returns the passed ID whether or not a grip with it was found and removed.
            return gripID;
        }

        public void Clear()
        {
            innerList.Clear();
        }

        public int Count { get { return innerList.Count; } }

        public IEnumerable<DBAnimationGrip> GetGrips(int frameIndex)
        {
            foreach (DBAnimationSlaveGrip grip in innerList)
            {
                if (grip.GripFrameIndex != -1 && grip.GripFrameIndex <= frameIndex)
                {
                    if (grip.ReleaseFrameIndex == -1)
                        yield return grip;
                    else if (grip.ReleaseFrameIndex >= frameIndex)
                        yield return grip;
                }
            }
        }

    }
}
