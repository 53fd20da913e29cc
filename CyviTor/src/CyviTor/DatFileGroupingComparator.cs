/*
 * Decides whether two files belong to the same multi-part group. Two files match only when they
 * share a directory, map to the same grouping code and have identical full paths once the last
 * seven characters are dropped. Grouping codes come from one of three converters, chosen by file
 * name prefix, and are cached per FileInfo object.
 */
using System.Collections.Generic;
using System.IO;

namespace CyviTor
{
    internal class DatFileGroupingComparator : IEqualityComparer<FileInfo>
    {
        protected Dictionary<FileInfo, string> groupingCodeByFile = new Dictionary<FileInfo, string>();

        protected string GetGroupingCode(FileInfo file)
        {
            string groupingCode;
            // Codes are cached per FileInfo object, so repeated comparisons compute a file's code
            // only once.
            if (groupingCodeByFile.TryGetValue(file, out groupingCode))
            {
                return groupingCode;
            }

            string name = file.Name.ToLowerInvariant();
            if (name.StartsWith("field_map_"))
            {
                groupingCode = MapPlanting2ADAPT.getGroupingCode(file);
            }
            else if (name.StartsWith("harvest_"))
            {
                groupingCode = MapHarvest2ADAPT.getGroupingCode(file);
            }
            else if (name.StartsWith("liquid_map_"))
            {
                groupingCode = MapAsApplied2ADAPT.getGroupingCode(file);
            }

            groupingCodeByFile[file] = groupingCode;
            return groupingCode;
        }
        public bool Equals(FileInfo a, FileInfo b)
        {
            if (a.DirectoryName != b.DirectoryName)
            {
                return false;
            }

            string a_grouping = GetGroupingCode(a);
            string b_grouping = GetGroupingCode(b);

            if (a_grouping != b_grouping)
            {
                return false;
            }

            //Checks that the base file names (minus the "-x of y" suffix) are the same.
            if (a.FullName.Remove(a.FullName.Length - 7) != b.FullName.Remove(b.FullName.Length - 7))
            {
                return false;
            }

            return true;
        }

        public int GetHashCode(FileInfo a)
        {
            // Hashes only the directory and the trimmed path, so files that Equals treats as equal
            // always share a hash. Paths shorter than seven characters make Remove throw.
            return (a.DirectoryName + a.FullName.Remove(a.FullName.Length - 7)).GetHashCode();
        }
    }
}
