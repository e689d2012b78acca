/*
 * Holds the frame span in which a shape appears, as two integers written as XML attributes that
 * both default to 0. Clone copies both into a new instance.
 */
using System;
using AlbeLor.Global;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    public class DBShapeAnimationInfo : ICloneable
    {
        int appearBegin = 0;
        int appearEnd = 0;

        [XmlAttribute]
        public int AppearBegin
        {
            get { return this.appearBegin; }
            set { this.appearBegin = value; }
        }

        [XmlAttribute]
        public int AppearEnd
        {
            get { return this.appearEnd; }
            set { this.appearEnd = value; }
        }

        public DBShapeAnimationInfo()
        {
        }

        /// <summary>
        /// Both fields are ints, so the duplicate shares no state with the original.
        /// </summary>
        public object Clone()
        {
            DBShapeAnimationInfo duplicate = new DBShapeAnimationInfo();
            duplicate.appearBegin = this.appearBegin;
            duplicate.appearEnd = this.appearEnd;

            return duplicate;
        }
    }
}
