using System.Collections.ObjectModel;

namespace Brimeto.Ag.FarmModel.FMX
{
    /// <summary>
    /// Coverage columns by key.
    /// </summary>
    public class FMXColumnSet : KeyedCollection<string, FMXColumn>
    {
        /// <summary>
        /// The column already held under the same key, or the one given after adding it.
        /// </summary>
        public FMXColumn GetOrAdd(FMXColumn column)
        {
            if (Contains(column.Key))
            {
                return this[column.Key];
            }

            Add(column);
            return column;
        }

        protected override string GetKeyForItem(FMXColumn item)
        {
            return item.Key;
        }
    }
}
