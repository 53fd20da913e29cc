using System;
using System.Collections.Generic;
using System.Globalization;

namespace com.climate.fieldview.protobuf.Util
{
    /// <summary>
    /// Unit helpers for the liquid product messages.
    /// </summary>
    public static class UtilLibrary
    {
        /// <summary>
        /// Each code returned here must also be a key in UnitMaster's table; a code missing from
        /// that table makes convert throw "Unknown unit".
        /// </summary>
        public static class ProductUnitAbbreviation
        {
            /// <summary>
            /// The unit code of a product unit (ADAPT style: "floz", "gal", "lb", "ac"...).
            /// </summary>
            public static string ToAbbreviation(ProductUnit unit)
            {
                // OUNCES maps to "floz", a volume, and DRY_OUNCES maps to "oz", a mass. Because
                // they are different kinds, converting one to the other throws.
                switch (unit)
                {
                    case ProductUnit.OUNCES: return "floz";
                    case ProductUnit.GALLONS: return "gal";
                    case ProductUnit.ONE_HUNDRED_GALLONS: return "100gal";
                    case ProductUnit.POUNDS: return "lb";
                    case ProductUnit.DRY_OUNCES: return "oz";
                    case ProductUnit.ACRES: return "ac";
                    case ProductUnit.PINTS: return "pt";
                    case ProductUnit.QUARTS: return "qt";
                    case ProductUnit.LITERS: return "l";
                    case ProductUnit.MILLILITERS: return "ml";
                    case ProductUnit.GRAMS: return "g";
                    case ProductUnit.KILOGRAMS: return "kg";
                    case ProductUnit.TONS: return "ton";
                    // Any value not listed, such as an integer cast to the enum, throws here
                    // instead of returning a blank code.
                    default: throw new ArgumentException("Unknown product unit: " + unit);
                }
            }
        }

        public static class UnitMaster
        {
            /// <summary>
            /// Each unit's size in the base unit of its kind: gallons, pounds or acres.
            /// </summary>
            private static readonly Dictionary<string, KeyValuePair<string, double>> units = new Dictionary<string, KeyValuePair<string, double>>
            {
                { "gal", new KeyValuePair<string, double>("volume", 1.0) },
                { "100gal", new KeyValuePair<string, double>("volume", 100.0) },
                { "floz", new KeyValuePair<string, double>("volume", 1.0 / 128.0) },
                { "pt", new KeyValuePair<string, double>("volume", 1.0 / 8.0) },
                { "qt", new KeyValuePair<string, double>("volume", 1.0 / 4.0) },
                { "l", new KeyValuePair<string, double>("volume", 1.0 / 3.785411784) },
                { "ml", new KeyValuePair<string, double>("volume", 1.0 / 3785.411784) },
                { "lb", new KeyValuePair<string, double>("mass", 1.0) },
                { "oz", new KeyValuePair<string, double>("mass", 1.0 / 16.0) },
                { "g", new KeyValuePair<string, double>("mass", 1.0 / 453.59237) },
                { "kg", new KeyValuePair<string, double>("mass", 1.0 / 0.45359237) },
                { "ton", new KeyValuePair<string, double>("mass", 2000.0) },
                { "ac", new KeyValuePair<string, double>("area", 1.0) },
                { "ha", new KeyValuePair<string, double>("area", 2.4710538146717) },
            };

            /// <summary>
            /// Converts "from" to the unit "to". "from" is a unit ("qt" gives the factor, 0.25 gal per
            /// qt) or an amount and a unit ("2 qt" gives 0.5 gal). Units of different kinds throw.
            /// </summary>
            public static double convert(string from, string to)
            {
                double amount = 1.0;
                // Keys are matched case-sensitively, so "QT" is unknown. A null from or to throws
                // before any lookup.
                string fromUnit = from.Trim();
                // The last space splits the amount from the unit. After Trim there is no leading
                // space, so a match at index 0 cannot occur.
                int space = fromUnit.LastIndexOf(' ');
                if (space > 0)
                {
                    // The amount is read with the current culture's decimal separator. Text that
                    // is not a number throws FormatException.
                    amount = double.Parse(fromUnit.Substring(0, space), NumberStyles.Float, CultureInfo.CurrentCulture);
                    fromUnit = fromUnit.Substring(space + 1);
                }

                KeyValuePair<string, double> source = lookup(fromUnit);
                KeyValuePair<string, double> target = lookup(to.Trim());
                // Kinds must match: "lb" to "gal" throws, because mass and volume have no common
                // factor here.
                if (source.Key != target.Key)
                {
                    throw new ArgumentException(string.Format("Cannot convert {0} to {1}", fromUnit, to));
                }
                // Both factors are in the base unit. For example, "3 l" to "gal" is 3 ×
                // (1/3.785411784) / 1 ≈ 0.7925. No factor in the table is zero, so the division
                // never divides by zero.
                return amount * source.Value / target.Value;
            }

            private static KeyValuePair<string, double> lookup(string unit)
            {
                KeyValuePair<string, double> entry;
                if (!units.TryGetValue(unit, out entry))
                {
                    throw new ArgumentException("Unknown unit: " + unit);
                }
                return entry;
            }
        }
    }
}
