using System;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Otočení tvaru ve stupních a krok otáčení.
    /// </summary>
    [Serializable]
    public class DB2DRotationInfo
    {
        private float angle;
        private float angleIncrement;

        public DB2DRotationInfo()
        {
        }

        /// <summary>
        /// Otočení o úhel <paramref name="angle"/> a <paramref name="steps"/> kroků po <paramref name="angleIncrement"/>.
        /// </summary>
        public DB2DRotationInfo(int steps, float angleIncrement, float angle)
        {
            this.angleIncrement = angleIncrement;
            this.angle = (angle + steps * angleIncrement) % 360;
        }

        /// <summary>
        /// Úhel otočení ve stupních (0 až 360).
        /// </summary>
        [XmlAttribute]
        public float Angle
        {
            get { return angle; }
            set { angle = value; }
        }

        /// <summary>
        /// Krok otáčení ve stupních (0 = tvar se neotáčí).
        /// </summary>
        [XmlAttribute]
        public float AngleIncrement
        {
            get { return angleIncrement; }
            set { angleIncrement = value; }
        }

        /// <summary>
        /// Nastaví otočení na zadaný počet kroků (záporný počet otáčí opačně).
        /// </summary>
        public void Set(int steps)
        {
            angle = (steps * angleIncrement) % 360;
            if (angle < 0)
                angle += 360;
        }

        /// <summary>
        /// Otočí tvar o jeden krok.
        /// </summary>
        public void Increment()
        {
            angle = (angle + angleIncrement) % 360;
        }
    }
}
