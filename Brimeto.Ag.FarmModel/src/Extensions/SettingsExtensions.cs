/*
 * Lists the public instance properties of the settings object's runtime type, including those of
 * derived types, in a new mutable list.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class SettingsExtensions
    {
        public static IList<PropertyInfo> GetProperties(this Settings settings)
        {
            return new List<PropertyInfo>(settings.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance));
        }
    }
}
