/*
 * Treats a list of key/value pairs as a loose property bag in which keys may repeat and lookups
 * use the first match. GetRawValue finds the value and converts it to the requested type.
 * GetValue, GetOrAddValue and TryGetValue wrap it and turn its exceptions into a default or false.
 * Get and GetNullable build on TryGetValue. AddOrUpdate removes every entry with the key before
 * appending, so afterwards the key has exactly one entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class PropertiesExtensions
    {
        /// <summary>
        /// Appends without checking for an existing key, so duplicates can build up.
        /// </summary>
        public static void Add(this List<KeyValuePair<string, object>> properties, string key, object value)
        {
            properties.Add(new KeyValuePair<string, object>(key, value));
        }

        public static void Remove(this List<KeyValuePair<string, object>> properties, string key)
        {
            // Removes every entry with this key, not just the first.
            properties.RemoveAll(o => o.Key == key);
        }

        private static T GetRawValue<T>(this List<KeyValuePair<string, object>> properties, string key)
        {
            var genericType = typeof(T);
            if (properties.All(o => o.Key != key))
            {
                // A missing key throws this specific type so GetOrAddValue can tell it apart from
                // a failed conversion and add the key only in this case.
                throw new KeyNotFoundException(string.Format("A property with the key \"{0}\" was not found.", key));
            }

            // When a key repeats, the first entry wins.
            object value = properties.FirstOrDefault(o => o.Key == key).Value;
            if (value != null)
            {
                if (value is T typedValue)
                {
                    return typedValue;
                }

                if (genericType.IsEnum)
                {
                    if (value is string text)
                    {
                        // Enum.Parse accepts member names and numeric text, and it throws for
                        // unknown names.
                        return (T)Enum.Parse(genericType, text);
                    }

                    if (value is IConvertible)
                    {
                        // Numeric values go through Int32. For example, a stored long 3 becomes
                        // the enum member with value 3.
                        return (T)Enum.ToObject(genericType, ((IConvertible)value).ToInt32(CultureInfo.InvariantCulture));
                    }
                }

                if (genericType == typeof(Guid))
                {
                    // A stored value that is not a string passes null here, so Guid.Parse throws
                    // and the callers catch it.
                    return (T)(object)Guid.Parse(value as string);
                }

                if (value is IConvertible)
                {
                    // The invariant culture makes text such as "1.5" convert to 1.5 whatever the
                    // current culture is.
                    return (T)Convert.ChangeType(value, genericType, CultureInfo.InvariantCulture);
                }
            }

            // Reached for null values and for values that no branch above could convert.
            throw new Exception("Error getting property value.");
        }

        public static T GetValue<T>(this List<KeyValuePair<string, object>> properties, string key, T defaultValue = default(T))
        {
            try
            {
                return properties.GetRawValue<T>(key);
            }
            catch (Exception)
            {
                // If there's a missing key, conversion problem, or null value.
            }

            // Missing keys, null values and failed conversions all end up here.
            return defaultValue;
        }

        public static T GetOrAddValue<T>(this List<KeyValuePair<string, object>> properties, string key, T defaultValue = default(T))
        {
            try
            {
                return properties.GetRawValue<T>(key);
            }
            catch (KeyNotFoundException)
            {
                // If a KeyNotFoundException is thrown then add it.
                properties.Add(key, defaultValue);
            }
            catch (Exception)
            {
                // If there's a conversion problem or null value.
            }

            return defaultValue;
        }

        public static bool TryGetValue<T>(this List<KeyValuePair<string, object>> properties, string key, out T value)
        {
            try
            {
                value = properties.GetRawValue<T>(key);
                return true;
            }
            catch (Exception)
            {
                // If there's a conversion problem or null value.
            }

            value = default(T);
            return false;
        }

        public static T Get<T>(this List<KeyValuePair<string, object>> properties, string key, T defaultValue = default(T))
        {
            if (!properties.TryGetValue(key, out T value))
            {
                return defaultValue;
            }

            return value;
        }

        public static T? GetNullable<T>(this List<KeyValuePair<string, object>> properties, string key) where T : struct
        {
            if (!properties.TryGetValue(key, out T value))
            {
                // Missing keys and values that cannot be converted both give null.
                return default(T?);
            }

            return value;
        }

        public static void AddOrUpdate(this List<KeyValuePair<string, object>> properties, string key, object value)
        {
            // Removing first keeps duplicates from building up under the same key.
            properties.Remove(key);
            properties.Add(key, value);
        }
    }
}
