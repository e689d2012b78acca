using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace AlbeLor.Global.Settings.Local.Performance
{
	/// <summary>
	/// Titles are not forced unique; the lookups below return the first match in list order.
	/// </summary>
	public class DBPerformanceSettingsCollection : List<DBPerformanceSettingsItem>
	{
		/// <summary>
		/// Returns a value indiciating whether the title is contained in the collection.
		/// </summary>
		/// <param name="title">The title</param>
		/// <returns>Returns a value indiciating whether the title is contained in the collection.</returns>
		public bool ContainsTitle(string title)
		{
			foreach (DBPerformanceSettingsItem item in this)
			{
				// Ordinal, case-sensitive comparison, so "Speed" and "speed" are different titles.
				if (item.Title == title)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the id of the item with the specified title or null if no such item exists.
		/// </summary>
		/// <param name="title">The title</param>
		/// <returns>Returns the id of the item with the specified title or null if no such item exists.</returns>
		public string GetId(string title)
		{
			foreach (DBPerformanceSettingsItem item in this)
			{
				if (item.Title == title)
					return item.Id;
			}
			// Null means no title matched, not an empty id.
			return null;
		}

		/// <summary>
		/// Returns the item with the specified title or null if no such item exists.
		/// </summary>
		/// <param name="title">The title</param>
		/// <returns>Returns the item with the specified title or null if no such item exists.</returns>
		public DBPerformanceSettingsItem GetItem(string title)
		{
			foreach (DBPerformanceSettingsItem item in this)
			{
				if (item.Title == title)
					return item;
			}
			return null;
		}

		/// <summary>
		/// Returns the item with the specified id or null if no such item exists.
		/// </summary>
		/// <param name="id">The id</param>
		/// <returns>Returns the item with the specified id or null if no such item exists.</returns>
		public DBPerformanceSettingsItem GetItemById(string id)
		{
			foreach (DBPerformanceSettingsItem item in this)
			{
				if (item.Id == id)
					return item;
			}
			return null;
		}

		/// <summary>
		/// Returns all titles.
		/// </summary>
		/// <returns>Returns all titles.</returns>
		public List<string> GetTitles()
		{
			// Keeps list order and duplicates; an empty collection gives an empty list, never
			// null.
			List<string> list = new List<string>();
			foreach (DBPerformanceSettingsItem item in this)
			{
				list.Add(item.Title);
			}
			return list;
		}

		/// <summary>
		/// Adds an item to this collection and returns the id of that item.
		/// </summary>
		/// <param name="title">The title</param>
		/// <param name="unit">The unit</param>
		/// <returns>Returns the id of the added item.</returns>
		public string Add(string title, string unit)
		{
			// A new GUID string each call, so adding the same title twice yields two items with
			// different ids.
			string guid = Guid.NewGuid().ToString();
			
			// This calls the inherited List.Add overload, not this method again.
			Add(new DBPerformanceSettingsItem()
			    {
			    	Id = guid,
			    	Title = title,
			    	Unit = unit,
			    });
			
			return guid;
		}

		/// <summary>
		/// Updates the unit of the item with the specified title.
		/// </summary>
		/// <param name="title">The title</param>
		/// <param name="unit">The unit</param>
		public void Update(string title, string unit)
		{
			// No early exit: every item with a matching title gets the new unit, and an unknown
			// title changes nothing.
			foreach (DBPerformanceSettingsItem item in this)
			{
				if (item.Title == title)
					item.Unit = unit;
			}
		}
	}
	
	/// <summary>
	/// All three properties are XML attributes, so null values are left out of the output.
	/// </summary>
	public class DBPerformanceSettingsItem
	{
		/// <summary>
		/// The id.
		/// </summary>
		[XmlAttribute] 
		public string Id { get; set; }
		
		/// <summary>
		/// The title.
		/// </summary>
		[XmlAttribute] 
		public string Title { get; set; }
		
		/// <summary>
		/// The unit.
		/// </summary>
		[XmlAttribute] 
		public string Unit { get; set; }
	}
}
