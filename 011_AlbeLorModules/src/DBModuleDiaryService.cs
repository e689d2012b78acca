/*
 * A team that owns a diary record collection created on first access. The team's change state
 * combines the flag inherited from DBTeam with the collection's own change state. The add and
 * remove helpers mark the team itself as changed before they edit the list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlbeLor.Modules
{
  [Serializable]
  public class DBDiaryTeam : DBTeam
  {
    #region Основное
    private DBDiaryRecordCollection records;
    [XmlArrayItem("Record")]
    public DBDiaryRecordCollection Records
    {
      // The collection is created on first access, so the getter never returns null; the XML
      // serializer may replace it through the setter.
      get
      {
        if (records == null)
          records = new DBDiaryRecordCollection();

        return records;
      }
      set { records = value; }
    }
    #endregion

    #region Конструкторы

    public DBDiaryTeam()
    {

    }

    public DBDiaryTeam(string name)
      : base(name)
    {
    }
    #endregion

    #region Методы

    /// <summary>
    /// The new record is dated today with an empty header and note; the collection's Add also sets
    /// its own flag.
    /// </summary>
    public void AddNewRecord()
    {
      dataChanged = true;
      Records.Add(new DBDiaryRecord());
    }

    public void RemoveRecord(DBDiaryRecord record)
    {
      dataChanged = true;
      Records.Remove(record);
    }

    public void RemoveLastRecord()
    {
      dataChanged = true;
      // Removes the last record in the list.
      Records.RemoveAt(records.Count - 1);
    }

    #endregion

    #region Сохранение и загрузка
    [XmlIgnore]
    public override bool DataChanged
    {
      // True when the team's own state or any record or the record list has changed.
      get { return base.DataChanged || Records.DataChanged; }
    }

    public override void ResetDataChanged()
    {
      base.ResetDataChanged();
      Records.ResetDataChanged();
    }
    #endregion

  }

  [Serializable]
  public class DBDiaryTeamCollection : DBTeamCollection<DBDiaryTeam>
  {
    public DBDiaryTeamCollection()
    {

    }
  }
}
