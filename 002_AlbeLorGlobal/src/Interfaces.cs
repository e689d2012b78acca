using System;
using System.Collections;
using System.Collections.Generic;

namespace AlbeLor.Global
{
	/// <summary>
	/// ValueType here is a generic type parameter that hides System.ValueType inside this
	/// interface, and it carries no constraint.
	/// </summary>
	public interface IDBDictionaryItem<ValueType>
	{
		String Key { get; set; }
		ValueType Value { get; set; }
	}

    public interface IModuleFileInfo
    {
        String ModuleID { get; set; }
        DateTime Created { get; set; }
        DateTime Modified { get; set; }
        String CreatedBy { get; set; }
        String CreatedByID { get; set; }
        String ModifiedBy { get; set; }
        String ModifiedByID { get; set; }
    }

    public interface IModuleManagement
    {
        Boolean HasData { get; }
        Boolean UseDepository { get; set; }
        Boolean UseWorkingMode { get; }
        Boolean DataChanged { get; }

        void OpenFile(String fileName);
        void SaveFile();
        void SaveFile(String fileName);
        void ResetDataChanged();
    }

    /// <summary>
    /// The ICloneable requirement lets implementers copy settings, but Clone returns object and
    /// says nothing about deep or shallow copying.
    /// </summary>
    public interface IShapeSettings : ICloneable
    {
        String ShapeKey { get; set; }
        Boolean Visible { get; set; }
        Int32 Index { get; set; }
    }

    public interface ISportGroupInfo
    {
        List<String> ShapeFileNames { get; }
    }

    public interface ISportJerseyInfo
    {
        DBJerseyInfo GetJerseyInfo(Int32 jerseyIndex);
    }

    /// <summary>
    /// SettingsType must implement IShapeSettings, so every settings entry has a key, a visibility
    /// flag and an index.
    /// </summary>
    public interface ISportShapeSettings<SettingsType>
        where SettingsType : IShapeSettings
    {
        // Sport property
        DBSportKind Sport { get; set; }

        // "Main" shape settings collection
        DBShapeSettingsCollection<SettingsType> Settings { get; set; }

        // Collection of settings that don't belong to sport specific collection
        DBShapeSettingsCollection<SettingsType> OtherSettings { get; set; }

        // Returns a collection of settings which is the composite of all sport specific collections and the not matching ones
        DBShapeSettingsCollection<SettingsType> AllSettings { get; }

        // Returns the keys of the shapes
        IEnumerable<String> ShapeKeys { get; }

        /// <summary>
        /// These two flags sit beside the settings collections and are separate from each entry's
        /// own Visible flag.
        /// </summary>
        Boolean AdditionalShapesVisible { get; set; }
        Boolean GymShapesVisible { get; set; }
    }
}
