/*
 * Event data that adds a play index to the move-button type carried by DBMoveButtonsEventArgs; the
 * constructor passes the type to the base and keeps the index, which stays settable.
 */
namespace AlbeLor.Controls
{
    public class DBPlayChangedEventArgs : DBMoveButtonsEventArgs
    {
        #region Poroperty

        private int playIndex;
        public int PlayIndex
        {
            get
            {
                return playIndex;
            }
            set
            {
                playIndex = value;
            }
        }

        #endregion

        #region Constructor

        public DBPlayChangedEventArgs(DBMoveButtonsType moveButtonsType, int playIndex)
            : base(moveButtonsType)
        {
            this.playIndex = playIndex;
        }

        #endregion
    }
}
