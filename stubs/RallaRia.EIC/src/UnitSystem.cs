// Stand-in for the unit system of the display vendor's card library (RallaRia.UnitSystem): units
// of measure by code, composite units such as "kg1bu-1" (kilograms per bushel) or "l1[m2]-1"
// made from their code, and conversion between units of one dimension. Only the members the
// callers use; the units are the ones the callers name and the ones they are made of.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace RallaRia.UnitSystem
{
    public class UnitOfMeasure
    {
        internal UnitOfMeasure(string code, string dimension, double scale)
        {
            Code = code;
            Dimension = dimension;
            Scale = scale;
        }

        public string Code { get; }

        /// <summary>
        /// The dimension, e.g. "mass" or, for a composite, "mass1volume-1".
        /// </summary>
        internal string Dimension { get; }

        /// <summary>
        /// One of this unit in its dimension's base unit (metre, kilogram, cubic metre...).
        /// </summary>
        internal double Scale { get; }

        /// <summary>
        /// A value in this unit given in the target unit; the units must be of one dimension.
        /// </summary>
        public double ConvertTo(UnitOfMeasure target, double value)
        {
            if (target == null || target.Dimension != Dimension)
            {
                throw new InvalidOperationException($"Cannot convert {Code} to {target?.Code}.");
            }

            return value * Scale / target.Scale;
        }

        public override string ToString() => Code;
    }

    public class UnitOfMeasureComponent
    {
        internal UnitOfMeasureComponent(UnitOfMeasure unitOfMeasure, int power)
        {
            UnitOfMeasure = unitOfMeasure;
            Power = power;
        }

        public UnitOfMeasure UnitOfMeasure { get; }

        internal int Power { get; }

        public bool Denominator => Power < 0;
    }

    public class UnitOfMeasureComposite : UnitOfMeasure
    {
        internal UnitOfMeasureComposite(string code, IList<UnitOfMeasureComponent> components)
            : base(code, string.Concat(components.Select(o => o.UnitOfMeasure.Dimension + o.Power)), components.Aggregate(1.0, (s, o) => s * Math.Pow(o.UnitOfMeasure.Scale, o.Power)))
        {
            UnitOfMeasureComponents = components;
        }

        public IList<UnitOfMeasureComponent> UnitOfMeasureComponents { get; }
    }

    /// <summary>
    /// The units by code. A composite code is made on first use from its parts: a unit code
    /// (in brackets when it ends in a digit) followed by its power, e.g. "seeds1[m2]-1".
    /// </summary>
    public class UnitOfMeasureList
    {
        private readonly Dictionary<string, UnitOfMeasure> _units = new[]
        {
            new UnitOfMeasure("m", "length", 1),
            new UnitOfMeasure("m2", "area", 1), new UnitOfMeasure("ha", "area", 10000), new UnitOfMeasure("ac", "area", 4046.8564224),
            new UnitOfMeasure("m3", "volume", 1), new UnitOfMeasure("l", "volume", 0.001), new UnitOfMeasure("gal", "volume", 0.003785411784), new UnitOfMeasure("bu", "volume", 0.03523907016688),
            new UnitOfMeasure("kg", "mass", 1), new UnitOfMeasure("lb", "mass", 0.45359237),
            new UnitOfMeasure("count", "count", 1), new UnitOfMeasure("seeds", "count", 1), new UnitOfMeasure("bale", "count", 1), new UnitOfMeasure("bag", "count", 1),
            new UnitOfMeasure("prcnt", "ratio", 0.01), new UnitOfMeasure("arcdeg", "angle", 1),
        }.ToDictionary(o => o.Code);

        public UnitOfMeasure this[string code]
        {
            get
            {
                lock (_units)
                {
                    if (!_units.TryGetValue(code, out var unit))
                    {
                        var parts = Regex.Matches(code, @"(\[(?<u>[^\]]+)\]|(?<u>[a-z]+))(?<p>-?\d+)").Cast<Match>().ToList();
                        if (parts.Count < 2 || string.Concat(parts.Select(o => o.Value)) != code)
                        {
                            throw new KeyNotFoundException($"No unit of measure '{code}'.");
                        }

                        unit = new UnitOfMeasureComposite(code, parts.Select(o => new UnitOfMeasureComponent(this[o.Groups["u"].Value], int.Parse(o.Groups["p"].Value))).ToList());
                        _units.Add(code, unit);
                    }

                    return unit;
                }
            }
        }
    }

    public class UnitSystemManager
    {
        public static UnitSystemManager Instance { get; } = new UnitSystemManager();

        public UnitOfMeasureList UnitOfMeasures { get; } = new UnitOfMeasureList();
    }
}
