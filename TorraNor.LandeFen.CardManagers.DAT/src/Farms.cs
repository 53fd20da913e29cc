/*
 * Keeps farms keyed by Guid and writes them as the farm section. The section is a title, a header
 * row, then one row per farm of name and client name, each value followed by a tab.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    public class Farms : KeyedCollection<Guid, Farm>
    {
        protected override Guid GetKeyForItem(Farm item)
        {
            return item.Key;
        }

        public bool WriteFarms(StreamWriter sw)
        {
            //Farm
            sw.WriteLine(@"[Farm Configurations]");
            sw.WriteLine(@"farm_name" + "\t" + "farm_client_name" + "\t");
            foreach (Farm farm in this)
            {
                sw.WriteLine(farm.Name + "\t" + farm.ClientName + "\t");
            }
            return true;
        }
    }
}
