/*
 * Cleans a name for export: a null or empty name becomes "Default", double quotes are replaced,
 * and the trimmed text is kept to at most 20 characters.
 */
using RallaRia.CommonDataFramework.ObjectModel.Setup.Extensions;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers
{
    public static class NameSanitizer
    {
        private const int Maxlength = 20;

        public static string Clean(string name)
        {
            var result = name.IsNullOrEmpty() ? "Default" : name;
            result = result.Replace("\"", "¨");

            result = result.Trim();
            if (result.Length <= Maxlength)
            {
                return result;
            }

            // Trims again after the cut, so a cut that ends in spaces comes out shorter than 20.
            return result.Substring(0, Maxlength).Trim();
        }
    }
}
