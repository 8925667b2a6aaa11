/*
 * Loads and saves the program's settings through CustomSettings. On the first run, defaults are
 * created and written. A stored Win8Fullscreen mode is downgraded when the OS is older. The
 * manager keeps the stored object as InternalSettings and a deep copy as InternalMutableSettings.
 * Reload and Reset both end by calling Load, so each entry point leaves the manager in the same
 * loaded state.
 */
using Glassbrick.Annotations;

namespace Glassbrick
{
    [UsedImplicitly]
    public class SettingsFileSettingsManager : SettingsManager
    {
        public override void Load()
        {
            using (new GlassbrickEventSource.ScopeTrace("Loading settings", GlassbrickEventSource.ScopeTrace.Category.Info, null))
            {
                // Null means nothing has been stored yet. Defaults are built and saved at once, so
                // the next start finds them.
                if (CustomSettings.Default.Settings == null)
                {
                    CustomSettings.Default.Settings = new GlassbrickSettings();
                    CustomSettings.Default.Settings.ResetToDefaults();
                    CustomSettings.Default.Save();
                }

                // if not windows 8 or above, don't allow win8 rendermode
                if (!Configuration.IsWindows8OrGreater && CustomSettings.Default.Settings.CurrentRenderMode == RenderMode.Win8Fullscreen)
                {
                    // This changes only the in-memory object. Because that object is the one Save
                    // writes back, the downgrade is persisted at the next Save.
                    CustomSettings.Default.Settings.CurrentRenderMode = RenderMode.Fullscreen;
                }

                // InternalSettings is the very object held by the store, not a copy.
                InternalSettings = CustomSettings.Default.Settings;            
                // A separate copy, so changes made through it do not touch InternalSettings.
                InternalMutableSettings = CustomSettings.Default.Settings.DeepCopy();
                SetBindings(InternalSettings.Bindings);
                // Set after every load, including one triggered by Reload or Reset.
                IsModified = true;
            }
        }

        public override void Reload()
        {
            // Re-reads the store, which discards values not yet saved, before rebuilding the
            // manager's state.
            CustomSettings.Default.Reload();
            Load();
        }

        public override void Reset()
        {
            CustomSettings.Default.Settings = new GlassbrickSettings();
            CustomSettings.Default.Settings.ResetToDefaults();
            CustomSettings.Default.Save();
            // Defaults are written before Load runs, so Load finds non-null settings and only
            // applies the OS check and the copies.
            Load();
        }

        public override void Save()
        {
            using (new GlassbrickEventSource.ScopeTrace("Saving settings", GlassbrickEventSource.ScopeTrace.Category.Info, null))
            {
                // The current bindings are copied into the settings object first, so the saved
                // data includes binding changes made after Load.
                InternalSettings.Bindings = GetBindings();
                CustomSettings.Default.Settings = InternalSettings;
                CustomSettings.Default.Save();
            }
        }
    }
}
