using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Glassbrick
{
    /// <summary>
    /// Debugger proxy for dictionaries: the debugger shows this view in place of the dictionary,
    /// flattening it into an array of key/value pairs.
    /// </summary>
    internal class DictionaryDebugView<TKey, TValue>
    {
        readonly IDictionary<TKey, TValue> _dictionary;

        public DictionaryDebugView(IDictionary<TKey, TValue> dictionary)
        {
            if (dictionary == null)
            {
                throw new ArgumentNullException("dictionary");
            }

            this._dictionary = dictionary;
        }

        /// <summary>
        /// RootHidden drops the Items node itself, so the pairs appear directly under the
        /// dictionary. A fresh snapshot is copied on every read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        public KeyValuePair<TKey, TValue>[] Items
        {
            get
            {
                var itemsArray = new KeyValuePair<TKey, TValue>[_dictionary.Count];
                this._dictionary.CopyTo(itemsArray, 0);
                return itemsArray;
            }
        }
    }
}
