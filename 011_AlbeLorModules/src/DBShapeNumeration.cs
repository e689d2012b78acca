/*
 * Numbers shapes one after another. Each entry holds a shape key, a running index and an optional
 * ';'-separated list of labels. GetNext returns the label at the current index and then advances,
 * or falls back to a 1-based number. The manager finds entries by shape ID with a linear scan and
 * returns null when none matches. Refresh syncs the Enabled flags from the runtime player shape
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using AlbeLor.Global;

namespace AlbeLor.Modules
{
  /// <summary>
  /// Only ShapeID and Index are XML attributes; Enabled and SequenceString are runtime-only.
  /// </summary>
  public class DBShapeNumberation : DBDataChangedFlagBase
  {
    private string shapeID;
    private int index;
    private bool enabled;
    private string sequenceString;

    public DBShapeNumberation()
    {
    }

    public DBShapeNumberation(string shapeID, bool enabled)
    {
      this.shapeID = shapeID;
      this.enabled = enabled;
    }

    public string this[int sequenceIndex]
    {
      get
      {
        List<string> numberSequence = Sequence;

        // With labels "A;B", index 0 gives "A", while index 2 is out of range and falls back to
        // "3".
        if (numberSequence != null && sequenceIndex >= 0 && sequenceIndex < numberSequence.Count)
          return numberSequence[sequenceIndex];

        return (sequenceIndex + 1).ToString();
      }
    }


    [XmlAttribute]
    public string ShapeID
    {
      get { return shapeID; }
      set { shapeID = value; }
    }


    [XmlAttribute]
    public int Index
    {
      get { return index; }
      set
      {
        if (index != value)
        {
          index = value;
          dataChanged = true;
        }
      }
    }

    [XmlIgnore]
    public bool Enabled
    {
      get { return enabled; }
      set { enabled = value; }
    }

    [XmlIgnore]
    public string SequenceString
    {
      get { return sequenceString; }
      set { sequenceString = value; }
    }

    public List<string> Sequence
    {
      get
      {
        // Re-split on every read, with empty entries kept: "A;;B" yields three labels, the middle
        // one empty.
        if (!string.IsNullOrEmpty(sequenceString))
          return new List<string>(sequenceString.Split(new char[] { ';' }));

        return null;
      }
    }

    public string GetNext()
    {
      if (enabled)
      {
        // Uses the index field directly, so advancing does not set dataChanged; a disabled entry
        // returns null and its index stays put.
        string result = this[index];

        index++;
        return result;
      }

      return null;
    }
  }

  public class DBShapeNumberationManager : DBDataChangedFlagCollection<DBShapeNumberation>
  {
    public DBShapeNumberationManager()
    {
    }

    public DBShapeNumberation this[string shapeID]
    {
      get
      {
        // Returns the first entry whose ShapeID matches.
        foreach (DBShapeNumberation shapeNumberation in this)
          if (shapeID == shapeNumberation.ShapeID)
            return shapeNumberation;

        return null;
      }
    }

    public string this[string shapeID, int sequenceIndex]
    {
      get
      {
        // Returns a label even for a disabled entry, and null only when the shape is unknown.
        foreach (DBShapeNumberation shapeNumberation in this)
          if (shapeID == shapeNumberation.ShapeID)
            return shapeNumberation[sequenceIndex];

        return null;
      }
    }

    public bool HasNumberation(string shapeID)
    {
      return this[shapeID] != null;
    }

    public string GetNext(string shapeID)
    {
      // Returns null both when the shape is unknown and when its entry is disabled.
      foreach (DBShapeNumberation shapeNumberation in this)
        if (shapeID == shapeNumberation.ShapeID)
          return shapeNumberation.GetNext();

      return null;
    }

    public void Refresh()
    {
      // Existing entries only have Enabled updated, and entries are never removed; a new entry is
      // added only for a shape that uses numbers.
      foreach (DBShapeSettings shapeSettings in DBCurrent.RunTime.PlayersShapesSettings)
      {
        DBShapeNumberation shapeNumberation = this[shapeSettings.ShapeKey];

        if (shapeNumberation != null)
          shapeNumberation.Enabled = shapeSettings.UseNumbers;
        else
          if (shapeSettings.UseNumbers)
            Add(new DBShapeNumberation(shapeSettings.ShapeKey, shapeSettings.UseNumbers));
      }
    }

  }

}
