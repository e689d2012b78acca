/*
 * Master grip whose constructor sets only the ID and grip frame, leaving the release frame at -1
 * so the grip stays open until one is assigned; ToString shows all three values.
 */
using System;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DBAnimationMasterGrip : DBAnimationGrip
    {
        public DBAnimationMasterGrip()
        {
        }

        public DBAnimationMasterGrip(long id, int gripFrameIndex)
        {
            this.id = id;
            this.gripFrameIndex = gripFrameIndex;
        }

        public override string ToString()
        {
            return String.Format("Master: ID={0}, Start={1}, End={2}", id, gripFrameIndex, releaseFrameIndex);
        }
    }
}
