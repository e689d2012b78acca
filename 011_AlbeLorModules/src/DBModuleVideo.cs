using System;
using System.Xml.Serialization;
using AlbeLor.Global;

namespace AlbeLor.Modules
{
    /// <summary>
    /// Modul video: odkazy na lokalni videa a videa na webu (YouTube).
    /// </summary>
    public class DBModuleVideo : DBModuleBase
    {
        [XmlIgnore]
        public DBModuleFileDataVideo ModuleData
        {
            get
            {
                return moduleFile == null ? null : (DBModuleFileDataVideo)moduleFile.FileData;
            }
            set { moduleFile.FileData = value; }
        }

        /// <summary>
        /// Which player (local or remote) the module works with; the first file level is named
        /// after it.
        /// </summary>
        [XmlIgnore]
        public DBVideoType VideoType { get; set; }

        [XmlIgnore]
        public override string[] LevelTitles
        {
            get { return new string[] { "VideoType", "Category", "Video" }; }
        }

        [XmlIgnore]
        public override string[] CountTitles
        {
            get { return new string[] { "VideoTypeCount", "CategoryCount", "VideoCount" }; }
        }

        [XmlIgnore]
        public override string[] ChooseMessages
        {
            get { return new string[] { "ChooseVideoType", "ChooseCategory", "ChooseVideo" }; }
        }

        [XmlIgnore]
        public override string[] NewItemTitles
        {
            get { return new string[] { "NewVideoType", "NewCategory", "NewVideo" }; }
        }

        [XmlIgnore]
        public override string[] ItemListTitles
        {
            get { return new string[] { "VideoTypeList", "CategoryList", "VideoList" }; }
        }

        public DBModuleVideo() : base() { }

        public DBModuleVideo(string fileName) : base(fileName) { }

        /// <summary>
        /// args[0], if given, is the DBVideo the new file points at.
        /// </summary>
        public override void CreateData(string name, params object[] args)
        {
            base.CreateData(name);
            moduleFile.FileData = new DBModuleFileDataVideo(name) { VideoInfo = args.Length > 0 ? (DBVideo)args[0] : null };
            moduleFile.FileHeader.ModuleID = DBCurrent.Settings.Modules.VideoID.Value;
        }
    }
}
