/*
 * Points a plan item at a module file by module ID and file name, and stores which entry in that
 * file is selected; all three are XML attributes. Changing SelectedIndex through the property
 * raises SelectedIndexChanged and marks the link changed, while SetSelectedIndex changes it
 * silently.
 */
using System;
using System.Xml.Serialization;

namespace AlbeLor.Modules
{
	[Serializable]
	public class DBPlanLink : DBDataChangedFlagBase
	{
		/// <summary>
		/// Defaults to "Plays"; DBPlanItem acts only on "Plays" and "TextPractises".
		/// </summary>
		string moduleID = "Plays";
		[XmlAttribute]
		public string ModuleID
		{
			get { return moduleID; }
			set
			{
				if (moduleID != value)
				{
					moduleID = value;
					dataChanged = true;
				}
			}
		}

		string realFileName;
		[XmlAttribute]
		public string RealFileName
		{
			get { return realFileName; }
			set
			{
				if (realFileName != value)
				{
					realFileName = value;
					dataChanged = true;
				}
			}
		}

		int selectedIndex;
		[XmlAttribute]
		public int SelectedIndex
		{
			get { return selectedIndex; }
			set
			{
				if (selectedIndex != value)
				{
					// The event fires before the flag is set, with the new index already stored.
					selectedIndex = value;
					OnSelectedIndexChanged();
					dataChanged = true;
				}
			}
		}
		public void SetSelectedIndex(int selectedIndex)
		{
			// Raises no event and sets no change flag, which lets the handlers in DBPlanItem sync
			// selections without triggering each other.
			this.selectedIndex = selectedIndex;
		}
		public event EventHandler SelectedIndexChanged;

		public DBPlanLink()
		{ }
		/// <summary>
		/// Fields are set directly, so construction raises no event. The index starts at 0 unless
		/// one is given.
		/// </summary>
		public DBPlanLink(string moduleID, string realFileName)
		{
			this.moduleID = moduleID;
			this.realFileName = realFileName;
		}
		public DBPlanLink(string moduleID, string realFileName, int selectedIndex)
			: this(moduleID, realFileName)
		{
			this.selectedIndex = selectedIndex;
		}
		public void OnSelectedIndexChanged()
		{
			if (SelectedIndexChanged != null)
				SelectedIndexChanged(this, EventArgs.Empty);
		}
	}
}
