using System;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Transformace tvaru: otočení a zvětšení.
    /// </summary>
    [Serializable]
    public class DB2DTransformationsInfo
    {
        private DB2DRotationInfo rotationInfo = new DB2DRotationInfo();
        private DB2DZoomInfo zoomInfo = new DB2DZoomInfo();

        public DB2DRotationInfo RotationInfo
        {
            get { return rotationInfo; }
            set { rotationInfo = value; }
        }

        public DB2DZoomInfo ZoomInfo
        {
            get { return zoomInfo; }
            set { zoomInfo = value; }
        }

        /// <summary>
        /// Pravda, když transformace odpovídá nové instanci (nic se neukládá).
        /// </summary>
        public bool IsEmpty()
        {
            return rotationInfo.Angle == 0 && rotationInfo.AngleIncrement == 0 && zoomInfo.IsEmpty();
        }
    }
}
