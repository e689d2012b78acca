/*
 * A list that reports a change when any item implementing IDataChangedFlag reports one, and resets
 * the flag on each such item; it holds no change flag of its own.
 */
using System.Collections.Generic;

namespace AlbeLor.Modules
{
	public abstract class DBDataChangedFlagCollection<ItemType> : List<ItemType>
	{
		public bool DataChanged
		{
			get
			{
				foreach (ItemType item in this)
				{
					// Items that don't implement the interface are skipped, so an empty list
					// reports no change.
					IDataChangedFlag dcf = item as IDataChangedFlag;
					if (dcf!= null && dcf.DataChanged)
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Resets DataChanged property
		/// </summary>
		public void ResetDataChanged()
		{
			foreach (ItemType item in this)
			{
				IDataChangedFlag dcf = item as IDataChangedFlag;
				if (dcf != null)
				{
					dcf.ResetDataChanged();
				}
			}
		}

		public void ForceDataChanged()
		{
		}

	}
}
