// Stand-in for the ADAPT framework's unit system (AgGateway.ADAPT.Representation.UnitSystem): unit
// codes, their lookup and conversion between them. A code is read as a product of unit symbols,
// each with an exponent ("lb1ac-1" is pounds per acre, "[m2]1sec-1" square metres per second, "m2"
// square metres); each symbol has a factor to the base unit of its kind, and temperatures an offset.
// Units convert when their kinds agree.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Representations;

namespace AgGateway.ADAPT.Representation.UnitSystem
{
    public class UnitOfMeasure
    {
        internal UnitOfMeasure(string code, double scale, double offset, string kinds)
        {
            Code = code;
            Scale = scale;
            BaseOffset = offset;
            Kinds = kinds;
            Dimension = UnitCodes.GetDimension(kinds);
        }

        public string Code { get; private set; }
        public UnitOfMeasureDimensionEnum Dimension { get; private set; }
        /// <summary>Factor from this unit to the base unit of its kind.</summary>
        internal double Scale { get; private set; }
        /// <summary>Added after the factor, to reach the base unit (temperatures only).</summary>
        internal double BaseOffset { get; private set; }
        /// <summary>The kinds of the unit with their exponents, e.g. "M1 Ar-1"; empty for a ratio.</summary>
        internal string Kinds { get; private set; }

        public override string ToString()
        {
            return Code;
        }
    }

    /// <summary>The units of measure, looked up by code; an unknown code gives null.</summary>
    public class UnitOfMeasureCollection
    {
        private readonly Dictionary<string, UnitOfMeasure> _cache = new Dictionary<string, UnitOfMeasure>();

        public UnitOfMeasure this[string code]
        {
            get
            {
                if (string.IsNullOrEmpty(code))
                    return null;
                lock (_cache)
                {
                    UnitOfMeasure uom;
                    if (!_cache.TryGetValue(code, out uom))
                    {
                        uom = UnitCodes.Parse(code);
                        _cache[code] = uom;
                    }
                    return uom;
                }
            }
        }
    }

    public class InternalUnitSystemManager
    {
        private static readonly InternalUnitSystemManager _instance = new InternalUnitSystemManager();

        public static InternalUnitSystemManager Instance
        {
            get { return _instance; }
        }

        public UnitOfMeasureCollection UnitOfMeasures { get; } = new UnitOfMeasureCollection();
    }

    public class UnitOfMeasureConverter
    {
        public double Convert(UnitOfMeasure from, UnitOfMeasure to, double value)
        {
            if (from == null || to == null)
                throw new ArgumentNullException(from == null ? "from" : "to");
            if (from.Kinds != to.Kinds)
                throw new InvalidOperationException(string.Format("Cannot convert {0} to {1}.", from.Code, to.Code));
            return (value * from.Scale + from.BaseOffset - to.BaseOffset) / to.Scale;
        }
    }

    internal static class UnitCodes
    {
        // symbol -> factor to the base unit, kind; base units: m, m2, m3, kg, sec, K, rad, count, N, Pa, V, W
        private static readonly Dictionary<string, Tuple<double, string>> Symbols = new Dictionary<string, Tuple<double, string>>
        {
            { "m", T(1, "L") }, { "cm", T(0.01, "L") }, { "mm", T(0.001, "L") }, { "km", T(1000, "L") },
            { "in", T(0.0254, "L") }, { "ft", T(0.3048, "L") }, { "yd", T(0.9144, "L") }, { "mi", T(1609.344, "L") },
            { "ha", T(10000, "Ar") }, { "ac", T(4046.8564224, "Ar") },
            { "l", T(0.001, "Vo") }, { "ml", T(1e-6, "Vo") }, { "gal", T(0.003785411784, "Vo") },
            { "floz", T(2.95735295625e-5, "Vo") }, { "qt", T(0.000946352946, "Vo") }, { "pt", T(0.000473176473, "Vo") },
            { "bu", T(0.03523907016688, "Vo") },
            { "kg", T(1, "M") }, { "g", T(0.001, "M") }, { "mg", T(1e-6, "M") }, { "t", T(1000, "M") },
            { "lb", T(0.45359237, "M") }, { "oz", T(0.028349523125, "M") }, { "ton", T(907.18474, "M") },
            { "sec", T(1, "T") }, { "min", T(60, "T") }, { "hr", T(3600, "T") }, { "day", T(86400, "T") },
            { "rad", T(1, "An") }, { "arcdeg", T(Math.PI / 180, "An") },
            { "count", T(1, "Q") }, { "seeds", T(1, "Sd") }, { "bale", T(1, "Bl") }, { "bag", T(1, "Bg") },
            { "prcnt", T(0.01, "") },
            { "hz", T(1, "T-1") }, { "RPM", T(1.0 / 60, "T-1") },
            { "N", T(1, "F") }, { "lbf", T(4.4482216152605, "F") },
            { "Pa", T(1, "P") }, { "kPa", T(1000, "P") }, { "bar", T(100000, "P") }, { "psi", T(6894.757293168, "P") },
            { "V", T(1, "E") }, { "mV", T(0.001, "E") },
            { "W", T(1, "W") }, { "kW", T(1000, "W") }, { "hp", T(745.69987158227, "W") },
        };

