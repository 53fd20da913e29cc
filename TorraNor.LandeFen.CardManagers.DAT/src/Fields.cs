/*
 * Keeps field entries keyed by Guid and writes them as the field section of the setup file. After
 * a six-column header comes one tab-separated row per entry, in insertion order.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    public class Fields : KeyedCollection<Guid, Field>
    {
        protected override Guid GetKeyForItem(Field item)
        {
            return item.Key;
        }

        public bool WriteFields(StreamWriter sw)
        {
            // Field	
            sw.WriteLine(@"[Field Configurations]");
            // Every header name and every row value is followed by a tab, so each line ends with a
            // trailing tab.
            sw.WriteLine(@"field_name" + "\t" + @"field_number" + "\t" + @"field_client_name" + "\t" + @"field_farm_name" + "\t" + @"field_size" + "\t" + @"field_boundary_name" + "\t");
            foreach (Field field in this)
            {
                // Acres use the "F6" format, so 12.5 is written as 12.500000; the decimal
                // separator is always a period (invariant culture).
                sw.WriteLine(field.Name + "\t" + ""
                                               + "\t" + field.ClientName + "\t" + field.FarmName + "\t" + field.Acres.ToString("F6", CultureInfo.InvariantCulture) + "\t" + field.FileName + "\t");
            }
            return true;
        }
    }
}
