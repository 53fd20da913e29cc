/*
 * Keeps seed products keyed by Guid, so a repeated key throws ArgumentException, and writes them
 * as the seed hybrid section of the setup file.
 */
using System;
using System.Collections.ObjectModel;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    public class SetupProducts : KeyedCollection<Guid, SetupProduct>
    {
        protected override Guid GetKeyForItem(SetupProduct item)
        {
            return item.Key;
        }

        public bool WriteProducts(System.IO.StreamWriter sw)
        {
            // Seed Hybrid	
            sw.WriteLine(@"[Seed Hybrid Configurations]");
            sw.WriteLine(@"seed_hybrid_crop_name" + "\t" + @"seed_hybrid_name" + "\t" + @"seed_hybrid_size" + "\t" + @"seed_hybrid_shape" + "\t" + @"seed_hybrid_lot_number" + "\t");
            foreach (SetupProduct product in this)
            {
                // Size and shape are written empty and the lot number text is the same for every
                // product, so rows differ only in crop and product name.
                sw.WriteLine(product.CropName + "\t" + product.Name + "\t" + ""
                                                                           + "\t" + "" + "\t" + @"Lot# 1" + "\t");//hard coding
            }
            return true;
        }
    }
}
