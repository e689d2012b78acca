/*
 * Stores the descriptive header of a plan: team, number, place, tools, players count, coaches,
 * processed and aim. All of these are free-text strings written as XML attributes. Each setter
 * sets dataChanged only when the new string differs by ordinal comparison, so assigning the same
 * text leaves the flag unchanged.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Windows.Forms;
using AlbeLor.Global;

namespace AlbeLor.Modules
{
	[Serializable]
	public class DBPlanHeader : DBDataChangedFlagBase
	{
		string team;
		/// <summary>
		/// A null value is left out of the XML and reads back as null.
		/// </summary>
		[XmlAttribute]
		public string Team
		{
			get { return team; }
			set
			{
				if (team != value)
				{
					team = value;
					dataChanged = true;
				}
			}
		}

		string number;
		[XmlAttribute]
		public string Number
		{
			get { return number; }
			set
			{
				if (number != value)
				{
					number = value;
					dataChanged = true;
				}
			}
		}

		string place;
		[XmlAttribute]
		public string Place
		{
			get { return place; }
			set
			{
				if (place != value)
				{
					place = value;
					dataChanged = true;
				}
			}
		}

		string tools;
		[XmlAttribute]
		public string Tools
		{
			get { return tools; }
			set
			{
				if (tools != value)
				{
					tools = value;
					dataChanged = true;
				}
			}
		}

		/// <summary>
		/// Kept as a string, so no number format is checked here.
		/// </summary>
		string playersCount;
		[XmlAttribute]
		public string PlayersCount
		{
			get { return playersCount; }
			set
			{
				if (playersCount != value)
				{
					playersCount = value;
					dataChanged = true;
				}
			}
		}

		string coaches;
		[XmlAttribute]
		public string Coaches
		{
			get { return coaches; }
			set
			{
				if (coaches != value)
				{
					coaches = value;
					dataChanged = true;
				}
			}
		}

		string processed;
		[XmlAttribute]
		public string Processed
		{
			get { return processed; }
			set
			{
				if (processed != value)
				{
					processed = value;
					dataChanged = true;
				}
			}
		}

		string aim;
		[XmlAttribute]
		public string Aim
		{
			get { return aim; }
			set
			{
				if (aim != value)
				{
					aim = value;
					dataChanged = true;
				}
			}
		}

		/// <summary>
		/// XmlSerializer needs this parameterless constructor.
		/// </summary>
		public DBPlanHeader() { }
	}
}
