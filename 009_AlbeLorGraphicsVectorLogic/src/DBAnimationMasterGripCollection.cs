/*
 * Keeps master grips in a list that XML serialization reads and replaces through the List
 * property, under a Grips element with one Grip per entry. Lookups by ID scan the list in order
 * and return the first match or null. Frame queries treat a grip as active from its grip frame
 * through its release frame inclusive, or without end while the release frame is -1, and several
 * grips may be active at once.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DBAnimationMasterGripCollection
    {
        private List<DBAnimationMasterGrip> innerList = new List<DBAnimationMasterGrip>();

        public DBAnimationMasterGripCollection()
        {
        }

        [XmlArray("Grips"), XmlArrayItem("Grip")]
        public List<DBAnimationMasterGrip> List { get { return innerList; } set { innerList = value; } }

        public bool Contains(long id)
        {
            return (this[id] != null);
        }

        public DBAnimationMasterGrip this[long id]
        {
            get
            {
                foreach (DBAnimationMasterGrip grip in innerList)
                {
                    if (grip.ID == id)
                        return grip;
                }
                return null;
            }
        }

        public bool IsGripped(int frameIndex)
        {
            return (GetGripIDs(frameIndex).Count > 0);
        }

        public List<long> GetGripIDs(int frameIndex)
        {
            List<long> returnList = new List<long>();
            foreach (DBAnimationMasterGrip animationMasterGrip in innerList)
            {
                // Example: a grip at frame 10 with release 20 is active for frames 10 to 20 and
                // drops out at 21; with release -1 it stays active at every frame from 10 on.
                if (animationMasterGrip.GripFrameIndex != -1 && animationMasterGrip.GripFrameIndex <= frameIndex)
                {
                    if (animationMasterGrip.ReleaseFrameIndex == -1)
                        returnList.Add(animationMasterGrip.ID);
                    else if (animationMasterGrip.ReleaseFrameIndex >= frameIndex)
                        returnList.Add(animationMasterGrip.ID);
                }
            }
            return returnList;
        }

        /// <summary>
        /// No check for an existing grip with the same ID, so a duplicate is added and lookups by
        /// ID then find only the earlier one.
        /// </summary>
        public void Add(long gripID, int frameIndex)
        {
            DBAnimationMasterGrip grip = new DBAnimationMasterGrip(gripID, frameIndex);
            innerList.Add(grip);
        }

        public void Remove(long gripID)
        {
            // An unknown ID makes the indexer return null, and List.Remove of null removes
            // nothing.
            innerList.Remove(this[gripID]);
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

        public void Clear()
        {
            innerList.Clear();
        }

        public int Count { get { return innerList.Count; } }

        public IEnumerable<DBAnimationGrip> GetGrips(int frameIndex)
        {
            foreach (DBAnimationMasterGrip grip in innerList)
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
