using System;
using System.IO;
using AlbeLor.XmlLogic;

namespace AlbeLor.Modules
{
    /// <summary>
    /// Settings handed to the external video export program (--config "FilePath"). The frames of
    /// the play are written as JPEG files into VideoExportSourceDirectory before it runs.
    /// The lower-case field names are the element names the program reads.
    /// </summary>
    [Serializable]
    public class DBVideoExportSettings : DBXmlSerializable
    {
        /// <summary>
        /// Index of the chosen format in the export dialog.
        /// </summary>
        public int videocodec;

        /// <summary>
        /// Frames per second.
        /// </summary>
        public int fps;

        /// <summary>
        /// Path of the video file to create.
        /// </summary>
        public string destFile;

        public DBVideoExportSettings()
            : base("VideoExportSettings", DBXmlSerializableType.Data)
        {
        }

        private const string VideoExportApplicationFileName = "AlbeLorVideoExport.exe";

        /// <summary>
        /// The export program in the data folder, where it is copied at start-up.
        /// </summary>
        public static string VideoExportApplicationFilePath
        {
            get { return Path.Combine(DataRootDirectory, VideoExportApplicationFileName); }
        }

        /// <summary>
        /// The export program as installed beside the program.
        /// </summary>
        public static string VideoExportApplicationSourceFilePath
        {
            get { return Path.Combine(ProgramRootDirectory, VideoExportApplicationFileName); }
        }

        public static string VideoExportSourceDirectory
        {
            get { return Path.Combine(DataRootDirectory, "VideoExport"); }
        }

        /// <summary>
        /// Creates an empty frames folder; frames of an earlier export are removed.
        /// </summary>
        public static void CreateSourceDirectiry()
        {
            if (Directory.Exists(VideoExportSourceDirectory))
                Directory.Delete(VideoExportSourceDirectory, true);
            Directory.CreateDirectory(VideoExportSourceDirectory);
        }
    }
}
