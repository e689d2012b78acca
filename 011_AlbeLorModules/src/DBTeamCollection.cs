using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlbeLor.Modules
{
	/// <summary>
	/// Collection of Teams
	/// </summary>
	public class DBTeamCollection<TeamType>: List<TeamType>, IDataChangedFlag
		where TeamType: DBTeam, new()
	{
		private bool dataChanged = false;


		/// <summary>
		/// Gets team by its name
		/// </summary>
		public TeamType this[string teamName]
		{
			// Returns the first team with the exact name, or null if none matches.
			get
			{
				foreach (TeamType t in this)
				{
					if (t.Name == teamName)
					{
						return t;
					}
				}
				return null;
			}
		}


		/// <summary>
		/// Gets names of all teams.
		/// </summary>
		[XmlIgnore]
		public List<string> Names
		{
			get
			{
				List<string> names = new List<string>();
				foreach (TeamType team in this)
				{
					names.Add(team.Name);
				}
				return names;
			}
		}


		/// <summary>
		/// Checks if collection contains team with specified name.
		/// </summary>
		public bool Contains(string teamName)
		{
			return this[teamName] != null;
		}


		/// <summary>
		/// Adds a team with specified name to the end of the old collection.
		/// </summary>
		public void AddTeam(string name)
		{
			// TeamType needs a parameterless constructor for this; duplicate names are not
			// checked.
			TeamType newTeam = new TeamType();
			newTeam.Name = name;
			this.Add(newTeam);
			this.dataChanged = true;
		}


		/// <summary>
		/// Removes team from this collection.
		/// </summary>
		public void RemoveTeam(string teamName)
		{
			// Only the first team with that name is removed; returning at once also avoids
			// changing the list while iterating it.
			foreach (TeamType t in this)
			{
				if (t.Name == teamName)
				{
					this.Remove(t);
					this.dataChanged = true;
					return;
				}
			}
		}

		public bool DataChanged
		{
			// Reports a change if teams were added or removed, or any team reports its own change.
			get
			{
				if (this.dataChanged)
				{
					return true;
				}
				else
				{
					foreach (TeamType t in this)
					{
						if (t.DataChanged)
						{
							return true;
						}
					}
					return false;
				}
			}
		}

		public void ResetDataChanged()
		{
			// Clears both the collection flag and each team's own flag.
			this.dataChanged = false;
			foreach (TeamType t in this)
			{
				t.ResetDataChanged();
			}
		}
	}
}
