using System;
using System.Windows.Forms;
using Gma.UserActivityMonitor;

namespace Glassbrick
{
    /// <summary>
    /// Global keyboard and mouse wheel events.
    /// </summary>
    public interface IHookProvider
    {
        event KeyEventHandler KeyDown;

        event KeyEventHandler KeyUp;

        event EventHandler<MouseEventExtArgs> MouseWheel;
    }

    /// <summary>
    /// Hands on the global hook events of <see cref="HookManager"/>.
    /// </summary>
    public class HookProvider : IHookProvider
    {
        public event KeyEventHandler KeyDown
        {
            add { HookManager.KeyDown += value; }
            remove { HookManager.KeyDown -= value; }
        }

        public event KeyEventHandler KeyUp
        {
            add { HookManager.KeyUp += value; }
            remove { HookManager.KeyUp -= value; }
        }

        public event EventHandler<MouseEventExtArgs> MouseWheel
        {
            add { HookManager.MouseWheel += value; }
            remove { HookManager.MouseWheel -= value; }
        }
    }
}
