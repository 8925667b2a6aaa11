/*
 * Carries the kind of focus change and the screen rectangle it applies to, both fixed at
 * construction.
 */
using System;
using System.Windows;

namespace Glassbrick
{
    public class FocusChangedEventArgs : EventArgs
    {
        public FocusChangedEventArgs(GuiFocusChangeType type, Rect rect)
        {
            Type = type;
            FocusRect = rect;
        }

        public GuiFocusChangeType Type { get; }

        public Rect FocusRect { get; }
    }
}
