// Stand-in for MouseEventExtArgs of the Gma.UserActivityMonitor global hook library, which no
// package registry serves: mouse event data with a Handled flag.
using System.Windows.Forms;

namespace Gma.UserActivityMonitor
{
    /// <summary>
    /// Mouse event data that a handler can mark as handled. Here the flag is kept but cannot stop
    /// the X server from delivering the event.
    /// </summary>
    public class MouseEventExtArgs : MouseEventArgs
    {
        public MouseEventExtArgs(MouseButtons buttons, int clicks, int x, int y, int delta)
            : base(buttons, clicks, x, y, delta)
        {
        }

        public bool Handled { get; set; }
    }
}
