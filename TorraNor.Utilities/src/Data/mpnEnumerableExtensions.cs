using System.Collections.Generic;

namespace TorraNor.Utilities.Data
{
    public static class mpnEnumerableExtensions
    {
        /// <summary>A sequence holding just this item.</summary>
        public static IEnumerable<T> ToEnumerable<T>(this T item)
        {
            yield return item;
        }
    }
}
