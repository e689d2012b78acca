/*
 * Carries an animation action and an integer value as event data; the constructor sets both, and
 * both stay writable through their properties.
 */
using System;

namespace AlbeLor.Controls
{
    public class DBAnimationActionEventArgs : EventArgs
    {
        DBAnimationAction animationAction;
        int value;
        public DBAnimationAction AnimationAction
        {
            get { return this.animationAction; }
            set { this.animationAction = value; }
        }

        public int Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public DBAnimationActionEventArgs(DBAnimationAction animationAction, int value)
        {
            this.animationAction = animationAction;
            this.value = value;
        }

    }
}
