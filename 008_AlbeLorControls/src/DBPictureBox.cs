/*
 * A picture box that only adds a string PractiseName for the IPractiseName interface, hidden from
 * the designer's property grid and not written by the designer while null.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace AlbeLor.Controls
{
    public class DBPictureBox : PictureBox, IPractiseName
    {

        #region Properties

        private string practiseName;
        [DefaultValue(null)]
        [Browsable(false)]
        public string PractiseName
        {
            get
            {
                return practiseName;
            }
            set
            {
                practiseName = value;
            }
        }
        #endregion

        #region Constructor

        public DBPictureBox()
            : base()
        {
           
        }


        #endregion

    }
}
