/*
 * Carries which top-bar button was clicked to ButtonClick subscribers; the parameterless
 * constructor leaves Button at the enum's default value, and the setter lets it change after
 * construction.
 */
using AlbeLor.GraphicsVectorLogic;
using System;

namespace AlbeLor.Controls
{
    public class DBDrawingTableTopBarEventArgs : EventArgs
    {
        private DBDrawingTableTopBarButton button;

        public DBDrawingTableTopBarEventArgs()
        {
        }

        public DBDrawingTableTopBarEventArgs(DBDrawingTableTopBarButton button)
        {
            this.button = button;
        }

        public DBDrawingTableTopBarButton Button
        {
            get { return button; }
            set { button = value; }
        }
    }
}
