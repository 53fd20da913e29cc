using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Ag.FarmModel.Shared.ShapeFile;

namespace Brimeto.Ag.FarmModel.Shared.Prescriptions
{
    /// <summary>
    /// Writes prescriptions as polygon shapefiles, one per work order, with one rate column per
    /// channel (Rate1, Rate2, ...).
    /// </summary>
    public static class RxUtilities
    {
        /// <summary>
        /// Per-hectare and per-square-metre rates are written per acre when useMetric is false.
        /// The file name is the work order name (or the one fileName gives), with characters a
        /// file name cannot hold replaced. Returns the paths written, one a line.
        /// </summary>
        public static string ExportPrescriptions(IEnumerable<WorkOrder> workOrders, string folder, bool useMetric, Func<WorkOrder, string> fileName)
        {
            var written = new List<string>();
            var index = 0;
            foreach (var workOrder in workOrders)
            {
                index++;
                var rx = workOrder.RxMap;
                // Falls back in this order: fileName, the work order name, the map name, then
                // "Prescription" plus the 1-based position. A fileName that returns null falls
                // through.
                var name = fileName?.Invoke(workOrder) ?? workOrder.Name ?? rx.Name ?? "Prescription" + index;
                // Example: "A/B" becomes "A_B". Two work orders that end up with one name get the
                // same path.
                name = Path.GetInvalidFileNameChars().Aggregate(name, (current, c) => current.Replace(c, '_'));
                var path = Path.Combine(folder, name + ".shp");

                var columns = new List<DBaseColumn>();
                for (var i = 0; i < rx.Channels.Count; i++)
                {
                    // "Rate" plus a number stays within the 10 characters a dBase column name
                    // keeps. Each column is 15 wide with 4 decimals.
                    columns.Add(new DBaseColumn("Rate" + (i + 1), DBaseType.Number, 15, 4));
                }

                using (var builder = new ShapeFileBuilder(path, columns, ShapeType.Polygon))
                {
                    foreach (var polygon in rx.Polygons)
                    {
                        var values = new Dictionary<string, object>();
                        for (var i = 0; i < rx.Channels.Count; i++)
                        {
                            var value = i < polygon.Values.Count ? polygon.Values[i] : null;
                            // A null rate stays null through the multiply. Example: 100 kg/ha
                            // times 0.40468564224 / 0.45359237 gives about 89.22 lb/ac.
                            values.Add("Rate" + (i + 1), value * (useMetric ? 1 : ToPerAcre(rx.Channels[i].Units)));
                        }
                        builder.Write(polygon.Geometry, values);
                    }
                }

                written.Add(path);
            }

            // Joined with newlines, so no work orders gives an empty string.
            return string.Join(Environment.NewLine, written);
        }

        private static double ToPerAcre(Units units)
        {
            // An acre is 0.40468564224 ha or 4046.8564224 m². A pound is 0.45359237 kg and a US
            // gallon is 3.785411784 L.
            const double HectaresPerAcre = 0.40468564224;
            const double SquareMetresPerAcre = 4046.8564224;
            switch (units)
            {
                case Units.KilogramsPerHectare:
                case Units.PerAreaKilograms:
                case Units.KilogramNH3PerHectare:
                    return HectaresPerAcre / 0.45359237;
                case Units.LitersPerHectare:
                case Units.PerAreaLiters:
                    return HectaresPerAcre / 3.785411784;
                case Units.ThousandUnitsPerHectare:
                case Units.CubicMeterPerHectare:
                    // Thousands and cubic metres are kept; only the area changes.
                    return HectaresPerAcre;
                case Units.Kg_m2:
                case Units.KgN_m2:
                    return SquareMetresPerAcre / 0.45359237;
                case Units.L_m2:
                    return SquareMetresPerAcre / 3.785411784;
                case Units.count_m2:
                case Units.Seed_m2:
                    return SquareMetresPerAcre;
                // Units not listed are written unchanged.
                default:
                    return 1;
            }
        }
    }
}
