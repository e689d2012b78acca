/*
 * Runs a module of text practises, where each item pairs a picture with a description. Around
 * saving, loading, export and import, it converts each picture between Bitmap and PictureData.
 * Printing lays the practises out as rows of framed image plus text, spread over several pages.
 * The print position (printedPlayIndex, pageIndex, pagesCount) lives in fields, so
 * ResetPrintParams must run before a new print job. Each PrintContent call prints one page and
 * sets hasMorePages.
 */
using System;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;

using AlbeLor.Global;
using AlbeLor.XmlLogic;

namespace AlbeLor.Modules
{
  /// <summary>
  /// Модуль: занятия с текстами
  /// </summary>
  public class DBModuleTextPractises : DBModuleBase
  {
    #region Основное

    /// <summary>
    /// Index of the next practise to print, carried over from one page to the next.
    /// </summary>
    private int printedPlayIndex = 0;
    /// <summary>
    /// Total page count, computed while page 1 prints and reused for the "n/total" label on later
    /// pages.
    /// </summary>
    private int pagesCount;

    #endregion

    #region Данные и уровни модуля

    [XmlIgnore]
    public new DBModuleFileDataTextPractises ModuleData
    {
      get
      {
        return moduleFile == null ? null : (DBModuleFileDataTextPractises)moduleFile.FileData;
      }
      set { moduleFile.FileData = value; }
    }

    [XmlIgnore]
    public override bool IsEmpty
    {
      get
      {

        // Empty when there is no data, or when there are no practises, no description and no
        // keywords; otherwise the base class decides.
        if (ModuleData == null||( ModuleData.TextPractises.Count == 0
                               && string.IsNullOrEmpty(ModuleData.Description)
                               && string.IsNullOrEmpty(ModuleData.KeyWords)))
          return true;
        else
        return base.IsEmpty;
      }
    }

    [XmlIgnore]
    public override string[] LevelTitles
    {
      get
      {
        return new string[]
        {
          "Category"    ,
          "SubCategory" ,
          "Practise"     
        };
      }
    }

    [XmlIgnore]
    public override string[] CountTitles
    {
      get
      {
        return new string[]
        {
          "CategoryCount"    ,
          "SubCategoryCount" ,
          "PractiseCount"     
        };
      }
    }

    [XmlIgnore]
    public override string[] ChooseMessages
    {
      get
      {
        return new string[]
        {
          "ChooseCategory"    ,
          "ChooseSubCategory" ,
          "ChoosePractise"     
        };
      }
    }

    [XmlIgnore]
    public override string[] NewItemTitles
    {
      get
      {
        return new string[]
        {
          "NewCategory"    ,
          "NewSubCategory" ,
          "NewPractise"     
        };
      }
    }

    [XmlIgnore]
    public override string[] ItemListTitles
    {
      get
      {
        return new string[]
        {
          "CategoryList"    ,
          "SubCategoryList" ,
          "PractiseList"     
        };
      }
    }

    public override string[] PrintTypes
    {
      get
      {
        return new string[]
        {
          "TextPractisesType1"
        };
      }
    }

    #endregion

    #region Конструктор

    public DBModuleTextPractises()
      : base()
    {
    }

    public DBModuleTextPractises(string fileName) : base(fileName) { }

    #endregion

    #region Создание, открытие и сохранение файла

    public override void CreateData(string name, params object[] args)
    {
      base.CreateData(name);
      // Unlike the diary, the new data object receives the module name, and the header is tagged
      // with the text-practises module ID.
      moduleFile.FileData = new DBModuleFileDataTextPractises(name);
      moduleFile.FileHeader.ModuleID = DBCurrent.Settings.Modules.TextPractisesID.Value;
    }

    #endregion

    #region Печать

    protected override void ResetPrintParams()
    {
      // Rewinds to the first practise on page 1; the base reset is not called here.
      printedPlayIndex = 0;
      pageIndex = 1;
      pagesCount = 0;
    }
    #endregion

    protected override void BeforeDataSaved(string filePath)
    {
      base.BeforeDataSaved(filePath);
      // Each picture's Bitmap is encoded into PictureData before the base save writes the data.
      ConvertBitmapToPictureData();
    }

    private void ConvertBitmapToPictureData()
    {
      foreach (DBTextPractiseItem textPractiseItem in ModuleData.TextPractises)
      {
        // Items without a picture or bitmap are skipped; PictureData is left filled after saving.
        if (textPractiseItem.Picture != null && textPractiseItem.Picture.Bitmap != null)
          textPractiseItem.Picture.PictureData = textPractiseItem.Picture.ConvertBitmapToPictureData(textPractiseItem.Picture.Bitmap);
      }
    }

