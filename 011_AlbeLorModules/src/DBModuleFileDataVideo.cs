using System;
using System.Xml.Serialization;

namespace AlbeLor.Modules
{
    /// <summary>
    /// File data of the video module: one video (a local file or a web address) with its
    /// description and key words.
    /// </summary>
    [Serializable]
    public class DBModuleFileDataVideo : DBModuleFileDataBase
    {
        private string description;
        [XmlAttribute]
        public string Description
        {
            get { return description; }
            set
            {
                if (description != value)
                {
                    description = value;
                    dataChanged = true;
                }
            }
        }

        private string keyWords;
        [XmlAttribute]
        public string KeyWords
        {
            get { return keyWords; }
            set
            {
                if (keyWords != value)
                {
                    keyWords = value;
                    dataChanged = true;
                }
            }
        }

        private DBVideo videoInfo;
        public DBVideo VideoInfo
        {
            get { return videoInfo; }
            set
            {
                if (videoInfo != value)
                {
                    videoInfo = value;
                    dataChanged = true;
                }
            }
        }

        public DBModuleFileDataVideo() { }

        public DBModuleFileDataVideo(string name)
        {
            Name = name;
        }
    }

    /// <summary>
    /// A video: path of a local file or address of a remote (YouTube) video.
    /// </summary>
    [Serializable]
    public class DBVideo
    {
        private string videoPath;
        [XmlAttribute]
        public string VideoPath
        {
            get { return videoPath; }
            set { videoPath = value; }
        }

        public DBVideo() { }

        public DBVideo(string videoPath)
        {
            this.videoPath = videoPath;
        }
    }
}
