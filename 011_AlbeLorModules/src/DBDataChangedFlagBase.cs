namespace AlbeLor.Modules
{
	public abstract class DBDataChangedFlagBase: IDataChangedFlag
	{
		/// <summary>
		/// Derived classes set this when their data changes; only ResetDataChanged clears it.
		/// </summary>
		protected bool dataChanged = false;

		///<summary>
		/// Gets value that indicates if object data changed
		///</summary>
		public virtual bool DataChanged
		{
			get { return dataChanged; }
		}

		///<summary>
		/// Resets DataChanged property
		///</summary>
		public virtual void ResetDataChanged()
		{
			dataChanged = false;
		}
	}
}
