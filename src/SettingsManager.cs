/*
 * Keeps two settings objects: the active one read through Settings and a working one that
 * ModifySetting changes under a lock and marks as modified. SwitchToModifiedSettings promotes the
 * working object to active, starts a new working object with DeepCopy and raises Modified after
 * leaving the lock. Key bindings are stored per action and mirrored into a lookup by key and
 * modifiers, rebuilt after each binding change. Loading, reloading, resetting and saving are left
 * to subclasses.
 */
using System;
using System.Linq;

namespace Glassbrick
{
    public abstract class SettingsManager : IReadOnlySettingsManager, ISettingsManager
    {
        #region State

        /// <summary>
        /// Settings exposes InternalSettings, which changes only when SwitchToModifiedSettings
        /// promotes InternalMutableSettings.
        /// </summary>
        protected GlassbrickSettings InternalSettings;
        protected GlassbrickSettings InternalMutableSettings;

        protected bool IsModified { get; set; }

        private readonly object _sync = new object();

        public DateTime LastZoomTime { get; private set; }

        #endregion

        #region Input Binding

        /// <summary>
        /// Source for the key lookup and the binding list, with at most one binding per action.
        /// SetBindings replaces it with an ordinary Dictionary built from its input.
        /// </summary>
        private System.Collections.Generic.IDictionary<InputAction, KeyBinding> _bindingsByAction =
            new System.Collections.Concurrent.ConcurrentDictionary<InputAction, KeyBinding>();

        /// <summary>
        /// Maps a primary key to its modifier combinations
        /// </summary>
        private System.Collections.Generic.IDictionary<System.Windows.Forms.Keys, System.Collections.Generic.IDictionary<Modifiers, KeyBinding>>
            _bindingsByKey = new System.Collections.Concurrent.ConcurrentDictionary <System.Windows.Forms.Keys, System.Collections.Generic.IDictionary<Modifiers, KeyBinding>>();

        public InputAction? GetActionForKey(Modifiers modifiers, System.Windows.Forms.Keys key)
        {
            System.Collections.Generic.IDictionary<Modifiers, KeyBinding> value;
            KeyBinding binding;
            // Needs an exact modifier match: a key bound only with a modifier returns null when
            // pressed with no modifiers.
            if (_bindingsByKey.TryGetValue(key, out value) && value.TryGetValue(modifiers, out binding))
            {
                return binding.Action;
            }
            return null;
        }

        protected System.Collections.Generic.IList<KeyBinding> GetBindings()
        {
            // Returns a new list, so changing it doesn't alter the stored bindings.
            return _bindingsByAction.Select(x => x.Value).ToList();
        }

        public string GetBindingText(InputAction action)
        {
            KeyBinding value;
            // An action with no binding reads as "None".
            if (_bindingsByAction.TryGetValue(action, out value))
            {
                return value.ToString();
            }
            return "None";
        }
        protected void SetBindings(System.Collections.Generic.IEnumerable<KeyBinding> bindings)
        {
            // Two bindings with the same action make ToDictionary throw before anything is
            // replaced.
            _bindingsByAction = bindings.ToDictionary(x => x.Action, x => x);
            RegenerateDictionary();
        }
        public void SetNewBinding(KeyBinding binding)
        {
            // Clearing first guarantees the action has one binding. Another action on the same key
            // and modifiers is kept, and the rebuilt lookup then returns whichever of the two
            // comes last in enumeration.
            ClearBinding(binding.Action);

            _bindingsByAction[binding.Action] = binding;

            RegenerateDictionary();
        }

        public void ClearBinding(InputAction action)
        {
            if (_bindingsByAction.ContainsKey(action))
            {
                _bindingsByAction.Remove(action);
                RegenerateDictionary();
            }
        }

        /// <summary>
        /// Groups bindings by primary key, then by modifiers. When two actions share both, the
        /// later one in enumeration order overwrites the earlier in the sub-dictionary.
        /// </summary>
        private void RegenerateDictionary()
        {
            _bindingsByKey = new System.Collections.Concurrent.ConcurrentDictionary<System.Windows.Forms.Keys, System.Collections.Generic.IDictionary<Modifiers, KeyBinding>>();

            foreach (var pair in _bindingsByAction)
            {
                var value = pair.Value;

                System.Collections.Generic.IDictionary<Modifiers, KeyBinding> subDictionary;
                if (!_bindingsByKey.TryGetValue(value.Key, out subDictionary))
                {
                    subDictionary = new System.Collections.Generic.Dictionary<Modifiers, KeyBinding>();
                    _bindingsByKey.Add(value.Key, subDictionary);
                }
                subDictionary[value.Modifiers] = value;
            }
        }

        #endregion

        #region Settings retrieval

        public IGlassbrickSettings Settings
        {
            get { return InternalSettings; }
        }

        public IGlassbrickSettings ModifiedSettings
        {
            get { return InternalMutableSettings; }
        }

        public void SwitchToModifiedSettings()
        {
            bool updated;

            lock (_sync)
            {
                // Read and cleared under the lock, so concurrent calls promote the working copy
                // only once; with nothing modified, nothing changes and no event is raised.
                updated = IsModified;

                if (IsModified)
                {
                    InternalSettings = InternalMutableSettings;
                    InternalMutableSettings = InternalSettings.DeepCopy();
                    IsModified = false;
                }
            }

            if (updated)
            {
                // Raised outside the lock so handlers don't run while holding it.
                Modified?.Invoke(this, new System.EventArgs());
            }
        }

        #endregion

        #region Settings manipulation

        public void ModifySetting(Action<GlassbrickSettings> func)
        {
            lock (_sync)
            {
                // Set before func runs, so the working copy counts as modified even if func throws
                // or changes nothing.
                IsModified = true;
                func(InternalMutableSettings);
            }
        }

        public T ModifySetting<T>(Func<GlassbrickSettings, T> func)
        {
            lock (_sync)
            {
                IsModified = true;
                // Same as the void overload, but hands back func's result.
                return func(InternalMutableSettings);
            }
        }

        public void SetLastZoomTime()
        {
            // Stored in UTC; until the first call, LastZoomTime holds the default DateTime.
            LastZoomTime = DateTime.UtcNow;
        }

        public event EventHandler Modified;

        #endregion

        #region Interface implementations

        public abstract void Load();

        public abstract void Reload();

        public abstract void Reset();
        public abstract void Save();

        #endregion
    }
}
