/*
 * Defines per-shape display options, keyed lists of them, per-sport groups, and a merge that
 * brings shipped defaults into a local copy. DBShapeSettingsCollection<T> finds items by ShapeKey
 * and places inserts after a preceding key. Update uses these lookups to add missing shapes in
 * shipped order, then offers every collected shape to each sport as a hidden OtherSettings entry.
 * Description reads DBCurrent.RunTime, so that must exist whenever Description is read.
 */
using System;
using System.Collections.Generic;
using AlbeLor.XmlLogic;
using System.Xml.Serialization;

namespace AlbeLor.Global
{
    public class DBShapeSettings : IShapeSettings, ICloneable
    {
        public DBShapeSettings() { }

        public DBShapeSettings(string shapeKey)
        {
            this.shapeKey = shapeKey;
        }

        public DBShapeSettings(bool useNumbers)
        {
            this.useNumbers = useNumbers;
        }

        private string shapeKey;
        [XmlAttribute]
        public string ShapeKey
        {
            get { return shapeKey; }
            set { shapeKey = value; }
        }

        private string description;
        [XmlAttribute]
        public string Description
        {
            get
            {
                // While saving, the raw field is returned, so XmlSerializer does not write the
                // ShapeKey fallback as a real description. A null field then leaves the attribute
                // out.
                if (DBCurrent.RunTime.IsSaving)
                    return description;

                if (!string.IsNullOrEmpty(description))
                    return description;

                return shapeKey;
            }

            set
            {
                // A value equal to ShapeKey is ignored, so the getter's fallback is never stored
                // back. Example: ShapeKey Forward with no description reads as Forward. Setting
                // Forward keeps the field null, and setting Striker stores Striker.
                if (value != shapeKey)
                    description = value;
            }
        }

        public bool IsDescriptionFilled
        {
            get { return !string.IsNullOrEmpty(description); }
        }

        private bool visible = true;
        [XmlAttribute]
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        private int index;
        [XmlAttribute]
        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        private bool useNumbers;
        [XmlAttribute]
        public bool UseNumbers
        {
            get { return useNumbers; }
            set { useNumbers = value; }
        }

        public override string ToString()
        {
            return string.Format("{0}, UseNumbers={1}", shapeKey, useNumbers);
        }

        #region ICloneable Members

        public object Clone()
        {
            // ShapeKey is assigned before Description, so a fallback description equal to the key
            // is dropped by the setter. The clone's field then stays null, as in the original.
            return new DBShapeSettings
            {
                ShapeKey = this.ShapeKey,
                Description = this.Description,
                UseNumbers = this.UseNumbers,
                Visible = this.Visible,
                Index = this.Index
            };
        }

        #endregion
    }

    public class DBShapeSettingsCollection<SettingsType> : List<SettingsType> where SettingsType : IShapeSettings
    {
        public DBShapeSettingsCollection() : base() { }

        public SettingsType this[string shapeKey]
        {
            get
            {
                foreach (SettingsType shapeSetting in this)
                    if (shapeSetting.ShapeKey == shapeKey)
                        return shapeSetting;

                return default(SettingsType);
            }

            set
            {
                // When the key is found, value replaces that item in place and keeps its own
                // ShapeKey. Otherwise value is given this key and appended.
                int exIndex = this.IndexOf(shapeKey);
                if (exIndex > -1)
                    this[exIndex] = value;
                else
                {
                    value.ShapeKey = shapeKey;
                    Add(value);
                }
            }
        }

        public bool Contains(string shapeKey)
        {
            return this[shapeKey] != null;
        }

        public int IndexOf(string shapeKey)
        {
            // Goes through the key indexer, so a missing key becomes base.IndexOf(default). That
            // is -1 unless the list holds a null entry.
            return base.IndexOf(this[shapeKey]);
        }

        public void Insert(string previousShapeKey, SettingsType setting)
        {
            if (string.IsNullOrEmpty(previousShapeKey))
            {
                Add(setting);
                return;
            }

            // A missing previous key gives IndexOf -1, so the setting goes to position 0. Example:
            // with keys A, B, C and previous key B, the setting lands at index 2, giving A, B,
            // new, C.
            Insert(this.IndexOf(previousShapeKey) + 1, setting);
        }

