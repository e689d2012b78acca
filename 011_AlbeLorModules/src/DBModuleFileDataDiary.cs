/*
 * Holds the diary module's file data: a team collection created on first access and written as
 * Team elements. Its change state combines the base flag with the teams' states. SelectedRecord is
 * an in-memory selection that is kept out of the XML.
 */
using System.Xml.Serialization;

using AlbeLor.Global;

namespace AlbeLor.Modules
{
  public class DBModuleFileDataDiary : DBModuleFileDataBase
  {
    #region Основное
    #region Сохранение и загрузка
    /// <summary>
    /// A change in any team, and through it in any record, makes the whole file data count as
    /// changed.
    /// </summary>
    public override bool DataChanged
    {
      get { return base.DataChanged || Teams.DataChanged; }
    }

    public override void ResetDataChanged()
    {
      base.ResetDataChanged();
      Teams.ResetDataChanged();
    }
    #endregion

    private DBDiaryTeamCollection teams;
    [XmlArrayItem("Team")]
    public DBDiaryTeamCollection Teams
    {
      get
      {
        if (teams == null)
          teams = new DBDiaryTeamCollection();

        return teams;
      }
      set { teams = value; }
    }
    #endregion

    #region Технические данные

    /// <summary>
    /// Selection state only; being XmlIgnore, it is lost on save and reload.
    /// </summary>
    private DBDiaryRecord selectedRecord;
    [XmlIgnore]
    public DBDiaryRecord SelectedRecord
    {
      get { return selectedRecord; }
      set { selectedRecord = value; }
    }

    #endregion
  }
}
