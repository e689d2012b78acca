/*
 * Holds the shared state of a grip: an ID plus the frames where it grips and releases, each stored
 * as an XML attribute, with -1 leaving a frame unset. CheckInterrupted is true when another grip
 * differs in any of the three values.
 */
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DBAnimationGrip
    {
        protected long id;
        [XmlAttribute]
        public long ID {  get { return id; } set { id = value; } }

        protected int gripFrameIndex = -1;
        [XmlAttribute]
        public int GripFrameIndex { get { return gripFrameIndex; } set { gripFrameIndex = value; } }

        protected int releaseFrameIndex = -1;
        [XmlAttribute]
        public int ReleaseFrameIndex { get { return releaseFrameIndex; } set { releaseFrameIndex = value; } }

        public bool CheckInterrupted(DBAnimationGrip animationGrip)
        {
            return (id != animationGrip.id || gripFrameIndex != animationGrip.gripFrameIndex || releaseFrameIndex != animationGrip.releaseFrameIndex);
        }
    }
}
