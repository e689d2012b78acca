/*
 * Defers a menu command to a later tick of a one-millisecond Windows Forms timer: Click stores a
 * tag and a parameter and starts the timer, and the tick stops it and raises MenuClick with this
 * component as sender, so handlers read Tag and MenuItemParam from it.
 */
using System;
using System.ComponentModel;

namespace AlbeLor.Controls
{
    public class DBMenuTimer : Component
    {
        private System.Windows.Forms.Timer runTimer;
        public event EventHandler MenuClick;

        private string menuItemParam;
        public string MenuItemParam
        {
            get
            {
                return menuItemParam;
            }
            set
            {
                menuItemParam = value;
            }
        }
        private object tag;
        public object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        public DBMenuTimer()
            : base()
        {
            this.runTimer = new System.Windows.Forms.Timer();
            this.runTimer.Interval = 1;
            this.runTimer.Enabled = false;
            this.runTimer.Tick += new EventHandler(runTimer_Tick);
        }

        public void Click(object tag, string menuParam)
        {
            // Calling again before the tick overwrites both values, and only the latest pair
            // reaches the single event.
            menuItemParam = menuParam;
            this.tag = tag;
            runTimer.Enabled = true;
        }

        void runTimer_Tick(object sender, EventArgs e)
        {
            runTimer.Enabled = false;
            if (MenuClick != null)
            {
                MenuClick(this, EventArgs.Empty);
            }
        }
    }
}
