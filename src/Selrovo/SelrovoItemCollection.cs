using System;
using System.Collections.Generic;

namespace Selrovo {
    /// <summary>
    /// SelrovoItems in the order added, keyed by their id.
    /// </summary>
    public class SelrovoItemCollection<T> where T : SelrovoItem {
        readonly List<T> _mItems = new List<T>();
        readonly Dictionary<UInt32, T> _mById = new Dictionary<UInt32, T>();

        /// <summary>
        /// Returns a new array on every read, so changes to it never reach the collection.
        /// </summary>
        public T[] Items { get { return _mItems.ToArray(); } }

        /// <summary>
        /// Get the item with the given id, null if there is none.
        /// </summary>
        public T Find(UInt32 id) {
            T item;
            return _mById.TryGetValue(id, out item) ? item : null;
        }

        /// <summary>
        /// Add an item; one whose id is already there is ignored when ignoreDuplicate is set, else refused.
        /// </summary>
        public void Add(T item, bool ignoreDuplicate) {
            // Both stores are checked before either is touched, so a refused or ignored item
            // leaves the list and the map in step.
            if(_mById.ContainsKey(item.Id)) {
                if(ignoreDuplicate) return;
                throw new ArgumentException(string.Format("An element with the same key [{0}] exists", item.Id));
            }
            _mById.Add(item.Id, item);
            _mItems.Add(item);
        }
    }
}
