/*
 * Event data for progress reports, holding a total size and a byte progress value, both settable,
 * with DBProgressDelegate as the matching handler type.
 */
using System;

namespace AlbeLor.NetLogic
{
    public class DBProgressEventArgs : EventArgs
    {
        private long totalSize;
        /// <summary>
        /// A byte, so it holds 0 to 255; this class sets no tighter limit.
        /// </summary>
        private byte progress;

        public long TotalSize
        {
            get { return totalSize; }
            set { totalSize = value; }
        }

        public byte Progress
        {
            get { return progress; }
            set { progress = value; }
        }

        public DBProgressEventArgs(long totalSize, byte progress)
            : base()
        {
            this.totalSize = totalSize;
            this.progress = progress;
        }
    }

    public delegate void DBProgressDelegate(object sender, DBProgressEventArgs e);
}
