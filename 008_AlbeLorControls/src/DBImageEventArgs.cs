using System;
using System.Drawing;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Event data carrying a finished image.
    /// </summary>
    public class DBImageEventArgs : EventArgs
    {
        private Image image;

        public Image Image
        {
            get { return image; }
        }

        public DBImageEventArgs(Image image)
        {
            this.image = image;
        }
    }
}
