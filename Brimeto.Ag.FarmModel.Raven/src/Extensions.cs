using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.Raven
{
  /// <summary>
  /// Extension methods
  /// </summary>
  public static class Extensions
  {
    /// <summary>
    /// Get an instance of an object, or add a new instance of it
    /// </summary>
    public static T GetOrAdd<T>(this ICollection<T> collection, T obj) where T: class
    {
      // Matching uses obj.Equals, so it depends on T's Equals override; without one, only the same
      // instance counts as present.
      T item = collection.FirstOrDefault(obj.Equals);
      if (item != null)
        return item;
      collection.Add(obj);
      return obj;
    }
  }
}
