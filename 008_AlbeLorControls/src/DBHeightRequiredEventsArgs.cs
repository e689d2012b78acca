/*
 * Event data that carries a float height that a child picker asks its container to give it, raised
 * through HeightRequired.
 */
using System;
namespace AlbeLor.Controls
{
    public class DBHeightRequiredEventsArgs : EventArgs
    {
        public float RequiredHeight { get; set; }

        public DBHeightRequiredEventsArgs()
        {
        }

        public DBHeightRequiredEventsArgs(float requiredHeight)
        {
            RequiredHeight = requiredHeight;
        }
    }
}
