/*
 * A menu strip that clears translated state across its item tree.
 */
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    public class DBMenuStrip : MenuStrip
    {
        public DBMenuStrip()
            : base()
        { }

        public void ResetTranclatedTexts()
        {
            // Each top-level item must be a DBToolStripMenuItem; the foreach cast throws
            // otherwise.
            foreach (DBToolStripMenuItem item in this.Items)
            {
                item.ResetTranclatedTexts();
            }

        }
    }
}
