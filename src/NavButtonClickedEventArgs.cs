/*
 * Carries which navigation button a click came from to handlers of the navigation click event.
 */
using System;

namespace RalraRex
{
    public class NavButtonClickedEventArgs : EventArgs
    {
        public NavButtons button { get; set; }

        public NavButtonClickedEventArgs(NavButtons button)
        {
            this.button = button;
        }

    }
}
