using System;
using System.Windows.Forms;
using Glassbrick.Annotations;
using Gma.UserActivityMonitor;

namespace Glassbrick
{
    /// <summary>
    /// Provides global Keyboard and Mouse events and manages the translation from a key/mouse combination into an
    /// <see cref="InputAction"/>.
    /// </summary>
    [UsedImplicitly]
    public class Input : IDisposable
    {
        /// <summary>
        /// The settings.
        /// </summary>
        private readonly IReadOnlySettingsManager _s;

        /// <summary>
        /// The hook provider.
        /// </summary>
        private readonly IHookProvider _hookProvider;

        /// <summary>
        /// The current set of modifiers pressed/active.
        /// </summary>
        private Modifiers _modifiers;

        /// <summary>
        /// Whether this object has been disposed.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Occurs when input is received.
        /// </summary>
        public event EventHandler<InputReceivedEventArgs> InputReceived;

        /// <summary>
        /// Initializes a new instance of the <see cref="Input"/> class.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="hookProvider">The keyboard hook provider.</param>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="settings"/> is <c>null</c>.</exception>
        public Input(IReadOnlySettingsManager settings, IHookProvider hookProvider)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            if (hookProvider == null)
            {
                throw new ArgumentNullException(nameof(hookProvider));
            }

            _s = settings;
            _hookProvider = hookProvider;

            _modifiers = Modifiers.None;

            // When hooks are off, no handlers are attached and this object never raises
            // InputReceived.
            if (!Configuration.NoHook)
            {
                _hookProvider.KeyDown += HookManager_KeyDown;
                _hookProvider.KeyUp += HookManager_KeyUp;
                _hookProvider.MouseWheel += HookManager_MouseWheel;
            }
        }

        /// <summary>
        /// Event handler for mouse wheel movement.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void HookManager_MouseWheel(object sender, MouseEventExtArgs e)
        {
            // We want to prevent mouse scrolling when holding down a modifier pressed which could cause events in other
            // applications caused by using the mouse wheel. These include:

            // Alt + Mouse Wheel Up/Down = zoom in Excel
            // Ctrl + Mouse Wheel Up/Down = zoom web browser/other software
            // Shift + Mouse Wheel Up/Down = scroll horizontal
            // (ditto for left/right mouse wheel buttons, if there's a smart enough mouse for that)

            float amount = 1.0f;

            if (_s.Settings.MouseAccelerate)
            {
                // One notch is a delta of 120, and finer wheels send parts of it: 240 gives 2, and
                // 60 gives 0.5.
                amount = Math.Abs(e.Delta / 120f);
            }

            // Modifiers must match exactly: with Control configured, Control+Shift does not zoom.
            if (_modifiers == _s.Settings.MouseModifiers)
            {
                // XOR with MouseFlip reverses direction; a delta of 0 counts as zoom out unless
                // flipped.
                bool isIn = e.Delta > 0 ^ _s.Settings.MouseFlip;
                GlassbrickEventSource.Log.Hotkey(isIn ? InputAction.ZoomIn.ToString() : InputAction.ZoomOut.ToString(), amount);
                InputReceived?.Invoke(this, new InputReceivedEventArgs(isIn ? InputAction.ZoomIn : InputAction.ZoomOut) { Amount = amount });
                // Marking the event handled swallows the wheel so other applications don't act on
                // modifier+wheel as well.
                e.Handled = true; // Prevent scrolling in our window
            }
        }

        /// <summary>
        /// Event handler for key down.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        private void HookManager_KeyDown(object sender, KeyEventArgs e)
        {
            // We do this first so that our modifiers update before we raise events.
            switch (e.KeyCode)
            {
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                case Keys.ShiftKey:
                    _modifiers |= Modifiers.Shift;
                    break;
                case Keys.LControlKey:
                case Keys.ControlKey:
                case Keys.RControlKey:
                    _modifiers |= Modifiers.Control;
                    break;
                case Keys.LMenu:
                case Keys.RMenu:
                case Keys.Menu:
                    _modifiers |= Modifiers.Alt;
                    break;
                case Keys.LWin:
                case Keys.RWin:
                    _modifiers |= Modifiers.Windows;
                    break;
                default:
                    // Modifier keys never reach this lookup, so a binding whose Key is a modifier
                    // never fires.
                    InputAction? action = _s.GetActionForKey(_modifiers, e.KeyCode);
                    if (action != null && _s.Settings.KeyboardEnabled)
                    {
                        GlassbrickEventSource.Log.Hotkey(action.Value.ToString(), 1);
                        InputReceived?.Invoke(this, new InputReceivedEventArgs(action.Value) { Amount = 1.0f });
                        e.Handled = true;
                    }
                    break;
            }

            // Raised on every key down while the combination is held, including auto-repeat, not
            // just the first time.
            if (_modifiers == _s.Settings.MouseModifiers)
            {
                InputReceived?.Invoke(this, new InputReceivedEventArgs(InputAction.TrackModifiersDown));
            }
        }

        /// <summary>
        /// Event handler for key up.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        private void HookManager_KeyUp(object sender, KeyEventArgs e)
        {
            // Raised for every release, modifier keys included, before the modifier state is
            // updated.
            InputReceived?.Invoke(this, new InputReceivedEventArgs(InputAction.AnyKeyReleased));

            // The match is checked before the bit is cleared, so TrackModifiersUp fires only on
            // the transition out of the configured combination.
            bool modifiersWereActive = _modifiers == _s.Settings.MouseModifiers;

            switch (e.KeyCode)
            {
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                case Keys.ShiftKey:
                    // Left and right keys share a single bit, so releasing either one clears it
                    // even if the other is still held.
                    _modifiers &= ~Modifiers.Shift;
                    break;
                case Keys.LControlKey:
                case Keys.ControlKey:
                case Keys.RControlKey:
                    _modifiers &= ~Modifiers.Control;
                    break;
                case Keys.LMenu:
                case Keys.RMenu:
                case Keys.Menu:
                    _modifiers &= ~Modifiers.Alt;
                    break;
                case Keys.LWin:
                case Keys.RWin:
                    _modifiers &= ~Modifiers.Windows;
                    break;
            }

            if (modifiersWereActive && _modifiers != _s.Settings.MouseModifiers)
            {
                InputReceived?.Invoke(this, new InputReceivedEventArgs(InputAction.TrackModifiersUp));
            }
        }

        /// <summary>
        /// The args for when input occurs.
        /// </summary>
        /// <seealso cref="System.EventArgs" />
        public class InputReceivedEventArgs : EventArgs
        {
            /// <summary>
            /// Gets the action.
            /// </summary>
            public InputAction Action { get; }

            /// <summary>
            /// Gets or sets the amount of the action, if applicable.
            /// </summary>
            public float Amount { get; set; }

            /// <summary>
            /// Initialises a new instance of the <see cref="InputReceivedEventArgs"/> class.
            /// </summary>
            /// <param name="action">The action.</param>
            public InputReceivedEventArgs(InputAction action)
            {
                Action = action;
            }
        }

        /// <summary>
        /// Implements disposal, releasing resources.
        /// </summary>
        /// <param name="disposing">Whether to dispose of managed objects.</param>
        private void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                // This must mirror the constructor condition so that only handlers which were
                // attached get detached.
                if (!Configuration.NoHook)
                {
                    _hookProvider.KeyDown -= HookManager_KeyDown;
                    _hookProvider.KeyUp -= HookManager_KeyUp;
                    _hookProvider.MouseWheel -= HookManager_MouseWheel;
                }
            }

            _disposed = true;
        }

        /// <summary>
        /// Releases all resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
    }
}
