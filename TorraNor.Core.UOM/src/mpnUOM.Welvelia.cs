using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace TorraNor.Core.UOM
{
    // The unit strings of the ADAPT plug-ins (Welvelia's among them): unit symbols each followed by
    // its exponent, e.g. "lb1ac-1" (pounds per acre), "seeds1ac-1", "m", "ft2".
    public partial class mpnUOM
    {
        /// <summary>
        /// Symbols are matched with the default case-sensitive comparer, so "C" and "F" must keep
        /// their case and "AC" does not find acre. The reverse lookup in GetWelveliaSymbol takes
        /// the first key it meets for a unit, so each unit should have only one symbol here.
        /// </summary>
        private static readonly Dictionary<string, mpnUnits> WelveliaSymbols = new Dictionary<string, mpnUnits>
        {
            { "m", mpnUnits.m }, { "cm", mpnUnits.cm }, { "mm", mpnUnits.mm }, { "km", mpnUnits.km },
            { "in", mpnUnits.inch }, { "ft", mpnUnits.ft }, { "yd", mpnUnits.yd }, { "mi", mpnUnits.mile },
            { "ha", mpnUnits.ha }, { "ac", mpnUnits.acre },
            { "l", mpnUnits.l }, { "ml", mpnUnits.ml }, { "gal", mpnUnits.gal }, { "floz", mpnUnits.floz },
            { "qt", mpnUnits.qt }, { "pt", mpnUnits.pt }, { "bu", mpnUnits.bu },
            { "kg", mpnUnits.kg }, { "g", mpnUnits.g }, { "t", mpnUnits.tonne }, { "lb", mpnUnits.lb },
            { "oz", mpnUnits.oz }, { "ton", mpnUnits.ton },
            { "sec", mpnUnits.sec }, { "min", mpnUnits.min }, { "hr", mpnUnits.hour }, { "day", mpnUnits.day },
            { "seeds", mpnUnits.seed }, { "count", mpnUnits.unit }, { "bale", mpnUnits.bale }, { "bag", mpnUnits.bag },
            { "prcnt", mpnUnits.percent }, { "C", mpnUnits.celsius }, { "F", mpnUnits.fahrenheit }
        };

        /// <summary>
        /// \G pins each match to the spot where the previous term ended. Any character that is not
        /// part of a term therefore stops the loop, and the length check after the loop rejects the
        /// text. A bracketed symbol may hold digits, as in "[m2]". A missing exponent counts as 1.
        /// </summary>
        private static readonly Regex WelveliaTerm = new Regex(@"\G(?:\[(?<symbol>[^\]]+)\]|(?<symbol>[A-Za-z]+))(?<exponent>-?\d+)?");

        /// <summary>The ADAPT unit string of the unit ("lb1ac-1" for pounds per acre); null for none or a unit it has no symbol for.</summary>
        public static string GetWelveliaUnitString(mpnUnits unit)
        {
            if (unit == mpnUnits.none)
                return null;
            string numerator = GetWelveliaSymbol(mpnUOMConverter.GetNumerator(unit));
            mpnUnits denominatorUnit = mpnUOMConverter.GetDenominator(unit);
            if (numerator == null)
                return null;
            if (denominatorUnit == mpnUnits.none)
                return numerator;
            string denominator = GetWelveliaSymbol(denominatorUnit);
            // Both parts need a symbol. For pounds per acre this gives "lb" + "1" + "ac" + "-1" =
            // "lb1ac-1".
            return denominator == null ? null : numerator + "1" + denominator + "-1";
        }

        private static string GetWelveliaSymbol(mpnUnits unit)
        {
            string symbol = WelveliaSymbols.Where(s => s.Value == unit).Select(s => s.Key).FirstOrDefault();
            if (symbol != null)
                return symbol;
            // an area of a length unit: "m2", "ft2"
            symbol = WelveliaSymbols.Where(s => mpnUOMConverter.GetDomain(s.Value) == mpnDomains.Length && AreaOf(s.Value) == unit).Select(s => s.Key).FirstOrDefault();
            // This is tried only after a direct match fails. For the m2 area unit the length key
            // "m" is found, and "m2" is returned.
            return symbol == null ? null : symbol + "2";
        }

        private static mpnUnits AreaOf(mpnUnits lengthUnit)
        {
            // AreaUnitFromLengthUnit throws both for a non-length unit and for a length unit it
            // has no area for. Here none stands for both cases.
            try
            {
                return mpnUOMConverter.AreaUnitFromLengthUnit(lengthUnit);
            }
            catch (ArgumentException)
            {
                return mpnUnits.none;
            }
        }

        /// <summary>The unit of an ADAPT unit string: one symbol (to the power 1, or 2 for an area) or a symbol per another; null otherwise.</summary>
        private static mpnUOM GetUOMFromWelveliaString(string text)
        {
            var terms = new List<Tuple<mpnUnits, int>>();
            int position = 0;
            for (Match match = WelveliaTerm.Match(text); match.Success && match.Length > 0; match = WelveliaTerm.Match(text, position))
            {
                mpnUnits symbolUnit;
                string symbol = match.Groups["symbol"].Value;
                // An exponent too long for an int makes int.Parse throw OverflowException, which
                // is not caught here.
                int exponent = match.Groups["exponent"].Success ? int.Parse(match.Groups["exponent"].Value, CultureInfo.InvariantCulture) : 1;
                if (!WelveliaSymbols.TryGetValue(symbol, out symbolUnit))
                {
                    // a bracketed area such as "[m2]"
                    Match area = Regex.Match(symbol, @"^([A-Za-z]+)2$");
                    if (!area.Success || !WelveliaSymbols.TryGetValue(area.Groups[1].Value, out symbolUnit) || (symbolUnit = AreaOf(symbolUnit)) == mpnUnits.none)
                        return null;
                }
                // A squared length becomes its area unit to the power 1, so "ft2" yields ft2 and
                // not ft with exponent 2. For a symbol with no area form the unit becomes none and
                // the exponent stays 2, so the term is rejected below.
                if (exponent == 2 && (symbolUnit = AreaOf(symbolUnit)) != mpnUnits.none)
                    exponent = 1;
                terms.Add(Tuple.Create(symbolUnit, exponent));
                position = match.Index + match.Length;
            }
            // An empty string passes this check with no terms, and so still ends in null below.
            if (position != text.Length)
                return null;
            if (terms.Count == 1 && terms[0].Item2 == 1)
                return GetUOM(terms[0].Item1, mpnUnits.none);
            // The only ratio shape accepted is "x1y-1". Other exponents, or more than two terms,
            // give null.
            if (terms.Count == 2 && terms[0].Item2 == 1 && terms[1].Item2 == -1)
                return GetUOM(terms[0].Item1, terms[1].Item1);
            return null;
        }
    }
}
