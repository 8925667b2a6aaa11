/*
 * Persists a single binary-serialized, per-user GlassbrickSettings object through the .NET
 * application settings store.
 */
using System.Configuration;

namespace Glassbrick
{
    internal class CustomSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads and writes from several threads are
        /// serialized.
        /// </summary>
        public static CustomSettings Default { get; } = (CustomSettings)Synchronized(new CustomSettings());

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public GlassbrickSettings Settings
        {
            // Gives null when nothing is stored yet, which is the case
            // SettingsFileSettingsManager.Load checks for.
            get { return (GlassbrickSettings)this["Settings"]; }
            set { this["Settings"] = value; }
        }
    }
}