        // temperatures: factor and offset to kelvin; not combined with other symbols
        private static readonly Dictionary<string, Tuple<double, double>> Temperatures = new Dictionary<string, Tuple<double, double>>
        {
            { "K", Tuple.Create(1.0, 0.0) }, { "C", Tuple.Create(1.0, 273.15) }, { "F", Tuple.Create(5.0 / 9, 273.15 - 32 * 5.0 / 9) },
        };

        private static readonly Dictionary<string, UnitOfMeasureDimensionEnum> Dimensions = new Dictionary<string, UnitOfMeasureDimensionEnum>
        {
            { "", UnitOfMeasureDimensionEnum.Proportion }, { "L1", UnitOfMeasureDimensionEnum.Distance },
            { "Ar1", UnitOfMeasureDimensionEnum.Area }, { "Vo1", UnitOfMeasureDimensionEnum.Volume },
            { "M1", UnitOfMeasureDimensionEnum.Mass }, { "T1", UnitOfMeasureDimensionEnum.Time },
            { "K1", UnitOfMeasureDimensionEnum.Temperature }, { "An1", UnitOfMeasureDimensionEnum.Angle },
            { "Q1", UnitOfMeasureDimensionEnum.Count }, { "Sd1", UnitOfMeasureDimensionEnum.Seed },
            { "Bl1", UnitOfMeasureDimensionEnum.Quantity },
            { "Bg1", UnitOfMeasureDimensionEnum.Quantity }, { "T-1", UnitOfMeasureDimensionEnum.Frequency },
            { "F1", UnitOfMeasureDimensionEnum.Force }, { "P1", UnitOfMeasureDimensionEnum.Pressure },
            { "E1", UnitOfMeasureDimensionEnum.Voltage }, { "W1", UnitOfMeasureDimensionEnum.Power },
            { "L1 T-1", UnitOfMeasureDimensionEnum.Velocity }, { "M1 T-1", UnitOfMeasureDimensionEnum.MassPerTime },
            { "T-1 Vo1", UnitOfMeasureDimensionEnum.VolumePerTime }, { "Ar1 T-1", UnitOfMeasureDimensionEnum.AreaPerTime },
            { "Ar-1 M1", UnitOfMeasureDimensionEnum.MassPerArea }, { "Ar-1 Vo1", UnitOfMeasureDimensionEnum.VolumePerArea },
            { "Ar-1 Sd1", UnitOfMeasureDimensionEnum.PlantsPerArea }, { "Ar-1 Q1", UnitOfMeasureDimensionEnum.UnitsPerArea },
            { "Q1 T-1", UnitOfMeasureDimensionEnum.QuantityPerTime },
            { "M1 Vo-1", UnitOfMeasureDimensionEnum.Density }, { "M-1 Vo1", UnitOfMeasureDimensionEnum.VolumePerMass },
            { "M1 Q-1", UnitOfMeasureDimensionEnum.MassPerQuantity }, { "Q-1 Vo1", UnitOfMeasureDimensionEnum.VolumePerQuantity },
            { "Ar1 Vo-1", UnitOfMeasureDimensionEnum.AreaPerVolume }, { "L1 Sd-1", UnitOfMeasureDimensionEnum.DistancePerQuantity },
            { "Ar-1 M1 T-1", UnitOfMeasureDimensionEnum.MassPerAreaPerTime },
            { "Ar-1 T-1 Vo1", UnitOfMeasureDimensionEnum.VolumePerAreaPerTime },
        };

        private static Tuple<double, string> T(double factor, string kind)
        {
            return Tuple.Create(factor, kind);
        }

        internal static UnitOfMeasureDimensionEnum GetDimension(string kinds)
        {
            UnitOfMeasureDimensionEnum dimension;
            return Dimensions.TryGetValue(kinds, out dimension) ? dimension : UnitOfMeasureDimensionEnum.Unknown;
        }

