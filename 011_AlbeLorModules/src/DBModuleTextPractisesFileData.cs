/*
 * Holds the text-practises data. It carries three age-group flags, a description, keywords,
 * optional audio and video attachments, and the list of practise items. Setters mark dataChanged
 * only on a real change, except AudioRecord, which marks it on every assignment. The data's
 * DataChanged combines its base flag with the collection's state, and the collection's state
 * combines its own flag with every item's flag. ToBytes and FromBytes round-trip this object alone
 * through XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Xml.Serialization;

using AlbeLor.GraphicsVectorLogic;

using AlbeLor.Global;
using AlbeLor.XmlLogic;

namespace AlbeLor.Modules
{
  /// <summary>
  /// Данные модуля: занятия с текстами
  /// </summary>
  [Serializable]
  public class DBModuleFileDataTextPractises : DBModuleFileDataBase
  {
    #region Основное

    /// <summary>
    /// Any edit in the practise list or in a single item counts as a change of the whole data.
    /// </summary>
    public override bool DataChanged
    {
      get
      {
        return base.DataChanged || TextPractises.DataChanged;
      }
    }

    public override void ResetDataChanged()
    {
      base.ResetDataChanged();
      TextPractises.ResetDataChanged();
    }

    /// <summary>
    /// Marks only this object's own flag; the collection and the items keep their current state.
    /// </summary>
    public override void ForceDataChanged()
    {
      dataChanged = true;
    }
    #endregion

    #region Технические данные

    private bool isInAgeGroup1;
    /// <summary>
    /// Размещено во второй группе занятий
    /// </summary>
    [XmlAttribute]
    public bool IsInAgeGroup1
    {
      get { return isInAgeGroup1; }
      set
      {
        if (isInAgeGroup1 != value)
        {
          isInAgeGroup1 = value;
          dataChanged = true;
        }
      }
    }

    private bool isInAgeGroup2;
    /// <summary>
    /// Размещено в третьей группе занятий
    /// </summary>
    [XmlAttribute]
    public bool IsInAgeGroup2
    {
      get { return isInAgeGroup2; }
      set
      {
        if (isInAgeGroup2 != value)
        {
          isInAgeGroup2 = value;
          dataChanged = true;
        }
      }
    }

    /// <summary>
    /// Размещено в четвёртой группе занятий
    /// </summary>
    private bool isInAgeGroup3;
    [XmlAttribute]
    public bool IsInAgeGroup3
    {
      get { return isInAgeGroup3; }
      set
      {
        if (isInAgeGroup3 != value)
        {
          isInAgeGroup3 = value;
          dataChanged = true;
        }
      }
    }
    #endregion

    #region Дополнительные данные

    private string descriptiom;
    [XmlAttribute]
    public string Description
    {
      get { return descriptiom; }
      set
      {
        if (descriptiom != value)
        {
          descriptiom = value;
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

    private DBAudio audioRecord;
    /// <summary>
    /// Аудиозапись, объясняющая суть игры
    /// </summary>
    public DBAudio AudioRecord
    {
      get { return audioRecord; }
      // Marks a change on every assignment, even when the same object is assigned again.
      set
      {
        audioRecord = value;
        dataChanged = true;
      }
    }

    private DBVideoLink videoLink;
    /// <summary>
    /// Видеофильм, объясняющий суть игры
    /// </summary>
    public DBVideoLink VideoLink
    {
      get { return videoLink; }
      set
      {
        if (videoLink != value)
        {
          videoLink = value;
          dataChanged = true;
        }
      }
    }

    /// <summary>
    /// Tests only for presence; the record's content is not checked.
    /// </summary>
    public bool ContainsAudioRecord
    {
      get { return audioRecord != null; }
    }

    public bool ContainsVideoRecord
    {
      get { return videoLink != null; }
    }

    private DBTextPractisesCollection textPractises;

    public DBTextPractisesCollection TextPractises
    {
      get { return textPractises; }
      set
      {
        // Reference comparison: assigning the same collection instance marks nothing.
        if (textPractises != value)
        {
          textPractises = value;
          dataChanged = true;
        }
      }
    }

    #endregion

    #region Конструктор

    public DBModuleFileDataTextPractises()
    {
      // The parameterless constructor, which XmlSerializer needs, always leaves TextPractises
      // non-null.
      textPractises = new DBTextPractisesCollection();
    }

    public DBModuleFileDataTextPractises(string name)
      : this()
    {
      // Name is inherited from the base data class.
      Name = name;
    }

    #endregion

    #region Сохранение и загрузка
    public virtual byte[] ToBytes()
    {
      MemoryStream ms = new MemoryStream();
      // A new serializer is built on every call for this exact type.
      XmlSerializer formatter = new XmlSerializer(typeof(DBModuleFileDataTextPractises));

      formatter.Serialize(ms, this);

      return ms.ToArray();
    }

    public static DBModuleFileDataTextPractises FromBytes(byte[] data)
    {
      MemoryStream ms = new MemoryStream(data);
      XmlSerializer formatter = new XmlSerializer(typeof(DBModuleFileDataTextPractises));


      // The bytes must hold XML written for DBModuleFileDataTextPractises, such as the output of
      // ToBytes.
      return (DBModuleFileDataTextPractises)formatter.Deserialize(ms);
    }
    #endregion
  }

  public class DBTextPractisesCollection : List<DBTextPractiseItem>, IDataChangedFlag
  {
    #region Основное

    private bool dataChanged = false;

    #endregion

    #region Конструктор

    public DBTextPractisesCollection()
      : base()
    {
    }

    #endregion

    #region Методы

    /// <summary>
    /// Creates an item from the picture path and sets the flag explicitly, because the inherited
    /// Add(item) it calls does not set it.
    /// </summary>
    public void Add(string picturePath)
    {
      DBTextPractiseItem pic = new DBTextPractiseItem(picturePath);

      Add(pic);
      dataChanged = true;
    }

    /// <summary>
    /// Hides List.RemoveAt, so the flag is set only through this type; other List removals such as
    /// Remove or Clear set no flag.
    /// </summary>
    public new void RemoveAt(int index)
    {
      base.RemoveAt(index);
      dataChanged = true;
    }

    #endregion

    #region Сохранение и загрузка

    /// <summary>
    /// Left out of the XML; true when the collection's own flag or any item's flag is set.
    /// </summary>
    [XmlIgnore]
    public bool DataChanged
    {
      get 
      {
        if (dataChanged)
          return true;

        foreach (DBTextPractiseItem item in this)
          if (item.DataChanged)
            return true;
        
        return false;
      }
    }

    /// <summary>
    /// Clears the collection flag and every item's flag.
    /// </summary>
    public virtual void ResetDataChanged()
    {
      dataChanged = false;

      foreach (DBTextPractiseItem item in this)
        item.ResetDataChanged();

    }

    #endregion

  }

  /// <summary>
  /// One practise, made of a picture and a description, whose change flag comes from
  /// DBDataChangedFlagBase.
  /// </summary>
  public class DBTextPractiseItem : DBDataChangedFlagBase
  {

    private DBPicture picture;
    public DBPicture Picture
    {
      get { return picture; }
      set
      {
        // Compares picture objects by reference, not by image content.
        if (picture != value)
        {
          picture = value;
          dataChanged = true;
        }
      }
    }

    private string descriptiom;
    [XmlAttribute]
    public string Description
    {
      get { return descriptiom; }
      set
      {
        if (descriptiom != value)
        {
          descriptiom = value;
          dataChanged = true;
        }
      }
    }

    public DBTextPractiseItem() : base() { }

    public DBTextPractiseItem(string picturePath)
      : this()
    {
      // Sets the field directly, so a new item starts unflagged; the collection's Add(string)
      // raises the change instead.
      picture = new DBPicture(picturePath);
    }

  }


}
