using System.Collections.Generic;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A prescription: polygons holding one rate per channel.
    /// </summary>
    public class RxMap
    {
        public string Name { get; set; }

        public List<RxPolygon> Polygons { get; } = new List<RxPolygon>();

        public List<RxChannel> Channels { get; } = new List<RxChannel>();
    }

    /// <summary>
    /// Values are indexed like the map's Channels; null means no rate.
    /// </summary>
    public class RxPolygon
    {
        public Polygon Geometry { get; set; }

        public IList<double?> Values { get; set; } = new List<double?>();
    }

    /// <summary>
    /// One prescribed product with its units and the rate outside the polygons.
    /// </summary>
    public class RxChannel
    {
        public string Name { get; set; }

        public Product Product { get; set; }

        public Units Units { get; set; }

        public double DefaultRate { get; set; }

        /// <summary>
        /// Units of an ISO 11783 rate DDI: volume (1, 2) and mass (6, 7) per area give litres and
        /// kilograms per hectare, count per area (11, 12) gives a count per square metre.
        /// </summary>
        public Units GetUnits(ushort ddi)
        {
            switch (ddi)
            {
                case 1:
                case 2:
                    return Units.PerAreaLiters;
                case 6:
                case 7:
                    return Units.PerAreaKilograms;
                case 11:
                case 12:
                    return Units.count_m2;
                default:
                    return Units.Undefined;
            }
        }

        /// <summary>
        /// Factor from the DDI's integer value to Units: volume per area is logged in steps of
        /// 0.01 mm³/m² (0.0001 L/ha), mass per area in mg/m² (0.01 kg/ha); anything else is taken
        /// as it is.
        /// </summary>
        public double DDIValueToUnitConversion()
        {
            return Units == Units.PerAreaLiters ? 0.0001 : Units == Units.PerAreaKilograms ? 0.01 : 1.0;
        }
    }
}
