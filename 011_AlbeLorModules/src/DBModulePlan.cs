/*
 * Connects plan files to the shared module framework. It exposes the loaded file data as
 * DBModuleFileDataPlan and supplies the two-level titles and message keys (category, then plan)
 * that the base class reads. It creates new plan data tagged with the plan module ID from
 * settings. After a file loads, it links each plays-linked item's selection to that item's
 * FileLink so the two stay in step.
 */
using System;
using System.Xml.Serialization;
using AlbeLor.Global;
using System.Windows.Forms;

namespace AlbeLor.Modules
{
	public class DBModulePlan : DBModulePlanBase
	{
		[XmlIgnore]
		public DBModuleFileDataPlan ModuleData
		{
			// Returns null while no file is open; the cast assumes the file data was created as a
			// plan.
			get { return moduleFile == null ? null : (DBModuleFileDataPlan)moduleFile.FileData; }
			set { moduleFile.FileData = value; }
		}

		[XmlIgnore]
		public override string[] LevelTitles
		{
			get
			{
				return new string[]{ "Category", "Plan" };
			}
		}

        [XmlIgnore]
		public override bool IsEmpty
		{
			get
			{
				// A plan counts as empty when it has no data, or when it has neither items nor
				// plan-level text blocks.
				if (ModuleData == null || (ModuleData.Items.Count == 0 && ModuleData.TextBlocks.Count == 0))
					return true;
				return false;
			}
		}

		[XmlIgnore]
		public override string[] CountTitles
		{
			get
			{
				// Each of these arrays has one entry per level, in the same order as LevelTitles.
				return new string[] {
					"CategoryCount",
					"PlanCount"
				};
			}
		}
		[XmlIgnore]
		public override string[] ChooseMessages
		{
			get
			{
				return new string[] {
					"ChooseCategory",
					"ChoosePlan"
				};
			}
		}

		[XmlIgnore]
		public override string[] NewItemTitles
		{
			get
			{
				return new string[] {
					"NewCategory",
					"NewPlan"
				};
			}
		}

		[XmlIgnore]
		public override string[] ItemListTitles
		{
			get
			{
				return new string[] {
					"CategoryList",
					"PlanList"
				};
			}
		}

		public override void CreateData(string name, params object[] args)
		{
			base.CreateData(name);
			// The setter writes through moduleFile, so this runs after base.CreateData. The extra
			// args are not used.
			ModuleData = new DBModuleFileDataPlan(name);
			moduleFile.FileHeader.ModuleID = DBCurrent.Settings.Modules.PlanID.Value;
		}

		void PrintLoad(System.Drawing.Printing.PrintPageEventArgs e)
		{
		}

		protected override void AfterDataLoaded(string filePath)
		{
			base.AfterDataLoaded(filePath);
			foreach (DBPlanItem item in ModuleData.Items)
			{
				// Plays is non-null only when the item has a link and its file opened, so FileLink
				// is never null inside this block. After wiring, the index saved in the link is
				// copied into Plays. Items linked to text practises are not wired.
				if (item.Plays != null)
				{
					item.Plays.SelectedIndexChanged += new EventHandler(item.Plays_SelectedIndexChanged);
					item.FileLink.SelectedIndexChanged += new EventHandler(item.FileLink_SelectedIndexChanged);
					item.Plays.SetSelectedIndex(item.FileLink.SelectedIndex);
				}
			}
		}
	}
}
