/*
 * Picks an export name for an entity that differs from every name in a given list. The entity name
 * is first sanitized and is returned as it is when nothing in the list equals it. Otherwise a
 * numeric suffix is added and raised until no existing name matches.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers
{
    public class UniqueNameFinder : IUniqueNameFinder
    {
        private const int MaximumNameLength = 20;

        public string FindUniqueName(Entity cdfEntity, IList<string> existingNames)
        {
            string name = NameSanitizer.Clean(cdfEntity.Name);
            // A null list means there is nothing to clash with.
            if (existingNames == null)
                return name;
            return IsUniqueName(name, existingNames) 
                ? name : GetNewName(name, existingNames);
        }
        
        private static bool IsUniqueName(string name, IEnumerable<string> existingNames)
        {
            return existingNames.Count(n => n == name) < 1;
        }

        private static string GetNewName(string name, IList<string> existingNames)
        {
            // Cleaning a name that is already clean returns the same text, so this leaves the name
            // unchanged.
            string newName = NameSanitizer.Clean(name);

            // Add a number to the name that is base of the name if there is already a name with the same name.
            string baseName = newName;
            int attempt = 0;
            while (existingNames.Contains(newName))
            {
                // Cuts baseName to 19 characters to leave room for a suffix.
                if (baseName.Length >= MaximumNameLength)
                {
                    baseName = baseName.Substring(0, MaximumNameLength - 1);
                }

                // The suffix is the number of existing names that contain baseName, plus the
                // attempt count. Example: with existing names "Field" and "Field1" and the name
                // "Field", the count is 2 and the attempt is 0, giving "Field2", which is free.
                newName = baseName + (existingNames.Count(n => n.Contains(baseName)) + attempt).ToString();
                attempt++;
            }

            return newName;
        }
    }
}