    protected override void AfterDataLoaded(string filePath)
    {
      base.AfterDataLoaded(filePath);
      ConvertPictureDataToBitmap();
    }

    private void ConvertPictureDataToBitmap()
    {
      foreach (DBTextPractiseItem textPractiseItem in ModuleData.TextPractises)
      {
        if (textPractiseItem.Picture != null && textPractiseItem.Picture.PictureData != null)
        {
          // After loading, the Bitmap is rebuilt from PictureData, and PictureData is then cleared
          // so only the Bitmap holds the image in memory.
          textPractiseItem.Picture.Bitmap = textPractiseItem.Picture.ConvertPictureDataToBitmap(textPractiseItem.Picture.PictureData);
          textPractiseItem.Picture.PictureData = null;
        }
      }
    }

    public override void BeforeExport()
    {
      base.BeforeExport();
      // Export and import reuse the same two conversions as save and load.
      ConvertBitmapToPictureData();
    }

    public override void AfterImport()
    {
      base.AfterImport();
      ConvertPictureDataToBitmap();
    }

    #region Печать

    protected override void PrintContent(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages)
    {
      PrintTextPractisesType1(printingArea, graphics, ref hasMorePages);
    }

    private int pageIndex = 1;

    private void PrintTextPractisesType1(Rectangle printingArea, Graphics graphics, ref bool hasMorePages)
    {
      DBTranslator translator = DBCurrent.Translator;

      // The vertical gap is 1% of the printing height, rounded; for example, a height of 1000
      // gives a gap of 10.
      int intervalVertical = (int)Math.Round((float)printingArea.Height / 1000f * 10f);

      // Место для вывода заголовка 
      float y = printingArea.Top;

      // заголовок состоит из Категории - это Титул и далее пишется имя занятия и описание
      SizeF titleSize = DrawString(this.ModuleData.Name, printingArea.Left, y, 12f, Brushes.Black, FontStyle.Bold, ContentAlignment.TopLeft, graphics);

      // y now sits one gap below the title, which is the top of the module description on page 1
      // and of the first row on other pages.
      y += titleSize.Height + intervalVertical;

      // Horizontal centre, used to centre the page number.
      int cx = printingArea.Left + (printingArea.Width / 2);
      // Height of one 10pt digit line plus 1, kept free for the page number.
      int numberHeight = (int)Math.Truncate(graphics.MeasureString("0123456789", new Font("Microsoft Sans Serif", 10f)).Height) + 1;

      int visiblePractisesCount = 4;
      // Row height for four rows: the height minus the title block, three gaps and two number
      // heights, divided by 4 and truncated. For example, with height 1000, gap 10, number 17 and
      // title 20: (1000 - 30 - 34 - 30) / 4 = 226.5, which truncates to 226.
      float imageHeight = (int)Math.Truncate((double)((printingArea.Height - (visiblePractisesCount - 1) * intervalVertical - 2 * numberHeight - (titleSize.Height + intervalVertical)) / visiblePractisesCount));
      // Frames use a 4:3 ratio, so a height of 226 gives a width of about 301.3.
      float imageWidth = imageHeight * 4 / 3;

      SizeF imageExternalSize = new SizeF(imageWidth, imageHeight);

      // Room for the module description is whatever two rows leave. With the numbers above: 1000 -
      // 30 - 2 * 236 - 34 = 464.
      float practiseDescriptionHeight = printingArea.Height - (titleSize.Height + intervalVertical) - 2 * (imageExternalSize.Height + intervalVertical) - 2 * numberHeight;

      SizeF descriptionSize = SizeF.Empty;

      // The module description appears only on page 1; on later pages descriptionSize stays empty
      // and rows start right under the title.
      if (pageIndex == 1)
        descriptionSize = DrawString(this.ModuleData.Description, new RectangleF(printingArea.Left, y, printingArea.Width, practiseDescriptionHeight), 11f, graphics);

      int top = (int)Math.Round((pageIndex > 1 ? y : y + descriptionSize.Height + intervalVertical));
      // First-page capacity: height left below the description and above the page number divided
      // by one row (image plus gap).
      int visiblePractisesCount1 = (int)Math.Truncate((float)((printingArea.Bottom - numberHeight - top + intervalVertical) / (imageHeight + intervalVertical)));

      // practiseIndex counts rows on the current page and restarts at 0 on every call, while
      // printedPlayIndex runs through the whole list.
      int practiseIndex = 0;

      while (printedPlayIndex < ModuleData.TextPractises.Count)
      {
        DBTextPractiseItem practise = ModuleData.TextPractises[printedPlayIndex];
        // Row n starts at top + n * (row height + gap); for example, with top 100, height 226 and
        // gap 10, row 2 starts at 572.
        Rectangle practiseExternalArea = new Rectangle(printingArea.Left, (int)Math.Round((float)(top + (imageExternalSize.Height + intervalVertical) * practiseIndex)), (int)Math.Round((float)imageExternalSize.Width), (int)Math.Round((float)imageExternalSize.Height));
        // The text box sits to the right of the frame, one gap away, with the same top and height.
        RectangleF practiseDescriptionArea = new RectangleF(printingArea.Left + imageExternalSize.Width + intervalVertical, practiseExternalArea.Top, printingArea.Width - (imageExternalSize.Width + intervalVertical), practiseExternalArea.Height);

        // Вывод описания
        DrawString(practise.Description, practiseDescriptionArea, 10f, graphics);

        // Место для вывода картинки
        graphics.DrawRectangle(new Pen(Color.LightGray), practiseExternalArea);

        // изменение размера картинки под размер элемента
        if (practise.Picture != null && practise.Picture.Bitmap != null)
        {
          // The frame rectangle is replaced by the one GetZoomedRectangle returns for the bitmap's
          // size, and the image is drawn into that rectangle.
          practiseExternalArea = DBModuleWorker.GetZoomedRectangle(practiseExternalArea, practise.Picture.Bitmap.Size);

          // A practise without a picture leaves only the empty frame.
          graphics.DrawImage(practise.Picture.Bitmap, practiseExternalArea);
        }

        // Four rows fit on later pages; page 1 uses the capacity computed under its description.
        int practiseCount = visiblePractisesCount;

        // если первая страница - она ещё может содержать описание модуля, поэтому элементов помещается чуть меньше
        if (pageIndex == 1)
          practiseCount = visiblePractisesCount1;

        // вывод номера страницы
        if (practiseIndex == 0)
        {
          if (pageIndex == 1)
          {
            // Counts page 1, then the remaining items split into pages of four, plus one. For
            // example, with 10 items, 3 on page 1 and 4 per later page: 1 + (10 - 3 - 1) / 4 = 2,
            // and since 3 < 10 the total becomes 3. With 3 items the total stays 1.
            pagesCount = 1 + Math.Max(0, ModuleData.TextPractises.Count - visiblePractisesCount1 - 1) / visiblePractisesCount;

            if (visiblePractisesCount1 < ModuleData.TextPractises.Count)
              pagesCount++;
          }

          // Drawn once per page, while the first row is printed, centred at the bottom edge.
          string pageNumber = string.Format("{0}/{1}", pageIndex, pagesCount);
          SizeF pageNumberSize = graphics.MeasureString(pageNumber, new Font("Microsoft Sans Serif", 10f));
          DrawString(pageNumber, cx - (int)Math.Round(pageNumberSize.Width / 2f, 0), printingArea.Bottom - (int)Math.Round(pageNumberSize.Height, 0), 10f, Brushes.DarkGray, graphics);

        }

        // если последний помещающийся на страницу элемент, но не последний по списку, то перейти на новую страницу
        if (practiseIndex >= practiseCount - 1)
        {
          // After the last item the job ends. Otherwise the page counter and list index advance
          // past the row just drawn, and the method returns so the printer asks for another page.
          if (printedPlayIndex + 1 >= ModuleData.TextPractises.Count)
          {
            hasMorePages = false;
            return;
          }
          else
          {
            pageIndex++;
            hasMorePages = true;
            printedPlayIndex++;
            return;
          }
        }
        else
          hasMorePages = false;

        practiseIndex++;
        printedPlayIndex++;
      }
    }
    #endregion

    #region Сохранение и загрузка

    public byte[] ToBytes()
    {
      // Serializes the whole module file, header and data, whereas the file data's own ToBytes
      // covers only the data.
      return AlbeLor.XmlLogic.DBXmlWorker.SerializeToXmlBytes(moduleFile);
    }

    #endregion

    #region Утилиты

    /// <summary>
    /// Builds a module with binary support turned off and opens the given file into it.
    /// </summary>
    public static DBModuleTextPractises LoadData(string fileName)
    {
      DBModuleTextPractises module = new DBModuleTextPractises() { SupportBinary = false };

      module.OpenFile(fileName);

      return module;
    }

    #endregion
  }
}
