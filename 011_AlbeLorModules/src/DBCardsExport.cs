/*
 * Defines a module whose file holds a DBCardsExportData payload, stored as XML only and without a
 * depository. CreateData lets the base prepare the file, then installs a new payload under the
 * given name and stamps the file header with the cards module ID.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using AlbeLor.Global;
using AlbeLor.XmlLogic;

namespace AlbeLor.Modules
{
    public class DBCardsExport : DBModuleBase
    {
        [XmlIgnore]
        public DBCardsExportData ModuleData { get { return (DBCardsExportData)moduleFile.FileData; } set { moduleFile.FileData = value; } }

        public DBCardsExport()
        {
            this.SupportBinary = false;
            SupportXml = true;

            UseDepository = false;
        }
        public DBCardsExport(string fileName)
            : base(fileName)
        {
            this.SupportBinary = false;
            SupportXml = true;

            UseDepository = false;
        }

        public override void CreateData(string name, params object[] args)
        {
            base.CreateData(name);

            ModuleData = new DBCardsExportData(name);
            moduleFile.FileHeader.ModuleID = DBCurrent.Settings.Modules.CardsID.Value;
        }
    }
}
