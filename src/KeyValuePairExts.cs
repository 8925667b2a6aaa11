using System.Collections.Generic;

namespace Glassbrick
{
    public static class KeyValuePairExts
    {
        /// <summary>
        /// Key turns into Value, Value becomes the Key.
        /// </summary>
        /// <typeparam name="TKey">The Key and Value are no longer what they used to be.</typeparam>
        /// <typeparam name="TValue">The Key and Value are no longer what they used to be.</typeparam>
        /// <param name="this">This instance.</param>
        public static KeyValuePair<TValue, TKey> Reverse<TKey, TValue>(this KeyValuePair<TKey, TValue> @this) => new KeyValuePair<TValue, TKey>(@this.Value, @this.Key);
    }
}
