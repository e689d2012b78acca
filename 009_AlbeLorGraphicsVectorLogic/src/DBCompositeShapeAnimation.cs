/*
 * Tracks the grips that tie a composite shape's animation to frames, kept in two collections:
 * master grips (ID and frame) and slave grips (ID, frame, angle and distance). Both collections
 * start null and are created only by the first AddGrip of their kind, so every query checks for
 * null and treats a missing collection as holding no grips. Lookups check master grips first and
 * slave grips second, and GetGripIDs stops at the master result when it is non-empty. ReleaseGrip
 * records the release frame and, through RemoveGrip, drops a grip released on the same frame it
 * was gripped.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using AlbeLor.XmlLogic;
using System.Resources;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DBCompositeShapeAnimation
    {
        /// <summary>
        /// Null until the first master AddGrip; ClearGrips empties it but leaves it allocated, so
        /// HasGrip, not a null check, tells whether any grips remain.
        /// </summary>
        DBAnimationMasterGripCollection masterGrips;
        DBAnimationSlaveGripCollection slaveGrips;

        /// <summary>
        /// The property is marked XmlIgnore, so after the object is read back through XmlSerializer
        /// this field is null.
        /// </summary>
        DB2DVector masterCenterVector;

        public DBCompositeShapeAnimation()
        {
            
        }

        public DBAnimationMasterGripCollection MasterGrips
        {
            get { return this.masterGrips; }
            set { this.masterGrips = value; }
        }

        public DBAnimationSlaveGripCollection SlaveGrips
        {
            get { return this.slaveGrips; }
            set { this.slaveGrips = value; }
        }

        [XmlIgnore]
        public DB2DVector MasterCenterVector
        {
            get { return this.masterCenterVector; }
            set { this.masterCenterVector = value; }
        }

        /// <summary>
        /// This is the slave overload, told apart by its angle and distance arguments; it returns
        /// the caller's ID unchanged rather than an ID assigned by the collection.
        /// </summary>
        public long AddGrip(long gripID, int gripFrameIndex, float gripAngle, float distance)
        {
            if (this.slaveGrips == null)
            {
                this.slaveGrips = new DBAnimationSlaveGripCollection();
            }

            this.SlaveGrips.Add(gripID, gripFrameIndex, gripAngle, distance);

            return gripID;
        }

        public long AddGrip(long gripID, int frameIndex)
        {
            if (this.masterGrips == null)
            {
                this.masterGrips = new DBAnimationMasterGripCollection();
            }

            this.MasterGrips.Add(gripID, frameIndex);

            return gripID;
        }

        public void ClearGrips()
        {
            if (MasterGrips != null)
            {
                MasterGrips.Clear();
            }

            if (SlaveGrips != null)
            {
                SlaveGrips.Clear();
            }
        }

        public void RemoveGrip(long gripID)
        {
            if (MasterGrips != null)
            {
                MasterGrips.Remove(gripID);
            }

            if (SlaveGrips != null)
            {
                SlaveGrips.Remove(gripID);
            }
        }

        /// <summary>
        /// Removes only a slave grip, by frame, and passes on the collection's result, or -1 when
        /// no slave grip was ever added. C# picks the overload by argument type, so an int variable
        /// holding an ID lands here rather than in RemoveGrip(long).
        /// </summary>
        public long RemoveGrip(int frameIndex)
        {
            if (this.SlaveGrips != null)
            {
                return this.SlaveGrips.Remove(frameIndex);
            }

            return -1;
        }

        public bool ContainsSlaveGrip(int frameIndex)
        {
            return this.SlaveGrips != null && this.SlaveGrips.GetGrip(frameIndex) != null;
        }

        public bool IsGripped(int frameIndex)
        {
            if (IsGrippedMaster(frameIndex))
            {
                return true;
            }

            if (IsGrippedSlave(frameIndex))
            {
                return true;
            }

            return false;
        }

        public bool IsGrippedMaster(int frameIndex)
        {
            if (this.MasterGrips != null && this.MasterGrips.IsGripped(frameIndex))
            {
                return true;
            }

            return false;
        }

        public bool IsGrippedSlave(int frameIndex)
        {
            if (this.SlaveGrips != null && this.SlaveGrips.IsGripped(frameIndex))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Example: if frame 5 has master IDs 3 and 7, the result is [3, 7] and slave grips are not
        /// consulted. With no master match and slave ID 12 at frame 5, the result is [12]. With
        /// neither, the result is an empty list, never null.
        /// </summary>
        public List<long> GetGripIDs(int frameIndex)
        {
            List<long> gripIDs = new List<long>();
            if (MasterGrips != null)
            {
                List<long> ids = this.masterGrips.GetGripIDs(frameIndex);
                gripIDs.AddRange(ids);
                // The list was empty before AddRange, so this count reflects master IDs only.
                if (gripIDs.Count > 0)
                {
                    return gripIDs;
                }
            }

            if (SlaveGrips != null)
            {
                // The slave ID is added only when a slave grip matches the frame.
                long id = this.SlaveGrips.GetGripID(frameIndex);

                if (id != -1)
                {
                    gripIDs.Add(id);
                }
            }

            return gripIDs;
        }

        /// <summary>
        /// Example: a grip taken at frame 4 and released at frame 4 is removed entirely, while one
        /// released at frame 9 stays with ReleaseFrameIndex 9. RemoveGrip(long) clears both
        /// collections, so removing a master grip also strips any slave grip that shares its ID.
        /// </summary>
        public void ReleaseGrip(long gripID, int frameIndex)
        {
            if (this.MasterGrips != null)
            {
                DBAnimationGrip masterGrip = this.MasterGrips[gripID];

                if (masterGrip != null)
                {
                    masterGrip.ReleaseFrameIndex = frameIndex;

                    if (masterGrip.GripFrameIndex == masterGrip.ReleaseFrameIndex)
                    {
                        // gripID is a long, so this calls the ID overload, which removes from both
                        // collections.
                        this.RemoveGrip(gripID);
                    }
                }
            }

            if (this.SlaveGrips != null)
            {
                DBAnimationGrip slaveGrip = this.SlaveGrips[gripID];

                if (slaveGrip != null)
                {
                    slaveGrip.ReleaseFrameIndex = frameIndex;

                    if (slaveGrip.GripFrameIndex == slaveGrip.ReleaseFrameIndex)
                    {
                        this.RemoveGrip(gripID);
                    }
                }
            }
        }

        public bool HasGrip()
        {
            return (this.MasterGrips != null && this.MasterGrips.Count > 0) || (this.SlaveGrips != null && this.SlaveGrips.Count > 0);
        }

        /// <summary>
        /// Deferred: nothing is read until the result is enumerated, and master grips come before
        /// slave grips.
        /// </summary>
        public IEnumerable<DBAnimationGrip> GetGrips(int frameIndex)
        {

            if (this.MasterGrips != null)
            {
                foreach (DBAnimationGrip grip in this.MasterGrips.GetGrips(frameIndex))
                {
                    yield return grip;
                }
            }
            if (this.SlaveGrips != null)
            {
                foreach (DBAnimationGrip grip in this.SlaveGrips.GetGrips(frameIndex))
                {
                    yield return grip;
                }
            }
        }

        /// <summary>
        /// A master match wins; otherwise the slave indexer's result is returned as is.
        /// </summary>
        public DBAnimationGrip GetGrip(long gripID)
        {
            if (this.MasterGrips != null)
            {
                DBAnimationGrip retVal = this.MasterGrips[gripID];

                if (retVal != null)
                {
                    return retVal;
                }
            }

            if (this.SlaveGrips != null)
            {
                return this.SlaveGrips[gripID];
            }

            return null;
        }

        /// <summary>
        /// IDs come from GetAllGrips, so an ID held by both a master and a slave grip is yielded
        /// twice.
        /// </summary>
        public IEnumerable<long> GetAllGripIDs()
        {
            foreach (DBAnimationGrip grip in this.GetAllGrips())
            {
                yield return grip.ID;
            }
        }

        IEnumerable<DBAnimationGrip> GetAllGrips()
        {
            if (this.MasterGrips != null)
            {
                foreach (DBAnimationGrip grip in this.masterGrips.List)
                {
                    yield return grip;
                }
            }

            if (this.SlaveGrips != null)
            {
                foreach (DBAnimationGrip grip in this.slaveGrips.List)
                {
                    yield return grip;
                }
            }
        }
    }
}
