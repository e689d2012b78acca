/*
 * One row of text in a plan or plan item, holding time, item number, content, organisation and
 * methods, load, and notice, all as strings. Time and item number are written as XML attributes
 * and the other four as child elements. Setters set dataChanged only on a real change, and IsEmpty
 * tells whether every field is blank.
 */
using System;
using System.Xml.Serialization;

namespace AlbeLor.Modules
{
	[Serializable]
	public class DBPlanTextBlock : DBDataChangedFlagBase
	{
		public DBPlanTextBlock()
		{ }

		/// <summary>
		/// Copies the fields directly rather than through the setters, so this copy does not set
		/// the change flag. Strings are immutable, so the two blocks share nothing that can change.
		/// </summary>
		public DBPlanTextBlock(DBPlanTextBlock textBlock)
		{
			practiseTime = textBlock.PractiseTime;
			itemNumber = textBlock.ItemNumber;
			practiseContent = textBlock.PractiseContent;
			organizationsAndMethods = textBlock.OrganizationsAndMethods;
			timeLoad = textBlock.TimeLoad;
			notice = textBlock.Notice;
		}

		public bool IsEmpty
		{
			get
			{
				// Null and "" both count as empty, but a field holding only spaces makes the block
				// non-empty.
				return string.IsNullOrEmpty(practiseTime) && string.IsNullOrEmpty(itemNumber) &&
					string.IsNullOrEmpty(practiseContent) && string.IsNullOrEmpty(organizationsAndMethods) &&
					string.IsNullOrEmpty(timeLoad) && string.IsNullOrEmpty(notice);
			}
		}

		string practiseTime;
		[XmlAttribute]
		public string PractiseTime
		{
			get { return practiseTime; }
			set
			{
				if (practiseTime != value)
				{
					practiseTime = value;
					dataChanged = true;
				}
			}
		}

		string itemNumber;
		[XmlAttribute]
		public string ItemNumber
		{
			get { return itemNumber; }
			set
			{
				if (itemNumber != value)
				{
					itemNumber = value;
					dataChanged = true;
				}
			}
		}

		string practiseContent;
		public string PractiseContent
		{
			get { return practiseContent; }
			set
			{
				if (practiseContent != value)
				{
					practiseContent = value;
					dataChanged = true;
				}
			}
		}

		string organizationsAndMethods;
		public string OrganizationsAndMethods
		{
			get { return organizationsAndMethods; }
			set
			{
				if (organizationsAndMethods != value)
				{
					organizationsAndMethods = value;
					dataChanged = true;
				}
			}
		}

		string timeLoad;
		public string TimeLoad
		{
			get { return timeLoad; }
			set
			{
				if (timeLoad != value)
				{
					timeLoad = value;
					dataChanged = true;
				}
			}
		}

		string notice;
		public string Notice
		{
			get { return notice; }
			set
			{
				if (notice != value)
				{
					notice = value;
					dataChanged = true;
				}
			}
		}
	}
}
