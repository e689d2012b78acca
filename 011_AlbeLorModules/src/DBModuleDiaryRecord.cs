/*
 * Defines diary records that track their own edits and a list of them that can be sorted by date
 * or by header. Sorting works by first setting the same sort flag on every record; List.Sort then
 * calls each record's CompareTo, and a descending order is produced by reversing the ascending
 * result. The collection reports a change when its own flag is set by Add or Remove, or when any
 * record's flag is set by a property setter. ResetDataChanged clears both levels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;


using AlbeLor.Global;
using AlbeLor.XmlLogic;

namespace AlbeLor.Modules
{
  public class DBDiaryRecord : IDataChangedFlag, IComparable, ICloneable, IEquatable<DBDiaryRecord>
  {
    #region Основное

    /// <summary>
    /// The two sort flags are never serialized, and their setters keep at most one of them true.
    /// </summary>
    private bool sortByDate;
    private string dateString;
    private bool sortByHeader;

    /// <summary>
    /// Raised only by data setters whose value actually changes; cleared by ResetDataChanged.
    /// </summary>
    private bool dataChanged = false;

    #endregion

    #region Свойства

    private DateTime date = DateTime.Today;
    [XmlAttribute]
    public DateTime Date
    {
      get { return date; }
      set
      {
        if (date != value)
        {
          date = value;
          dataChanged = true;
        }
      }
    }

    /// <summary>
    /// ToShortDateString formats with the current culture, so the text differs between machines.
    /// </summary>
    public string DateText
    {
      get { return date.ToShortDateString(); }
    }

    [XmlIgnore]
    public bool SortByDate
    {
      get { return sortByDate; }
      set
      {
        sortByDate = value;

        // Turning this on clears SortByHeader, but turning it off leaves the other flag unchanged.
        if (sortByDate)
          sortByHeader = false;
      }
    }

    [XmlAttribute]
    public string DateString
    {
      get { return dateString; }
      set
      {
        if (dateString != value)
        {
          dateString = value;
          dataChanged = true;
        }
      }
    }

    private string header = "";
    [XmlAttribute]
    public string Header
    {
      get { return header; }
      set
      {
        if (header != value)
        {
          header = value;
          dataChanged = true;
        }
      }
    }

    [XmlIgnore]
    public bool SortByHeader
    {
      get { return sortByHeader; }
      set
      {
        sortByHeader = value;

        if (sortByHeader)
          sortByDate = false;
      }
    }

    private string note = "";
    [XmlAttribute]
    public string Note
    {
      get { return note; }
      set
      {
        if (note != value)
        {
          note = value;
          dataChanged = true;
        }
      }
    }

    #endregion

    #region Конструктор

    public DBDiaryRecord()
    {

    }

    #endregion

    #region Сохранение и загрузка
    public bool DataChanged
    {
      get { return dataChanged; }
    }

    public void ResetDataChanged()
    {
      dataChanged = false;
    }

    #endregion

    #region IComparable Members

    /// <summary>
    /// Returns -1 for a null argument, for a non-record argument, or when neither sort flag is set,
    /// so the sort order is meaningful only after SortDate or SortHeader has set the flags.
    /// </summary>
    public int CompareTo(object obj)
    {
      DBDiaryRecord record = (obj as DBDiaryRecord);

      if (record != null)
        if (sortByDate)
          return date.CompareTo(record.Date);
        else
          if (sortByHeader)
            return header.CompareTo(record.Header);

      return -1;
    }

    #endregion

    #region ICloneable Members

    /// <summary>
    /// Copies the four data fields only; the clone starts with no sort flag and with dataChanged
    /// false.
    /// </summary>
    public object Clone()
    {
      return new DBDiaryRecord()
      {
        date = this.date,
        dateString = this.dateString,
        header = this.header,
        note = this.note
      };
    }

    #endregion

    #region IEquatable<DBDiaryRecord> Members

    /// <summary>
    /// Compares the same four fields that Clone copies; sort flags and change state are ignored.
    /// </summary>
    public bool Equals(DBDiaryRecord record)
    {
      return record.date == this.date &&
        record.dateString == this.dateString &&
        record.header == this.header &&
        record.note == this.note;
    }

    #endregion
  }

  public class DBDiaryRecordCollection : List<DBDiaryRecord>, IDataChangedFlag
  {
    private SortOrder sortOrder;
    [XmlIgnore]
    public SortOrder SortOrder
    {
      get { return sortOrder; }
      set { sortOrder = value; }
    }

    public DBDiaryRecordCollection()
    {

    }

    /// <summary>
    /// Newest first: ascending by date, then reversed.
    /// </summary>
    public void SortDefault()
    {
      SortDate(SortOrder.Descending);
    }

    public void SortDate(SortOrder order)
    {
      sortOrder = order;

      foreach (DBDiaryRecord record in this)
        record.SortByDate = true;

      // Always ascending; for example, dates 1, 3, 2 become 1, 2, 3, and the Descending branch
      // reverses them to 3, 2, 1.
      Sort();

      if (order == SortOrder.Descending)
        this.Reverse();
    }

    public void SortHeader(SortOrder order)
    {
      sortOrder = order;

      foreach (DBDiaryRecord record in this)
        record.SortByHeader = true;

      Sort();

      if (order == SortOrder.Descending)
        this.Reverse();
    }
    #region Сохранение и загрузка
    private bool dataChanged = false;

    /// <summary>
    /// Hides List.Add, so the flag is set only when the call is made through a
    /// DBDiaryRecordCollection reference, not through List or IList.
    /// </summary>
    public new void Add(DBDiaryRecord item)
    {
      base.Add(item);
      dataChanged = true;
    }

    /// <summary>
    /// The flag is set only when an item was actually removed.
    /// </summary>
    public new bool Remove(DBDiaryRecord item)
    {
      bool removed = base.Remove(item);
      if (removed)
        dataChanged = true;
      return removed;
    }

    /// <summary>
    /// Returns true on the collection's own flag or on the first record reporting a change.
    /// </summary>
    public bool DataChanged
    {
      get 
      {
        if (dataChanged)
          return true;

        foreach (DBDiaryRecord record in this)
          if (record.DataChanged)
            return true;
        
        return false;
      }
    }

    /// <summary>
    /// Clears the collection flag and every record's flag.
    /// </summary>
    public void ResetDataChanged()
    {
      dataChanged = false;

      foreach (DBDiaryRecord record in this)
        record.ResetDataChanged();
    }
    #endregion
  }
}
