/*
 * Keeps items both in insertion order and in a sorted dictionary keyed by name, so callers can
 * read either order or look one up by name. Add takes each item's key from its CollectionItem Name
 * and rejects or skips duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CollectionsLibrary
{
    public class ItemsCollection<T>
    {
        private readonly List<T> _items;
        private readonly SortedDictionary<string, T> _sortedItems;

        public T[] Items
        {
            get { return _items.ToArray(); }
        }

        public IEnumerable<T> SortedItems
        {
            get { return _sortedItems.Values.ToArray(); }
        }

        public ItemsCollection()
        {
            _items = new List<T>();
            _sortedItems = new SortedDictionary<string, T>();
        }

        public int Count()
        {
            return _items.Count();
        }

        public T FirstItem()
        {
            if (!_items.Any())
                throw new InvalidOperationException("No items found!");

            return _items[0];
        }

        public T GetByName(string name)
        {
            // A missing name yields default(T), null for reference types, rather than an
            // exception.
            return _sortedItems.ContainsKey(name)
                ? _sortedItems[name]
                : default(T);
        }

        public void Add(T item, bool ignoreDuplicate)
        {
            // T is unconstrained, so this runtime cast is what requires items to derive from
            // CollectionItem.
            var collectionItem = (CollectionItem)(object)item;

            if (_sortedItems.ContainsKey(collectionItem.Name))
            {
                if (ignoreDuplicate)
                    return;

                throw new ArgumentException(string.Format("An element with the same key [{0}] exists", collectionItem.Name));
            }

            // The dictionary add comes first, so a rejected key never leaves an extra item in the
            // list.
            _sortedItems.Add(collectionItem.Name, item);
            _items.Add(item);
        }
    }
}
