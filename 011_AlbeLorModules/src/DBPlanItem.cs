/*
 * One entry of a plan, pointing through FileLink at a plays file or a text-practise file. The
 * linked file is opened lazily through PlaysLogic or TextPractisesLogic, chosen by
 * FileLink.ModuleID. The item exposes that file's entries, selected entry, name and descriptions.
 * Descriptions either follow the linked file or, once UseOriginalDescription is switched off, are
 * kept as an editable copy inside the plan. The selection lives in FileLink.SelectedIndex, and two
 * event handlers keep it in step with the plays collection's own selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using AlbeLor.Global;

namespace AlbeLor.Modules
{
	[Serializable]
	public class DBPlanItem : DBDataChangedFlagBase
	{
		public override bool DataChanged
		{
			get
			{
				// TextBlocks is created on first read, so only FileLink needs a null check.
				return base.DataChanged || TextBlocks.DataChanged || (FileLink != null && FileLink.DataChanged);
			}
		}

		public override void ResetDataChanged()
		{
			base.ResetDataChanged();
			TextBlocks.ResetDataChanged();
			if (FileLink != null)
				FileLink.ResetDataChanged();
		}

		DBModulePlays playsLogic;
		[XmlIgnore]
		protected DBModulePlays PlaysLogic
		{
			get
			{
				// Tests the field rather than the property, then opens the file once and caches
				// it. A failed open leaves the cache null, so the next read tries again.
				if (fileLink == null)
					return null;
				if (playsLogic == null)
				{
					playsLogic = new DBModulePlays();
					if (!playsLogic.TryOpenFile(FileLink.RealFileName))
						playsLogic = null;
				}
				return playsLogic;
			}
		}

		DBModuleTextPractises textPractisesLogic;
		[XmlIgnore]
		protected DBModuleTextPractises TextPractisesLogic
		{
			get
			{
				// Uses the same caching rule as PlaysLogic, for text-practise files.
				if (fileLink == null)
					return null;
				if (textPractisesLogic == null)
				{
					textPractisesLogic = new DBModuleTextPractises();
					if (!textPractisesLogic.TryOpenFile(FileLink.RealFileName))
						textPractisesLogic = null;
				}
				return textPractisesLogic;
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

		DBPlanLink fileLink;
		public DBPlanLink FileLink
		{
			get { return fileLink; }
			set
			{
				if (fileLink != value)
				{
					fileLink = value;
					dataChanged = true;
				}
			}
		}

		string practiseName;
		[XmlAttribute]
		public string PractiseName
		{
			get { return practiseName; }
			set
			{
				if (practiseName != value)
				{
					practiseName = value;
					dataChanged = true;
				}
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

		/// <summary>
		/// Ignored by XML and sets no change flag.
		/// </summary>
		int practiseNumber;
		[XmlIgnore]
		public int PractiseNumber
		{
			get { return practiseNumber; }
			set { practiseNumber = value; }
		}

		[XmlIgnore]
		public DBPlaysItemCollection Plays
		{
			get
			{
				// Returns null when there is no link, the file did not open, or it holds no data.
				// HasData is checked before ModuleData is touched.
				if (PlaysLogic != null && PlaysLogic.HasData)
					return PlaysLogic.ModuleData.Plays;
				else
					return null;
			}
		}

		[XmlIgnore]
		public DBTextPractisesCollection TextPractises
		{
			get
			{
				if (TextPractisesLogic != null && TextPractisesLogic.HasData)
					return TextPractisesLogic.ModuleData.TextPractises;
				else
					return null;
			}
		}

		[XmlIgnore]
		public DBTextPractiseItem SelectedTextPractise
		{
			get
			{
				// Uses the link's selected index directly, relying on it being below the count. An
				// empty list gives null.
				if (TextPractisesLogic != null && TextPractisesLogic.HasData &&
					TextPractisesLogic.ModuleData.TextPractises.Count > 0)
					return TextPractisesLogic.ModuleData.TextPractises[FileLink.SelectedIndex];
				else
					return null;
			}
		}

		[XmlIgnore]
		public DBPlaysItem SelectedPlay
		{
			get
			{
				if (Plays != null)
					return Plays.SelectedPlay;
				else
					return null;
			}
		}

		public void RaisPractiseIndex()
		{
			// Only the "Plays" and "TextPractises" IDs are handled; any other ID just marks the
			// item changed.
			switch (FileLink.ModuleID)
			{
				case "Plays":
					// Plays is null when the file could not be opened; then nothing moves.
					if (Plays != null)
						Plays.RaisIndex();
					break;
				case "TextPractises":
					// Moves forward only while a next entry exists: with 3 entries and index 2,
					// the index stays at 2. Setting SelectedIndex raises the link's
					// SelectedIndexChanged event, and once wired that also updates Plays.
					if (TextPractises != null && FileLink.SelectedIndex + 1 < TextPractises.Count)
						FileLink.SelectedIndex++;
					break;
			}
			dataChanged = true;
		}

		public void LowPractiseIndex()
		{
			switch (FileLink.ModuleID)
			{
				case "Plays":
					if (Plays != null)
						Plays.LowIndex();
					break;
				case "TextPractises":
					// Stops at 0. Going through the property raises the link's change event, as in
					// RaisPractiseIndex.
					if (FileLink.SelectedIndex - 1 >= 0)
						FileLink.SelectedIndex--;
					break;
			}
			dataChanged = true;
		}

		[XmlIgnore]
		public string PractisesName
		{
			get
			{
				// Returns the name from the linked file's data, or null when the file did not open
				// or the module ID is not one of the two handled.
				switch (FileLink.ModuleID)
				{
					case "Plays":
						if (PlaysLogic != null && PlaysLogic.HasData)
							return PlaysLogic.ModuleData.Name;
						break;
					case "TextPractises":
						if (TextPractisesLogic != null && TextPractisesLogic.HasData)
							return TextPractisesLogic.ModuleData.Name;
						break;
				}
				return null;
			}
		}

		bool useOriginalDescription = true;
		[XmlAttribute]
		public bool UseOriginalDescription
		{
			get { return useOriginalDescription; }
			set
			{
				if (useOriginalDescription != value)
				{
					useOriginalDescription = value;
					dataChanged = true;
				}
			}
		}
		public void SetOriginalDescription(bool value)
		{
			// The current descriptions are read while UseOriginalDescription is still true, so the
			// copy holds the linked file's text. The fields are written directly because the
			// Description setter ignores writes in that mode. Switching back to true drops the
			// copy.
			if (value == false)
			{
				description = Description;
				practisesDescriptions = PractisesDescriptions;
			}
			else
			{
				description = null;
				practisesDescriptions = null;
			}
			UseOriginalDescription = value;
		}

		string description;
		[XmlAttribute]
		public string Description
		{
			get
			{
				if (UseOriginalDescription)
				{
					// While saving, returning null keeps the linked file's text out of the plan's
					// XML, since a null attribute is not written.
					if (DBCurrent.RunTime.IsSaving)
						return null;
					if (FileLink != null)
					{
						switch (FileLink.ModuleID)
						{
							case "Plays":
								if (PlaysLogic != null && PlaysLogic.HasData)
									return PlaysLogic.ModuleData.Description;
								break;
							case "TextPractises":
								if (TextPractisesLogic != null && TextPractisesLogic.HasData)
									return TextPractisesLogic.ModuleData.Description;
								break;
						}
						return null;
					}
					else
						return null;
				}
				else
					return description;
			}
			set
			{
				// Writes are ignored while the description follows the linked file.
				if (!UseOriginalDescription && description != value)
				{
					description = value;
					dataChanged = true;
				}
			}
		}
		List<string> practisesDescriptions;
		[XmlArrayItem("Description")]
		public List<string> PractisesDescriptions
		{
			get
			{
				if (UseOriginalDescription)
				{
					if (DBCurrent.RunTime.IsSaving)
						return null;
					// A new list is built on every read in this mode, so changes made to it are
					// not kept.
					return CreatePractisesDescriptions();
				}
				else
				{
					// In copy mode the list is built once from the linked file and then edited in
					// place.
					if (practisesDescriptions == null)
						practisesDescriptions = CreatePractisesDescriptions();
					return practisesDescriptions;
				}
			}
			set
			{
				if (practisesDescriptions != value)
				{
					practisesDescriptions = value;
					dataChanged = true;
				}
			}
		}

		[XmlIgnore]
		public string SelectedPractiseDescription
		{
			get
			{
				if (PractisesDescriptions != null && PractisesDescriptions.Count > 0 &&
					FileLink.SelectedIndex < PractisesDescriptions.Count)
					return PractisesDescriptions[FileLink.SelectedIndex];
				else
					return null;
			}
			set
			{
				// Line endings are stored as "\n", so "a\r\nb" becomes "a\nb", and an unchanged
				// value does not set the flag. Edits last only in copy mode, because each read in
				// original mode builds a fresh list.
				if (PractisesDescriptions != null && PractisesDescriptions.Count > 0 &&
					FileLink.SelectedIndex < PractisesDescriptions.Count &&
					PractisesDescriptions[FileLink.SelectedIndex] != value.Replace("\r\n", "\n"))
				{
					PractisesDescriptions[FileLink.SelectedIndex] = value.Replace("\r\n", "\n");
					dataChanged = true;
				}
			}
		}

		List<string> CreatePractisesDescriptions()
		{
			// Returns null when there is no link, the module ID is not handled, the file did not
			// open, or the file has no entries, so callers never get an empty list.
			if (FileLink != null)
			{
				switch (FileLink.ModuleID)
				{
					case "Plays":
						if (Plays != null)
						{
							List<string> description = new List<string>();
							foreach (DBPlaysItem item in Plays)
								description.Add(item.Description);
							if (description.Count > 0)
								return description;
						}
						break;
					case "TextPractises":
						if (TextPractises != null)
						{
							List<string> description = new List<string>();
							foreach (DBTextPractiseItem item in TextPractises)
								description.Add(item.Description);
							if (description.Count > 0)
								return description;
						}
						break;
				}
			}
			return null;
		}

		public DBPlanItem()
		{ }

		private void DBXmlWorker_ObjectDeserialized(object sender, EventArgs e)
		{}

		public DBPlanItem(string moduleID, string fileLink)
			: this()
		{
			// Assigns the field directly, without going through the setter, so the change flag is
			// not set here.
			this.fileLink = new DBPlanLink(moduleID, fileLink);
		}

		public DBPlanItem(string moduleID, string fileLink, int selectedIndex)
			: this()
		{
			this.fileLink = new DBPlanLink(moduleID, fileLink, selectedIndex);
		}

		/// <summary>
		/// This handler is wired in DBModulePlan.AfterDataLoaded. SetSelectedIndex writes the
		/// link's index without raising its event, so the change does not echo back through
		/// FileLink_SelectedIndexChanged.
		/// </summary>
		public void Plays_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if (FileLink != null)
				FileLink.SetSelectedIndex(Plays.SelectedIndex);
			dataChanged = true;
		}

		public void FileLink_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// Copies the link's new index into the plays collection when the file is open. Both
			// handlers mark the item changed.
			if (Plays != null)
				Plays.SetSelectedIndex(FileLink.SelectedIndex);
			dataChanged = true;
		}

		public void AddNewTextBlock()
		{
			TextBlocks.Add(new DBPlanTextBlock());
			dataChanged = true;
		}
	}
}