        public string GetPrevious(string shapeKey)
        {
            // Both the first item and a missing key give a negative index and so return null. For
            // keys A, B, C, asking for C returns B.
            int index = this.IndexOf(shapeKey) - 1;
            if (index < 0) return null;

            return this[index].ShapeKey;
        }

        public Dictionary<string, int> ShakedIndeces
        {
            get
            {
                // Maps each visible shape to its Index minus the number of hidden shapes with a
                // smaller Index. Example: A at 0 visible, B at 1 hidden and C at 2 visible give A
                // 0 and C 1. Two visible shapes with the same key make Dictionary.Add throw.
                Dictionary<string, int> indeces = new Dictionary<string, int>();
                foreach (SettingsType shapeSetting in this)
                {
                    if (!shapeSetting.Visible) continue;
                    int index = shapeSetting.Index;
                    foreach (SettingsType shapeSetting2 in this)
                        if (shapeSetting2.Index < shapeSetting.Index && !shapeSetting2.Visible)
                            index--;
                    indeces.Add(shapeSetting.ShapeKey, index);
                }

                return indeces;
            }
        }
    }

    public class DBShapeSettingsCollection : List<DBShapeSettings>
    {
        public DBShapeSettingsCollection() : base() { }

        public DBShapeSettings this[string shapeKey]
        {
            get
            {
                foreach (DBShapeSettings shapeSetting in this)
                {
                    if (shapeSetting.ShapeKey == shapeKey)
                        return shapeSetting;
                }
                return null;
            }

            set
            {
                int exIndex = this.IndexOf(shapeKey);
                if (exIndex > -1)
                    this[exIndex] = value;
                else
                {
                    value.ShapeKey = shapeKey;
                    Add(value);
                }
            }
        }

        public bool Contains(string shapeKey)
        {
            return this[shapeKey] != null;
        }

        public int IndexOf(string shapeKey)
        {
            return base.IndexOf(this[shapeKey]);
        }

        /// <summary>
        /// Appends each missing key in the listed order with Index 0 and Visible true. Every key
        /// except Free turns numbering on.
        /// </summary>
        public void EnsureEsentialShapes()
        {
            if (!Contains("Forward")) this["Forward"] = new DBShapeSettings(true);
            if (!Contains("Defender")) this["Defender"] = new DBShapeSettings(true);
            if (!Contains("Free")) this["Free"] = new DBShapeSettings();
            if (!Contains("BBForward")) this["BBForward"] = new DBShapeSettings(true);
            if (!Contains("BBForwardChangedStanding")) this["BBForwardChangedStanding"] = new DBShapeSettings(true);
            if (!Contains("BBForwardWithDirection")) this["BBForwardWithDirection"] = new DBShapeSettings(true);
            if (!Contains("BBDefender")) this["BBDefender"] = new DBShapeSettings(true);
            if (!Contains("BBDefenderChangedStanding")) this["BBDefenderChangedStanding"] = new DBShapeSettings(true);
            if (!Contains("BBDefenderStressedStanding")) this["BBDefenderStressedStanding"] = new DBShapeSettings(true);
        }
    }

    public class DBSportShapeSettings<SettingsType> : ISportShapeSettings<SettingsType> where SettingsType : IShapeSettings
    {
        /// <summary>
        /// XmlSerializer calls this constructor and then overwrites these values with attributes
        /// from the XML, so attributes missing from the XML keep these defaults.
        /// </summary>
        public DBSportShapeSettings() // for serializer
        {
            AdditionalShapesVisible = true;
            GymShapesVisible = false;
            Settings = new DBShapeSettingsCollection<SettingsType>();
            OtherSettings = new DBShapeSettingsCollection<SettingsType>();
        }

        [XmlAttribute]
        public DBSportKind Sport
        {
            get;
            set;
        }

        [XmlAttribute]
        public bool AdditionalShapesVisible
        {
            get;
            set;
        }

        [XmlAttribute]
        public bool GymShapesVisible
        {
            get;
            set;
        }

        [XmlArrayItem("Setting")]
        public DBShapeSettingsCollection<SettingsType> Settings
        {
            get;
            set;
        }

        [XmlArrayItem("Setting")]
        public DBShapeSettingsCollection<SettingsType> OtherSettings
        {
            get;
            set;
        }

