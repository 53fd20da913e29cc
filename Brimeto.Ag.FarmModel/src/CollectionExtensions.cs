using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Get-or-add helpers the format plug-ins use on the summary's sets and on lookups.
    /// </summary>
    public static class CollectionExtensions
    {
        /// <summary>
        /// Returns the equal item already in the collection (for a BaseObject, the one with the
        /// same key), or adds and returns the item given; null is not added.
        /// </summary>
        public static T GetOrAdd<T>(this ICollection<T> collection, T item)
        {
            if (item == null)
            {
                return item;
            }

            var existing = collection.FirstOrDefault(o => Equals(o, item));
            if (existing != null)
            {
                return existing;
            }

            collection.Add(item);
            return item;
        }

        public static TValue GetOrAdd<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TKey, TValue> create)
        {
            if (!dictionary.TryGetValue(key, out var value))
            {
                value = create(key);
                dictionary.Add(key, value);
            }

            return value;
        }

        /// <summary>
        /// Every item of the set, the deleted ones included.
        /// </summary>
        public static IEnumerable<T> WithDeleted<T>(this IIsDeletedSet<T> set)
        {
            return set.WithDeleted(true);
        }
    }
}
