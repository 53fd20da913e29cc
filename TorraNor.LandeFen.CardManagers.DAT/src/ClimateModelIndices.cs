/*
 * Groups indexed data file names by their shared prefix and tracks the lowest numeric index in
 * each group. A name like rain_012.dat splits into the prefix rain and the index 012. The
 * collection keys groups by prefix, creating a group the first time a prefix appears and appending
 * later files to it. GetIndexForFile then rebuilds the name of the group's lowest-indexed file
 * from the stored index text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    public class ClimateModelIndices : TorraNor.LandeFen.CardManager.KeyedCollectionEx<String, ClimateModelIndex>
    {
        protected override string GetKeyForItem(ClimateModelIndex item)
        {
            return item.Template;
        }

        internal void Add(String fileName)
        {
            String template = ClimateModelIndex.GetTemplate(fileName);
            String index = ClimateModelIndex.GetIndexString(fileName);

            if (!Contains(template))
            {
                this.Add(new ClimateModelIndex(template, fileName, index));
            }
            else
            {
                this[template].Add(fileName, index);
            }
        }

        internal String GetIndexForFile(String fileName)
        {
            String template = ClimateModelIndex.GetTemplate(fileName);
            // The index is kept as its original text, so leading zeros survive: rain_012.dat and
            // rain_005.dat give rain_005.dat.
            return this[template].Template + "_" + this[template].MinIndexAsString + ".dat";
        }
    }

    public class ClimateModelIndex
    {
        public ClimateModelIndex(String template, String firstFile, String index)
        {
            Template = template;
            IncludedFiles = new List<String> { firstFile };
            Indexes = new List<int>();
            int i;
            if (int.TryParse(index, out i))
            {
                Indexes.Add(i);
                MinIndexAsString = index;
            }
        }
        public void Add(String fileName, String index)
        {
            IncludedFiles.Add(fileName);
            int i;
            if (int.TryParse(index, out i))
            {
                Indexes.Add(i);
                // Comparing after the add means a new value equal to the current minimum also
                // replaces the stored text. An index that fails to parse leaves the minimum
                // unchanged.
                if (i == Indexes.Min())
                {
                    MinIndexAsString = index;
                }
            }
        }
        public List<String> IncludedFiles { get; set; }
        public String Template { get; set; }
        public List<int> Indexes { get; set; }
        public String MinIndexAsString { get; set; }
        public static String GetTemplate(String fileName)
        {
            String template = Path.GetFileNameWithoutExtension(fileName);
            // Drops the separator and the three-digit index; a name shorter than four characters
            // throws.
            return template.Substring(0, template.Length - 4);
        }
        public static String GetIndexString(String fileName)
        {
            String template = Path.GetFileNameWithoutExtension(fileName);
            return template.Substring(template.Length - 3);
        }
    }
}
