/*
 * Keeps a diary module's data as XML only, with no binary format and no depository. The module's
 * data is a DBModuleFileDataDiary, set up empty by CreateData and read back through ModuleData.
 * EnsureFile builds the diary file path from the current settings. Printing draws nothing itself:
 * a caller must pass a drawing callback to RegisterCustomPrint before a page is printed. Each page
 * then renders that callback's bitmap onto the printer graphics.
 */
using System;
using System.Xml.Serialization;

using System.Drawing;

using AlbeLor.Global;
using AlbeLor.XmlLogic;

namespace AlbeLor.Modules
{
  public class DBModuleDiary : DBModuleBase
  {
    #region Данные и уровни модуля
    [XmlIgnore]
    public new DBModuleFileDataDiary ModuleData
    {
      get
      {
        // Returns null while no file is loaded; otherwise casts FileData to the diary type that
        // CreateData stores.
        return moduleFile == null ? null : (DBModuleFileDataDiary)moduleFile.FileData;
      }
      set { moduleFile.FileData = value; }
    }

    [XmlIgnore]
    public override string[] PrintTypes
    {
      get
      {
        return new string[]
        {
          "Template1"
        };
      }
    }
    #endregion

    #region Конструктор

    public DBModuleDiary()
    {
      SupportBinary = false;
      SupportXml = true;

      UseDepository = false;
    }

    public DBModuleDiary(string fileName) : base(fileName) 
    {
      SupportBinary = false;
      SupportXml = true;

      UseDepository = false;
    }

    #endregion

    #region Создание, открытие и сохранение файла

    public override void CreateData(string name, params object[] args)
    {
      // Only the name goes to the base; the extra args are ignored, the diary data starts empty,
      // and the header is tagged with the diary module ID from settings.
      base.CreateData(name);
      moduleFile.FileData = new DBModuleFileDataDiary();
      moduleFile.FileHeader.ModuleID = DBCurrent.Settings.Modules.DiaryID.Value;
    }

    public void EnsureFile()
    {
      // Does nothing until DBCurrent is ready; the path is the diary module's root directory
      // joined with the configured diary file name, handed to the EnsureFile(string) overload.
      if (DBCurrent.IsReady)
      {
        string diaryModuleID = DBCurrent.Settings.Modules.DiaryID.Value;

        string diaryPath = System.IO.Path.Combine(DBCurrent.RunTime.Modules[diaryModuleID].RootDirectory, DBCurrent.Settings.Modules.DiaryFileName.Value);

        this.EnsureFile(diaryPath);
      }
    }

    #endregion

    #region Печать

    protected override void ResetPrintParams()
    {
      base.ResetPrintParams(); 
    }

    /// <summary>
    /// Set by RegisterCustomPrint and called once per printed page with a blank bitmap and the
    /// printing area.
    /// </summary>
    private Action<Bitmap, Rectangle> _printAction;

    protected override void PrintContent(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages)
    {
      PrintDiaryType1(printingArea, graphics, ref hasMorePages);
    }

    public void RegisterCustomPrint(Action<Bitmap, Rectangle> printAction)
    {
      _printAction = printAction;
    } 

    private void PrintDiaryType1(Rectangle printingArea, Graphics graphics, ref bool hasMorePages)
    {
      // The bitmap matches the printing area's size but is drawn at the graphics origin (0, 0),
      // not at the area's offset.
      Bitmap bitmap = new Bitmap(printingArea.Width, printingArea.Height);
      
      _printAction(bitmap, printingArea);
      
      graphics.DrawImage(bitmap, 0, 0);
    }
    #endregion

  }
}
