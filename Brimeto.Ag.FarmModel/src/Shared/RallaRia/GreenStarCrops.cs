using System;
using System.Linq;

namespace Brimeto.Ag.FarmModel.Shared.RallaRia
{
    /// <summary>
    /// A crop as the display cards know it: its number and tag there, and the standard density
    /// (in Units) and moisture (percent) of its harvest.
    /// </summary>
    public class GreenStarCrop
    {
        public string Name { get; set; }

        public MasterCrop BrimetoCrop { get; set; }

        public int GS2ID { get; set; }

        public int Tag { get; set; }

        public double Density { get; set; }

        public string Units { get; set; }

        public double Moisture { get; set; }
    }

    /// <summary>
    /// The crops of the display cards; a crop is found by its master crop, by name, or by number.
    /// </summary>
    public class GreenStarCrops
    {
        private static readonly GreenStarCrop[] Crops =
        {
            Create("Corn", MasterCrop.Corn, 1, 25.401, "kg1bu-1", 15.5),
            Create("Soybeans", MasterCrop.Soybeans, 2, 27.216, "kg1bu-1", 13),
            Create("Wheat", MasterCrop.Wheat, 3, 27.216, "kg1bu-1", 13.5),
            Create("Barley", MasterCrop.Barley, 4, 21.772, "kg1bu-1", 14.5),
            Create("Oats", MasterCrop.Oats, 5, 14.515, "kg1bu-1", 14),
            Create("Canola", MasterCrop.Canola, 6, 22.680, "kg1bu-1", 10),
            Create("Sorghum", MasterCrop.Sorghum, 7, 25.401, "kg1bu-1", 14),
            Create("Rye", MasterCrop.Rye, 8, 25.401, "kg1bu-1", 14),
            Create("Hay", MasterCrop.Hay, 9, 27.2, "kg1bale-1", 15),
        };

        public GreenStarCrop CropToGSCrop(Crop crop)
        {
            return Crops.FirstOrDefault(o => o.BrimetoCrop == crop?.MasterCrop) ?? TextToGSCrop(crop?.Name);
        }

        public GreenStarCrop TextToGSCrop(string text)
        {
            return Crops.FirstOrDefault(o => string.Equals(o.Name, text?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        public GreenStarCrop GetByGs2Id(int gs2Id)
        {
            return Crops.FirstOrDefault(o => o.GS2ID == gs2Id);
        }

        /// <summary>
        /// The card's number of a crop is its master crop's number.
        /// </summary>
        private static GreenStarCrop Create(string name, MasterCrop crop, int tag, double density, string units, double moisture)
        {
            return new GreenStarCrop { Name = name, BrimetoCrop = crop, GS2ID = (int)crop, Tag = tag, Density = density, Units = units, Moisture = moisture };
        }
    }
}
