using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A set that can determine if an item is deleted.
    /// </summary>
    /// <typeparam name="T">The type of item held in the set.</typeparam>
    public interface IIsDeletedSet<T> : ICollection<T>
    {
        /// <summary>
        /// Returns the non-deleted items in this set.
        /// </summary>
        IEnumerable<T> Alive();

        /// <summary>
        /// Returns the deleted items in this set.
        /// </summary>
        IEnumerable<T> Deleted();

        /// <summary>
        /// Returns a selection of the items in the set based on their deleted state.
        /// </summary>
        /// <param name="includeDeleted">true to include deleted items</param>
        IEnumerable<T> WithDeleted(bool includeDeleted);

        /// <summary>
        /// Returns a count of the deleted items in this set.
        /// </summary>
        int DeletedCount { get; }

        /// <summary>
        /// Returns the total number of items in this set (including deleted items)
        /// </summary>
        /// <returns>integer</returns>
        int TotalCount { get; }

        /// <summary>
        /// Add an item to the set.
        /// </summary>
        bool Add(T item);
    }
}
