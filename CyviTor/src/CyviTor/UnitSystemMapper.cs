using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.Representation.UnitSystem;
using AgGateway.ADAPT.Representation.UnitSystem.ExtensionMethods;
using RepresentationSystem = AgGateway.ADAPT.Representation.RepresentationSystem;
using UnitOfMeasure = AgGateway.ADAPT.ApplicationDataModel.Common.UnitOfMeasure;

namespace CyviTor
{
    /// <summary>
    /// Builds and reads numeric values in the ADAPT unit system. Units are given as the mappers
    /// write them ("ft", "gal/ac", "mi/hr", "%", "GALLONS"...) and turned into ADAPT unit codes
    /// ("ft", "gal1ac-1", "mi1hr-1", "prcnt", "gal"...).
    /// </summary>
    internal static class UnitSystemMapper
    {
        private static readonly Dictionary<string, string> symbols = new Dictionary<string, string>
        {
            { "deg", "arcdeg" },
            { "%", "prcnt" },
            { "sd", "seeds" },
            { "points", "count" },
            { "unknown", "count" },
            { "GALLONS", "gal" },
            { "POUNDS", "lb" },
        };

        public static UnitOfMeasure getUnitOfMeasure(string uom)
        {
            string[] parts = uom.Split('/');
            string code = getSymbol(parts[0]);
            if (parts.Length == 2)
            {
                code = code + "1" + getSymbol(parts[1]) + "-1";
            }

            return getInternalUnitOfMeasure(code).ToModelUom();
        }

        private static AgGateway.ADAPT.Representation.UnitSystem.UnitOfMeasure getInternalUnitOfMeasure(string code)
        {
            AgGateway.ADAPT.Representation.UnitSystem.UnitOfMeasure unit = InternalUnitSystemManager.Instance.UnitOfMeasures[code];
            if (unit == null)
            {
                throw new Exception("Unknown unit of measure: " + code);
            }
            return unit;
        }

        private static string getSymbol(string symbol)
        {
            string adaptSymbol;
            return symbols.TryGetValue(symbol.Trim(), out adaptSymbol) ? adaptSymbol : symbol.Trim();
        }

        /// <summary>
        /// A value of the representation with the given code; a missing value is written as 0.
        /// </summary>
        public static NumericRepresentationValue getNumericRepresentationValue(string representationCode, string uom, double? value)
        {
            return getNumericRepresentationValue(RepresentationMapper.getNumericRepresentation(representationCode), getUnitOfMeasure(uom), value);
        }

        public static NumericRepresentationValue getNumericRepresentationValue(NumericRepresentation representation, UnitOfMeasure uom, double? value)
        {
            return new NumericRepresentationValue(representation, new NumericValue(uom, value ?? 0));
        }

        /// <summary>
        /// The value converted to the given unit, e.g. a width in feet read in metres.
        /// </summary>
        public static double getValue(NumericRepresentationValue value, string uom)
        {
            AgGateway.ADAPT.Representation.UnitSystem.UnitOfMeasure target = getInternalUnitOfMeasure(getUnitOfMeasure(uom).Code);
            return value.Value.ConvertToUnit(target);
        }
    }
}
