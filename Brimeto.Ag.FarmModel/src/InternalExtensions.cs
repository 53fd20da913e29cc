/*
 * Finds the enum member a value names and reads an attribute of the given type from its field;
 * returns null when the member has none, and SingleOrDefault throws if it has several.
 */
using System;
using System.Linq;

namespace Brimeto.Ag.FarmModel
{
    internal static class InternalExtensions
    {
        internal static TAttribute GetAttribute<TAttribute>(this Enum value)
            where TAttribute : Attribute
        {
            var type = value.GetType();
            string name = Enum.GetName(type, value);

            return type.GetField(name)
                .GetCustomAttributes(false)
                .OfType<TAttribute>()
                .SingleOrDefault();
        }
    }
}
