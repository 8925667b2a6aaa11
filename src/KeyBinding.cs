using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Keys = System.Windows.Forms.Keys;

namespace Glassbrick
{
    /// <summary>
    /// A binding between a key, modifiers, and an <see cref="InputAction"/>.
    /// </summary>
    [Serializable]
    public class KeyBinding
    {
        /// <summary>
        /// Gets the action that will be triggered when the <see cref="Key"/> is pressed in combination with the
        /// <see cref="Modifiers"/>.
        /// </summary>
        public InputAction Action { get; }

        /// <summary>
        /// Gets the key that will trigger the <see cref="Action"/> when pressed in combination with the
        /// <see cref="Modifiers"/>.
        /// </summary>
        public Keys Key { get; }

        /// <summary>
        /// Gets the modifiers that need to be active in combination with the <see cref="Key"/> to trigger the
        /// <see cref="Action"/>.
        /// </summary>
        public Modifiers Modifiers { get; }

        /// <summary>
        /// Initialises a new instance of the <see cref="KeyBinding"/> class.
        /// </summary>
        /// <param name="modifiers">The modifiers.</param>
        /// <param name="key">The key.</param>
        /// <param name="action">The action.</param>
        public KeyBinding(Modifiers modifiers, Keys key, InputAction action)
        {
            Action = action;
            Key = key;
            Modifiers = modifiers;
        }

        /// <summary>
        /// Returns a <see cref="string" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            List<string> text = new List<string>();
            // Modifier names appear in a fixed order, Ctrl, Win, Alt, Shift, whatever order they
            // were pressed in; Control+Alt with D1 gives "Ctrl+Alt+D1".
            if ((Modifiers & Modifiers.Control) != 0)
            {
                text.Add("Ctrl");
            }

            if ((Modifiers & Modifiers.Windows) != 0)
            {
                text.Add("Win");
            }

            if ((Modifiers & Modifiers.Alt) != 0)
            {
                text.Add("Alt");
            }

            if ((Modifiers & Modifiers.Shift) != 0)
            {
                text.Add("Shift");
            }

            // The key uses its enum name, such as "Oemtilde" or "D1", not the character printed on
            // the keycap.
            text.Add(Key.ToString());
            return String.Join("+", text);
        }
    }
}
