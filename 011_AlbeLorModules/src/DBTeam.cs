/*
 * Named team, serialized with Name as an XML attribute, that records whether its name has changed
 * since the last ResetDataChanged.
 */
namespace AlbeLor.Modules
{
	using System.Xml.Serialization;

	public class DBTeam : IDataChangedFlag
	{
		private string name;
		protected bool dataChanged;

		public DBTeam()
		{
		}

		public DBTeam(string name)
		{
			this.name = name;
		}

		public override string ToString()
		{
			return this.Name;
		}

		[XmlAttribute] public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				// Equal values are ignored, so re-assigning the same name does not set
				// dataChanged.
				if (this.name != value)
				{
					this.name = value;
					this.dataChanged = true;
				}
			}
		}


		#region IDataChangedFlag Members
		public virtual bool DataChanged 
		{
			get
			{
				return this.dataChanged;
			}
		}
		public virtual void ResetDataChanged()
		{
			this.dataChanged = false;
		}
		#endregion
	}
}
