using System;
using System.Windows.Forms;

namespace Glassbrick
{
    /// <summary>
    /// The settings as the running program reads them.
    /// </summary>
    public interface IReadOnlySettingsManager
    {
        /// <summary>
        /// The live settings.
        /// </summary>
        IGlassbrickSettings Settings { get; }

        /// <summary>
        /// When zoom was last toggled or moved while auto zoom-off counts, in UTC.
        /// </summary>
        DateTime LastZoomTime { get; }

        void SetLastZoomTime();

        /// <summary>
        /// The action bound to the key with exactly these modifiers, or null.
        /// </summary>
        InputAction? GetActionForKey(Modifiers modifiers, Keys key);

        /// <summary>
        /// Raised when edited settings become the live settings.
        /// </summary>
        event EventHandler Modified;
    }

    /// <summary>
    /// The settings as the settings window edits, stores and restores them.
    /// </summary>
    public interface ISettingsManager : IReadOnlySettingsManager
    {
        /// <summary>
        /// The copy that collects edits until they are switched in.
        /// </summary>
        IGlassbrickSettings ModifiedSettings { get; }

        void ModifySetting(Action<GlassbrickSettings> func);

        T ModifySetting<T>(Func<GlassbrickSettings, T> func);

        void SwitchToModifiedSettings();

        string GetBindingText(InputAction action);

        void SetNewBinding(KeyBinding binding);

        void ClearBinding(InputAction action);

        void Reload();

        void Reset();

        void Save();
    }
}
