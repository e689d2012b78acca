/*
 * Keeps two tick counts: WriteLine reads the current clock ticks, then makes them the previous
 * mark for the next call.
 */
using System;

namespace AlbeLor.Global.Diagnostics
{
    public class DBDebugTimeWatcher
    {
        private Int64 currentTicks;
        private Int64 previousTicks;

        public DBDebugTimeWatcher()
        {
            this.previousTicks = DateTime.Now.Ticks;
        }

        public void WriteLine(String text, String category)
        {
            this.currentTicks = DateTime.Now.Ticks;

            this.previousTicks = this.currentTicks;
        }
    }
}
