/*
 * A Windows Forms timer subclass that adds nothing to the base timer.
 */
namespace AlbeLor.Controls
{
    public class DBTimer : System.Windows.Forms.Timer
    {
        public DBTimer()
            : base()
        {

        }
    }
}
