using System;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Animace jednoho úseku křivky: počet snímků úseku a počet snímků čekání na jeho začátku.
    /// </summary>
    [Serializable]
    public class DBCurveAnimationInfo : ICloneable
    {
        private int fraimsCount;
        [XmlAttribute]
        public int FraimsCount
        {
            get { return fraimsCount; }
            set { fraimsCount = value; }
        }

        private int fraimsWaitCount;
        [XmlAttribute]
        public int FraimsWaitCount
        {
            get { return fraimsWaitCount; }
            set { fraimsWaitCount = value; }
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