        [XmlIgnore]
        public DBShapeSettingsCollection<SettingsType> AllSettings
        {
            get
            {
                // Builds a new list on each read, with Settings first and then OtherSettings. It
                // is excluded from XML because both parts are already written.
                DBShapeSettingsCollection<SettingsType> allSettings = new DBShapeSettingsCollection<SettingsType>();

                allSettings.AddRange(this.Settings);
                allSettings.AddRange(this.OtherSettings);

                return allSettings;
            }
        }

        public IEnumerable<string> ShapeKeys
        {
            get
            {
                // Yields only Settings keys, read when enumerated, so OtherSettings keys never
                // appear.
                foreach (SettingsType item in this.Settings)
                    yield return item.ShapeKey;
            }
        }
    }

    public class DBSportShapeSettingsCollection<SettingsType> : List<DBSportShapeSettings<SettingsType>> where SettingsType : IShapeSettings
    {
        public DBSportShapeSettingsCollection() : base() { }

        public ISportShapeSettings<SettingsType> this[DBSportKind sport]
        {
            get
            {
                foreach (ISportShapeSettings<SettingsType> item in this)
                    if (item.Sport == sport) return item;

                return null;
            }
        }

        /// <summary>
        /// Adds only the shapes and sports that are missing locally. Existing local entries keep
        /// their own values.
        /// </summary>
        public static void Update(DBSportShapeSettingsCollection<SettingsType> localSettings, DBSportShapeSettingsCollection<SettingsType> staticsSettings, bool supportOtherShapes = true)
        {
            DBShapeSettingsCollection<SettingsType> otherShapesSettings = new DBShapeSettingsCollection<SettingsType>();
            
            foreach (ISportShapeSettings<SettingsType> sportShapeSetting in staticsSettings)
            {
                bool addedNew = false;
                // A sport missing locally gets a new entry, which is added to localSettings only
                // after its shapes are merged.
                ISportShapeSettings<SettingsType> localSportSetting = localSettings[sportShapeSetting.Sport];
                if (localSportSetting == null)
                {
                    localSportSetting = new DBSportShapeSettings<SettingsType>();
                    localSportSetting.Sport = sportShapeSetting.Sport;
                    addedNew = true;
                }

                foreach (SettingsType shapeSetting in sportShapeSetting.Settings)
                {
                    if (!localSportSetting.Settings.Contains(shapeSetting.ShapeKey))
                    {
                        // The clone goes after the key that precedes it in the shipped list, and
                        // every other local shape with an Index at or above the new one's moves up
                        // by one. Example: with local A 0, B 1 and shipped A 0, X 1, B 2, X is
                        // inserted after A with Index 1 and B is raised to 2.
                        localSportSetting.Settings.Insert(
                            sportShapeSetting.Settings.GetPrevious(shapeSetting.ShapeKey), (SettingsType)shapeSetting.Clone());
                        foreach (SettingsType localShapeSetting in localSportSetting.Settings)
                            if (localShapeSetting.Index >= shapeSetting.Index && localShapeSetting.ShapeKey != shapeSetting.ShapeKey)
                                localShapeSetting.Index++;
                    }

                    // Collects one clone per key across all shipped sports. The first sport
                    // containing a key fixes its position, taken from the key before it in that
                    // sport's local list.
                    if (!otherShapesSettings.Contains(shapeSetting.ShapeKey))
                        otherShapesSettings.Insert(
                            localSportSetting.Settings.GetPrevious(shapeSetting.ShapeKey), (SettingsType)shapeSetting.Clone());
                }

                if (addedNew) localSettings.Add((DBSportShapeSettings<SettingsType>)localSportSetting);
            }

            // OtherSettings
            if (supportOtherShapes)
            foreach (SettingsType otherShapeSetting in otherShapesSettings)
                foreach (ISportShapeSettings<SettingsType> localSportSetting in localSettings)
                {
                    // Every local sport, including ones absent from staticsSettings, gets a hidden
                    // clone of each collected shape found in neither of its lists, ordered as in
                    // the collected list.
                    if (!localSportSetting.Settings.Contains(otherShapeSetting.ShapeKey) &&
                        !localSportSetting.OtherSettings.Contains(otherShapeSetting.ShapeKey))
                    {
                        SettingsType newSetting = (SettingsType)otherShapeSetting.Clone(); 
                        newSetting.Visible = false;
                        localSportSetting.OtherSettings.Insert(otherShapesSettings.GetPrevious(otherShapeSetting.ShapeKey), newSetting);
                    }
                }
        }
    }
}
