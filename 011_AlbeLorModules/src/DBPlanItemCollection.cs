namespace AlbeLor.Modules
{
    /// <summary>
    /// Class for plan items
    /// </summary>
    public class DBPlanItemCollection : DBDataChangedFlagCollection<DBPlanItem>
    {
        /// <summary>
        /// Checks if plan items contains practise with specified name
        /// </summary>
        /// <param name="practisesName">Name of practise to look for</param>
        public bool ContainsPractise(string practisesName)
        {
            // Exact, case-sensitive comparison; an empty collection returns false.
            foreach (DBPlanItem item in this)
            {
                // A null name matches items whose PractisesName is null.
                if (practisesName == item.PractisesName)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
