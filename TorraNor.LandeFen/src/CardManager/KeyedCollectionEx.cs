using System.Collections.ObjectModel;

namespace TorraNor.LandeFen.CardManager
{
    /// <summary>A collection of items found by a key that each item carries (GetKeyForItem).</summary>
    public abstract class KeyedCollectionEx<TKey, TItem> : KeyedCollection<TKey, TItem>
    {
    }
}
