/*
 * A set of BaseObject items that keeps soft-deleted objects but hides them from normal collection
 * use. Objects live in one HashSet, which compares them by Key through BaseObject's Equals and
 * GetHashCode, so two objects with the same Key count as one. Enumeration, CopyTo and Count see
 * only objects whose IsDeleted is false, while Contains, Remove, Clear and TotalCount act on every
 * stored object.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel.Extensions;

namespace Brimeto.Ag.FarmModel
{
    public class IsDeleteSet<T> : IIsDeletedSet<T> where T : BaseObject
    {
        private readonly HashSet<T> _set;

        public IsDeleteSet()
        {
            _set = new HashSet<T>();
        }

        public IsDeleteSet(IEnumerable<T> objects)
        {
            _set = new HashSet<T>(objects);
        }

        /// <summary>
        /// Filters lazily, so the result reflects IsDeleted at the moment it is enumerated.
        /// </summary>
        public IEnumerable<T> Alive()
        {
            return _set.Where(o => !o.IsDeleted);
        }

        public IEnumerable<T> Deleted()
        {
            return _set.Where(o => o.IsDeleted);
        }

        public IEnumerable<T> WithDeleted(bool includeDeleted)
        {
            return _set.Where(o => includeDeleted || !o.IsDeleted);
        }

        /// <summary>
        /// Walks the set on every read and can be lower than TotalCount, which includes deleted
        /// objects.
        /// </summary>
        public int Count
        {
            get { return Alive().Count(); }
        }

        public int DeletedCount
        {
            get { return Deleted().Count(); }
        }

        public int TotalCount
        {
            get { return _set.Count; }
        }

        bool ICollection<T>.IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Returns false and keeps the stored object when one with the same Key is already present.
        /// </summary>
        public bool Add(T item)
        {
            return _set.Add(item);
        }

        void ICollection<T>.Add(T item)
        {
            Add(item);
        }

        public void Clear()
        {
            _set.Clear();
        }

        public bool Contains(T item)
        {
            return _set.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            Alive().CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Alive().GetEnumerator();
        }

        public bool Remove(T item)
        {
            return _set.Remove(item);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
