using System;
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.Representation.UnitSystem;

namespace RallaRia.CommonDataFramework.AdaptMapper.Extensions
{
    public static class PropertiesExtensions
    {
        /// <summary>The property that names the unit system a host wants values in ("Metric", "Imperial", "USCustomary").</summary>
        public const string UnitOfMeasureSystemProperty = "UnitOfMeasureSystem";

        /// <summary>The import settings a host's properties ask for; a missing or unknown unit system keeps the card's units.</summary>
        public static ImportSettings GetImportSettings(this Properties properties)
        {
            string value;
            UnitSystem unitSystem;
            var settings = new ImportSettings();
            if (properties.GetAllProperties().TryGetValue(UnitOfMeasureSystemProperty, out value) && Enum.TryParse(value, true, out unitSystem))
                settings.UnitOfMeasureSystem = unitSystem;
            return settings;
        }
    }

    public static class EnumerableExtensions
    {
        /// <summary>The items with distinct keys, the first of each key, in their order.</summary>
        public static IEnumerable<T> DistinctBy<T, TKey>(this IEnumerable<T> items, Func<T, TKey> keySelector)
        {
            var keys = new HashSet<TKey>();
            foreach (var item in items)
            {
                if (keys.Add(keySelector(item)))
                    yield return item;
            }
        }
    }
}
