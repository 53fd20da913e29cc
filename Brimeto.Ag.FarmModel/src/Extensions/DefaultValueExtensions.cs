/*
 * Sets each public, writable instance property to the value of its DefaultValue attribute, found
 * by reflection, which includes attributes inherited from overridden declarations.
 */
using System.ComponentModel;
using System.Reflection;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class DefaultValueExtensions
    {
        public static void SetDefaultValues(this object obj)
        {
            foreach (var member in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (member.CanWrite)
                {
                    var attribCol = member.GetCustomAttributes(typeof(DefaultValueAttribute), true);
                    // A property with no DefaultValue attribute keeps its current value; the
                    // attribute's value is stored as is, with no conversion.
                    if (attribCol != null && attribCol.Length == 1)
                    {
                        member.SetValue(obj, ((DefaultValueAttribute)attribCol[0]).Value, null);
                    }
                }
            }
        }
    }
}