        /// <summary>Reads a unit code; null when a symbol in it is unknown.</summary>
        internal static UnitOfMeasure Parse(string code)
        {
            Tuple<double, double> temperature;
            if (Temperatures.TryGetValue(code, out temperature))
                return new UnitOfMeasure(code, temperature.Item1, temperature.Item2, "K1");

            double scale = 1;
            var exponents = new SortedDictionary<string, int>(StringComparer.Ordinal);
            int i = 0;
            while (i < code.Length)
            {
                string symbol;
                if (code[i] == '[')
                {
                    int close = code.IndexOf(']', i);
                    if (close < 0)
                        return null;
                    symbol = code.Substring(i + 1, close - i - 1);
                    i = close + 1;
                }
                else
                {
                    int start = i;
                    while (i < code.Length && !char.IsDigit(code[i]) && code[i] != '-' && code[i] != '[')
                        i++;
                    symbol = code.Substring(start, i - start);
                }

                int exponentStart = i;
                if (i < code.Length && code[i] == '-')
                    i++;
                while (i < code.Length && char.IsDigit(code[i]))
                    i++;
                int exponent = i > exponentStart ? int.Parse(code.Substring(exponentStart, i - exponentStart), CultureInfo.InvariantCulture) : 1;

                double factor;
                string kinds;
                if (!ReadSymbol(symbol, out factor, out kinds))
                    return null;
                scale *= Math.Pow(factor, exponent);
                foreach (var part in kinds.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var kind = part.TrimEnd('-', '0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
                    int power = part.Length > kind.Length ? int.Parse(part.Substring(kind.Length), CultureInfo.InvariantCulture) : 1;
                    int current;
                    exponents.TryGetValue(kind, out current);
                    exponents[kind] = current + power * exponent;
                }
            }

            // lengths squared or cubed are areas or volumes
            int length;
            if (exponents.TryGetValue("L", out length) && (Math.Abs(length) == 2 || Math.Abs(length) == 3))
            {
                exponents.Remove("L");
                var kind = Math.Abs(length) == 2 ? "Ar" : "Vo";
                int current;
                exponents.TryGetValue(kind, out current);
                exponents[kind] = current + Math.Sign(length);
            }

            var text = new StringBuilder();
            foreach (var pair in exponents.Where(p => p.Value != 0))
            {
                if (text.Length > 0)
                    text.Append(' ');
                text.Append(pair.Key).Append(pair.Value.ToString(CultureInfo.InvariantCulture));
            }
            return new UnitOfMeasure(code, scale, 0, text.ToString());
        }

        private static bool ReadSymbol(string symbol, out double factor, out string kinds)
        {
            Tuple<double, string> entry;
            if (Symbols.TryGetValue(symbol, out entry))
            {
                factor = entry.Item1;
                kinds = entry.Item2.Length == 0 || entry.Item2.Contains("-") ? entry.Item2 : entry.Item2 + "1";
                return true;
            }

            // a bracketed compound, e.g. [m2]
            if (symbol.Length > 0 && symbol.Any(char.IsDigit))
            {
                var inner = Parse(symbol);
                if (inner != null && inner.BaseOffset == 0)
                {
                    factor = inner.Scale;
                    kinds = inner.Kinds;
                    return true;
                }
            }

            factor = 0;
            kinds = null;
            return false;
        }
    }
}

namespace AgGateway.ADAPT.Representation.UnitSystem.ExtensionMethods
{
    public static class ExtensionMethods
    {
        /// <summary>The unit as the model carries it.</summary>
        public static ApplicationDataModel.Common.UnitOfMeasure ToModelUom(this UnitOfMeasure unitOfMeasure)
        {
            return new ApplicationDataModel.Common.UnitOfMeasure
            {
                Code = unitOfMeasure.Code,
                Dimension = unitOfMeasure.Dimension
            };
        }

        /// <summary>The value converted from its own unit to the given one.</summary>
        public static double ConvertToUnit(this NumericValue value, UnitOfMeasure unitOfMeasure)
        {
            var from = InternalUnitSystemManager.Instance.UnitOfMeasures[value.UnitOfMeasure.Code];
            if (from == null)
                throw new InvalidOperationException("Unknown unit of measure: " + value.UnitOfMeasure.Code);
            return new UnitOfMeasureConverter().Convert(from, unitOfMeasure, value.Value);
        }
    }
}
