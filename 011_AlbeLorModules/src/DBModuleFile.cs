/*
 * Holds one module document as a header plus a data part that can be any of the listed data types,
 * serialized either to XML under the root element AlbeLorFile or to binary through the shared
 * base. DBModuleBase loads and saves instances of it, and Clone copies one through an XML round
 * trip.
 */
using System;
using System.Xml.Serialization;
using AlbeLor.XmlLogic;
using AlbeLor.BinaryLogic;


namespace AlbeLor.Modules
{
    /// <summary>
    /// FileData is declared as the abstract data base class, so XmlSerializer needs each concrete
    /// data type listed here; a data type missing from this list cannot be written or read as XML.
    /// </summary>
    [Serializable]
    [XmlRoot("AlbeLorFile")]
    [XmlInclude(typeof(DBModuleFileDataPlays))]
    [XmlInclude(typeof(DBModuleFileDataPlan))]
    [XmlInclude(typeof(DBModuleFileDataDrawing))]
    [XmlInclude(typeof(DBModuleFileDataCards))]
    [XmlInclude(typeof(DBModuleFileDataPlayerCard))]
    [XmlInclude(typeof(DBCardsExportData))]
    [XmlInclude(typeof(DBModuleFileDataPlanDepository))]
    [XmlInclude(typeof(DBModuleFileDataDiary))]
    [XmlInclude(typeof(DBModuleFileDataVideo))]
    [XmlInclude(typeof(DBModuleFileDataExport))]
    [XmlInclude(typeof(DBModuleFileDataTactics))]
    [XmlInclude(typeof(DBModuleFileDataTextPractises))]
    public class DBModuleFile : DBXmlAndBinarySerializable, ICloneable
    {
        private DBModuleFileHeader fileHeader;
        /// <summary>
        /// Hlavicka souboru
        /// </summary>
        public DBModuleFileHeader FileHeader
        {
            get { return fileHeader; }
            set { fileHeader = value; }
        }
        private DBModuleFileDataBase fileData;
        /// <summary>
        /// Data souboru
        /// </summary>
        public DBModuleFileDataBase FileData
        {
            get { return fileData; }
            set { fileData = value; }
        }

        string exportSuperLink;
        [XmlAttribute]
        public string ExportSuperLink
        {
            get { return exportSuperLink; }
            set { exportSuperLink = value; }
        }

        string exportLink;
        [XmlAttribute]
        public string ExportLink
        {
            get { return exportLink; }
            set { exportLink = value; }
        }
        
        /// <summary>
        /// Only this constructor creates an empty header; the file-name constructor leaves it null
        /// until deserialization fills it.
        /// </summary>
        public DBModuleFile()
            : base(DBXmlSerializableType.Data)
        {
            this.fileHeader = new DBModuleFileHeader();
        }

        public DBModuleFile(string fileName)
            : base(fileName, DBXmlSerializableType.Data)
        { }

        public object Clone()
        {
            // Serializing to an XML stream and reading it back gives a deep copy; FileName is
            // assigned again afterwards so the clone refers to the same file.
            DBModuleFile cloneFile = (DBModuleFile)DBXmlWorker.DeserializeFromXmlStream(DBXmlWorker.SerializeToXmlStream(this), this.GetType());
            cloneFile.FileName = this.FileName;
            return cloneFile;
        }
    }
}
