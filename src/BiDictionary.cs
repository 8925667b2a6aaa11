using System.Collections.Generic;
using System.Diagnostics;

namespace Glassbrick
{
    /// <summary>
    /// A one-to-one map that finds the value for a key and the key for a value.
    /// </summary>
    [DebuggerDisplay("Count = {Count}")]
    [DebuggerTypeProxy(typeof(DictionaryDebugView<,>))]
    public class BiDictionary<TFirst, TSecond> : Dictionary<TFirst, TSecond>
    {
        private readonly Dictionary<TSecond, TFirst> _reverse = new Dictionary<TSecond, TFirst>();

        /// <summary>
        /// Adds a pair; either side already present throws, so the map stays one-to-one.
        /// </summary>
        public new void Add(TFirst first, TSecond second)
        {
            var reversed = new KeyValuePair<TFirst, TSecond>(first, second).Reverse();
            _reverse.Add(reversed.Key, reversed.Value);
            base.Add(first, second);
        }

        public bool TryGetKey(TSecond second, out TFirst first) => _reverse.TryGetValue(second, out first);
    }
}
