/*
 * Reads DescriptionAttribute text from reflected members and builds a map from each value of an
 * enum type to its description. GetEnumValuesWithDescriptions calls GetDescription once for each
 * public static field of the enum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class DescriptionExtensions
    {
        public static string GetDescription(this ICustomAttributeProvider provider)
        {
            var attributes = provider.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes == null || attributes.Length == 0)
            {
                // A member with no attribute yields null, so map entries can have null
                // descriptions.
                return null;
            }

            return ((DescriptionAttribute)attributes[0]).Description;
        }

        public static IDictionary<object, string> GetEnumValuesWithDescriptions(this Type enumType)
        {
            if (enumType == null)
            {
                throw new ArgumentNullException("enumType");
            }

            if (!enumType.IsEnum)
            {
                throw new ArgumentException("Parameter is not an enum", "enumType");
            }

            var dictionary = new Dictionary<object, string>();
            var fields = enumType.GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (var field in fields)
            {
                var value = GetDescription(field);
                var enumValue = field.GetValue(null);

                // Keys are boxed enum values, so two names sharing one numeric value give equal
                // keys, and Add throws on the second.
                dictionary.Add(enumValue, value);
            }
            return dictionary;
        }
    }
}
