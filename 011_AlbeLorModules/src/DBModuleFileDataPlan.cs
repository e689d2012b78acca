/*
 * Holds the data of one training plan file: a header, plan-level text blocks, a list of plan items
 * that link to other module files, an optional load breakdown and a few free-text attributes.
 * ToBytes and FromBytes persist it with XmlSerializer. Each setter sets dataChanged only when the
 * value differs. DataChanged ORs this object's flag with the flags of its nested parts, so a save
 * check sees edits made deep inside an item, and ResetDataChanged clears the whole tree the same
 * way. The Add methods append to Items or TextBlocks and mark the plan changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using AlbeLor.Global;

namespace AlbeLor.Modules
{
	[Serializable]
	public class DBModuleFileDataPlan : DBModuleFileDataBase
	{
		public override bool DataChanged
		{
			get
			{
				// PlanHeader, TextBlocks and Items are created on first read, so none of them is
				// null here; only PlanLoad is optional. A side effect is that reading DataChanged
				// creates those lazy parts.
				return base.DataChanged || PlanHeader.DataChanged || TextBlocks.DataChanged || Items.DataChanged ||
					(PlanLoad != null && PlanLoad.DataChanged);
			}
		}

		public override void ResetDataChanged()
		{
			base.ResetDataChanged();
			PlanHeader.ResetDataChanged();
			TextBlocks.ResetDataChanged();
			Items.ResetDataChanged();
			if (PlanLoad != null)
				PlanLoad.ResetDataChanged();
		}

		public override void ForceDataChanged()
		{
			// Sets only this object's flag, which is enough because DataChanged ORs it with the
			// nested flags.
			dataChanged = true;
		}

		DBPlanViewType viewType;
		[XmlAttribute]
		public DBPlanViewType ViewType
		{
			get { return viewType; }
			set
			{
				try
				{
					if (viewType != value)
					{
						viewType = value;
						dataChanged = true;
					}
				}
				catch
				{
					viewType = DBPlanViewType.Default;
					dataChanged = true;
				}
			}
		}

		DBPlanHeader planHeader;
		public DBPlanHeader PlanHeader
		{
			get
			{
				// Lazy creation keeps PlanHeader non-null even after loading XML that has no
				// header element.
				if (planHeader == null)
					planHeader = new DBPlanHeader();
				return planHeader;
			}
			set
			{
				if (planHeader != value)
				{
					planHeader = value;
					dataChanged = true;
				}
			}
		}

		DBPlanLoad planLoad;
		public DBPlanLoad PlanLoad
		{
			get { return planLoad; }
			set
			{
				if (planLoad != value)
				{
					planLoad = value;
					dataChanged = true;
				}
			}
		}

		DBPlanTextBlockCollection textBlocks;
		[XmlArrayItem("Item")]
		public DBPlanTextBlockCollection TextBlocks
		{
			get
			{
				if (textBlocks == null)
					textBlocks = new DBPlanTextBlockCollection();
				return textBlocks;
			}
			set
			{
				if (textBlocks != value)
				{
					textBlocks = value;
					dataChanged = true;
				}
			}
		}

		DBPlanItemCollection items;
		[XmlArrayItem("Item")]
		public DBPlanItemCollection Items
		{
			get
			{
				if (items == null)
					items = new DBPlanItemCollection();
				return items;
			}
			set
			{
				if (items != value)
				{
					items = value;
					dataChanged = true;
				}
			}
		}

		public int TextBlockItemsCount
		{
			get
			{
				// Counts the plan-level blocks plus each item's blocks: with 2 plan blocks and
				// items holding 1 and 3 blocks, the result is 6.
				int count = TextBlocks.Count;
				foreach (DBPlanItem item in Items)
					count += item.TextBlocks.Count;
				return count;
			}
		}

		string date;
		[XmlAttribute]
		public string Date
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

		string overallTime;
		[XmlAttribute]
		public string OverallTime
		{
			get { return overallTime; }
			set
			{
				if (overallTime != value)
				{
					overallTime = value;
					dataChanged = true;
				}
			}
		}

		string note;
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

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to create the object when
		/// loading.
		/// </summary>
		public DBModuleFileDataPlan() { }
		public DBModuleFileDataPlan(string name) { Name = name; }

		public void AddPlanItem(DBPlanItem planIten)
		{
			Items.Add(planIten);
			dataChanged = true;
		}

		public void AddPractise(string moduleID, string realFileName)
		{
			Items.Add(new DBPlanItem(moduleID, realFileName));
			dataChanged = true;
		}

		public void AddPlays(string realFileName)
		{
			// The module ID is read from the current settings, so the item stores whatever plays
			// ID is configured at the moment it is added.
			string moduleID = DBCurrent.Settings.Modules.PlaysID.Value;
			AddPractise(moduleID, realFileName);
		}

		public void AddTextPractises(string realFileName)
		{
			string moduleID = DBCurrent.Settings.Modules.TextPractisesID.Value;
			AddPractise(moduleID, realFileName);
		}

		public void AddNewTextBlock()
		{
			DBPlanTextBlock textBlock = new DBPlanTextBlock();
			TextBlocks.Add(textBlock);
			dataChanged = true;
		}

		public List<string> GetLinksFileName()
		{
			List<string> liks = new List<string>();
			// Items with no link or with an empty file name are skipped. Duplicate names are kept,
			// in item order.
			foreach (DBPlanItem practise in Items)
			{
				if (practise.FileLink != null && !string.IsNullOrEmpty(practise.FileLink.RealFileName))
					liks.Add(practise.FileLink.RealFileName);
			}
			return liks;
		}

		public void UpdateItemFileLink(string oldRealFileName, string newRealFileName)
		{
			foreach (DBPlanItem item in Items)
			{
				// Only the first item whose link matches is renamed. The flag is set afterwards
				// even when no item matched.
				if (item.FileLink != null && item.FileLink.RealFileName == oldRealFileName)
				{
					item.FileLink.RealFileName = newRealFileName;
					dataChanged = true;
					break;
				}
			}
			dataChanged = true;
		}

		public void SetItemFileLink(string moduleID, string itemName, string fileLink)
		{
			foreach (DBPlanItem item in Items)
			{
				// Matches on PractisesName, which is read from the linked file, so an item whose
				// file cannot be opened never matches. The new link replaces the old one, so the
				// selected index starts again at 0.
				if (item.PractisesName == itemName)
				{
					item.FileLink = new DBPlanLink(moduleID, fileLink);
					dataChanged = true;
					break;
				}
			}
			dataChanged = true;
		}

		public virtual byte[] ToBytes()
		{
			MemoryStream ms = new MemoryStream();
			// Writes the whole object graph, including nested items and blocks, as XML; properties
			// marked XmlIgnore are left out.
			XmlSerializer xs = new XmlSerializer(typeof(DBModuleFileDataPlan));
			xs.Serialize(ms, this);
			return ms.ToArray();
		}
		public static DBModuleFileDataPlan FromBytes(byte[] data)
		{
			MemoryStream ms = new MemoryStream(data);
			XmlSerializer xs = new XmlSerializer(typeof(DBModuleFileDataPlan));
			// XmlSerializer throws InvalidOperationException when the bytes are not a valid
			// serialized plan.
			return (DBModuleFileDataPlan)xs.Deserialize(ms);
		}
	}
}
