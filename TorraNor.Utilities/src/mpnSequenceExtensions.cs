using System.Collections.Generic;

namespace TorraNor.Utilities
{
    public static class mpnSequenceExtensions
    {
        /// <summary>Every run of size neighbouring items, in order: 1,2,3 with size 2 gives [1,2], [2,3].</summary>
        public static IEnumerable<T[]> Sliding<T>(this IEnumerable<T> items, int size)
        {
            Queue<T> window = new Queue<T>();
            foreach (T item in items)
            {
                window.Enqueue(item);
                if (window.Count > size)
                    window.Dequeue();
                if (window.Count == size)
                    yield return window.ToArray();
            }
        }

        /// <summary>Each item with its position from 0.</summary>
        public static IEnumerable<(T item, int index)> WithIndex<T>(this IEnumerable<T> items)
        {
            int index = 0;
            foreach (T item in items)
                yield return (item, index++);
        }
    }
}
