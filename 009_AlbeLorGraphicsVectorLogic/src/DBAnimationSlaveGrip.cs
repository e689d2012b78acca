/*
 * Slave grip that adds an angle and a distance, both written as XML attributes, to the shared grip
 * data; ToString follows the master format with a Slave label.
 */
using System;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DBAnimationSlaveGrip : DBAnimationGrip
    {
        /// <summary>
        /// XML deserialization also uses this parameterless constructor; the ID seeded from the
        /// current clock ticks is then overwritten by any ID attribute read in.
        /// </summary>
        public DBAnimationSlaveGrip()
        {
            id = DateTime.Now.Ticks;
        }

        public DBAnimationSlaveGrip(long gripID, int gripFrameIndex, float gripAngle, float distance)
        {
            this.id = gripID;
            this.gripFrameIndex = gripFrameIndex;
            this.angle = gripAngle;
            this.distance = distance;
        }

        private float angle;
        [XmlAttribute]
        public float Angle { get { return angle; } set { angle = value; } }

        private float distance;
        [XmlAttribute]
        public float Distance { get { return distance; } set { distance = value; } }

        public override string ToString()
        {
            return String.Format("Slave: ID={0}, Start={1}, End={2}", id, gripFrameIndex, releaseFrameIndex);
        }
    }
}
