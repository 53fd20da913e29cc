using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.Representation.UnitSystem;

namespace RallaRia.Representation.RepresentationSystem
{
    /// <summary>
    /// A kind of value the framework knows (speed, yield, width...), identified by its domain id
    /// (a name) and its domain tag (the number cards log it under).
    /// </summary>
    public class Representation
    {
        public Representation(long domainTag, string domainId, string description)
        {
            DomainTag = domainTag;
            DomainId = domainId;
            Description = description;
        }

        public long DomainTag { get; private set; }
        public string DomainId { get; private set; }
        public string Description { get; private set; }

        public override string ToString()
        {
            return DomainId;
        }
    }

    /// <summary>A numeric representation (its values are numbers with a unit).</summary>
    public class VariableRepresentation : Representation
    {
        public VariableRepresentation(long domainTag, string domainId, string description) : base(domainTag, domainId, description) { }
    }

    /// <summary>A representation whose values are taken from a fixed list of enumerated items.</summary>
    public class DefinedTypeRepresentation : Representation
    {
        public DefinedTypeRepresentation(long domainTag, string domainId, string description) : base(domainTag, domainId, description) { }
    }

    /// <summary>One enumerated item of a defined type.</summary>
    public class DefinedTypeEnumerationInstance
    {
        public DefinedTypeEnumerationInstance(long domainTag, string domainId)
        {
            DomainTag = domainTag;
            DomainId = domainId;
        }

        public long DomainTag { get; private set; }
        public string DomainId { get; private set; }
    }

    /// <summary>
    /// The representations the plug-ins name. The domain tags are the numbers the cards log; the
    /// only one the code itself fixes is the mass flow that a card logs under tag 40.
    /// </summary>
    public static class RepresentationInstanceList
    {
        public static readonly DefinedTypeRepresentation dtLogMethod = new DefinedTypeRepresentation(1, "dtLogMethod", "Log method");
        public static readonly VariableRepresentation vrAppRateVolumePerDistanceMeasured = new VariableRepresentation(2, "vrAppRateVolumePerDistanceMeasured", "Application rate, volume per distance, measured");
        public static readonly VariableRepresentation vrCaneWetMassFlow = new VariableRepresentation(3, "vrCaneWetMassFlow", "Cane wet mass flow");
        public static readonly VariableRepresentation vrCottonWetMassFlow = new VariableRepresentation(4, "vrCottonWetMassFlow", "Cotton wet mass flow");
        public static readonly VariableRepresentation vrDistanceTraveled = new VariableRepresentation(5, "vrDistanceTraveled", "Distance traveled");
        public static readonly VariableRepresentation vrElevation = new VariableRepresentation(6, "vrElevation", "Elevation");
        public static readonly VariableRepresentation vrEquipmentWidth = new VariableRepresentation(7, "vrEquipmentWidth", "Equipment width");
        public static readonly VariableRepresentation vrForageWetMassFlow = new VariableRepresentation(8, "vrForageWetMassFlow", "Forage wet mass flow");
        public static readonly VariableRepresentation vrGPSAccuracy = new VariableRepresentation(9, "vrGPSAccuracy", "GPS accuracy");
        public static readonly VariableRepresentation vrGPSVerticalAccuracy = new VariableRepresentation(10, "vrGPSVerticalAccuracy", "GPS vertical accuracy");
        public static readonly VariableRepresentation vrHarvestWetMassFlow = new VariableRepresentation(11, "vrHarvestWetMassFlow", "Harvest wet mass flow");
        public static readonly VariableRepresentation vrHeading = new VariableRepresentation(12, "vrHeading", "Heading");
        public static readonly VariableRepresentation vrImplementLength = new VariableRepresentation(13, "vrImplementLength", "Implement length");
        public static readonly VariableRepresentation vrImplementTurnRadius = new VariableRepresentation(14, "vrImplementTurnRadius", "Implement turn radius");
        public static readonly VariableRepresentation vrLatency = new VariableRepresentation(15, "vrLatency", "Latency");
        public static readonly VariableRepresentation vrMachineTurnRadius = new VariableRepresentation(16, "vrMachineTurnRadius", "Machine turn radius");
        public static readonly VariableRepresentation vrPhysicalImplementWidth = new VariableRepresentation(17, "vrPhysicalImplementWidth", "Physical implement width");
        public static readonly VariableRepresentation vrPitchAngle = new VariableRepresentation(18, "vrPitchAngle", "Pitch angle");
        public static readonly VariableRepresentation vrProductIndex = new VariableRepresentation(19, "vrProductIndex", "Product index");
        public static readonly VariableRepresentation vrRollAngle = new VariableRepresentation(20, "vrRollAngle", "Roll angle");
        public static readonly VariableRepresentation vrSectionWidth = new VariableRepresentation(21, "vrSectionWidth", "Section width");
        public static readonly VariableRepresentation vrVehicleSpeed = new VariableRepresentation(22, "vrVehicleSpeed", "Vehicle speed");
        public static readonly VariableRepresentation vrWheelBase = new VariableRepresentation(23, "vrWheelBase", "Wheel base");
        public static readonly VariableRepresentation vrYieldCalibration1 = new VariableRepresentation(24, "vrYieldCalibration1", "Yield calibration 1");
        public static readonly VariableRepresentation vrYieldCalibration2 = new VariableRepresentation(25, "vrYieldCalibration2", "Yield calibration 2");
        public static readonly VariableRepresentation vrYieldCalibration3 = new VariableRepresentation(26, "vrYieldCalibration3", "Yield calibration 3");
        public static readonly VariableRepresentation vrYieldCalibration4 = new VariableRepresentation(27, "vrYieldCalibration4", "Yield calibration 4");
        public static readonly VariableRepresentation vrYieldCalibration5 = new VariableRepresentation(28, "vrYieldCalibration5", "Yield calibration 5");
        public static readonly VariableRepresentation vrYieldCalibration6 = new VariableRepresentation(29, "vrYieldCalibration6", "Yield calibration 6");
        public static readonly VariableRepresentation vrYieldCalibration7 = new VariableRepresentation(30, "vrYieldCalibration7", "Yield calibration 7");
        public static readonly VariableRepresentation vrYieldCalibration8 = new VariableRepresentation(31, "vrYieldCalibration8", "Yield calibration 8");
        public static readonly VariableRepresentation vrYieldCalibration9 = new VariableRepresentation(32, "vrYieldCalibration9", "Yield calibration 9");
        public static readonly VariableRepresentation vrYieldCalibration10 = new VariableRepresentation(33, "vrYieldCalibration10", "Yield calibration 10");
        public static readonly VariableRepresentation vrYieldCalibration11 = new VariableRepresentation(34, "vrYieldCalibration11", "Yield calibration 11");
        public static readonly VariableRepresentation vrYieldMass = new VariableRepresentation(35, "vrYieldMass", "Yield mass");
        public static readonly VariableRepresentation vrYieldRawMass = new VariableRepresentation(36, "vrYieldRawMass", "Yield raw mass");
        public static readonly VariableRepresentation vrYieldRawMassCane = new VariableRepresentation(37, "vrYieldRawMassCane", "Yield raw mass, cane");
        public static readonly VariableRepresentation vrYieldWetMass = new VariableRepresentation(38, "vrYieldWetMass", "Yield wet mass");
        public static readonly VariableRepresentation vrYieldWetMassForage = new VariableRepresentation(39, "vrYieldWetMassForage", "Yield wet mass, forage");
        public static readonly VariableRepresentation vrYieldRawMassFlow = new VariableRepresentation(40, "vrYieldRawMassFlow", "Yield raw mass flow");
        public static readonly VariableRepresentation vrSeedRateMassMeasured = new VariableRepresentation(41, "vrSeedRateMassMeasured", "Seed rate, mass, measured");
        public static readonly VariableRepresentation vrAppRateMassMeasured = new VariableRepresentation(42, "vrAppRateMassMeasured", "Application rate, mass, measured");

        internal static IEnumerable<Representation> All
        {
            get
            {
                // GetFields returns every public static field of this class in no guaranteed
                // order, so nothing should rely on the order of All. Each read reflects again but
                // yields the same shared instances. Only public fields whose type derives from
                // Representation are picked up; DefinedTypeEnumerationInstance items are not
                // Representations and never appear here.
                return typeof(RepresentationInstanceList).GetFields()
                    .Where(f => typeof(Representation).IsAssignableFrom(f.FieldType))
                    .Select(f => (Representation)f.GetValue(null));
            }
        }
    }

    public static class DefinedTypeEnumerationInstanceList
    {
        public static readonly DefinedTypeEnumerationInstance dtiDoNotLog = new DefinedTypeEnumerationInstance(1, "dtiDoNotLog");
    }

    /// <summary>Looks representations up by the domain tag a card logs them under.</summary>
    public class RepresentationManager
    {
        private static readonly RepresentationManager _instance = new RepresentationManager();

        private RepresentationManager()
        {
            // ToDictionary throws on a repeated DomainTag. This runs while the static _instance is
            // initialized, so the first use of Instance would then fail with a
            // TypeInitializationException. Every tag in RepresentationInstanceList must be unique.
            // DefinedTypeEnumerationInstanceList is not in this dictionary and may reuse these
            // numbers: dtiDoNotLog and dtLogMethod both use 1.
            Representations = RepresentationInstanceList.All.ToDictionary(r => r.DomainTag);
        }

        public static RepresentationManager Instance
        {
            get { return _instance; }
        }

        public IDictionary<long, Representation> Representations { get; private set; }
    }

    /// <summary>Names of the representation groups.</summary>
    public enum RepresentationGroupList
    {
        rgApplicationMassData,
        rgHarvestCombine,
        rgHarvestCotton,
        rgHarvestSPFH,
        rgHarvestSugar,
        rgHarvestYieldRaw,
        rgSeedingMassData
    }

    /// <summary>A named group of representations that belong to one kind of operation.</summary>
    public class RepresentationGroup
    {
        public RepresentationGroup(RepresentationGroupList representationGroupList, params Representation[] representations)
        {
            RepresentationGroupList = representationGroupList;
            // ToList copies the params array, so later changes to the caller's array do not reach
            // the group. Calling with no representations gives an empty list.
            Representations = representations.ToList();
        }

        public RepresentationGroupList RepresentationGroupList { get; private set; }
        public List<Representation> Representations { get; private set; }
    }

    public static class RepresentationGroupInstanceList
    {
        public static readonly RepresentationGroup rgApplicationMassData = new RepresentationGroup(RepresentationGroupList.rgApplicationMassData,
            RepresentationInstanceList.vrAppRateMassMeasured);
        public static readonly RepresentationGroup rgHarvestCombine = new RepresentationGroup(RepresentationGroupList.rgHarvestCombine,
            RepresentationInstanceList.vrHarvestWetMassFlow, RepresentationInstanceList.vrYieldWetMass);
        public static readonly RepresentationGroup rgHarvestCotton = new RepresentationGroup(RepresentationGroupList.rgHarvestCotton,
            RepresentationInstanceList.vrCottonWetMassFlow, RepresentationInstanceList.vrYieldMass);
        public static readonly RepresentationGroup rgHarvestSPFH = new RepresentationGroup(RepresentationGroupList.rgHarvestSPFH,
            RepresentationInstanceList.vrForageWetMassFlow, RepresentationInstanceList.vrYieldWetMassForage);
        public static readonly RepresentationGroup rgHarvestSugar = new RepresentationGroup(RepresentationGroupList.rgHarvestSugar,
            RepresentationInstanceList.vrCaneWetMassFlow, RepresentationInstanceList.vrYieldRawMassCane);
        public static readonly RepresentationGroup rgHarvestYieldRaw = new RepresentationGroup(RepresentationGroupList.rgHarvestYieldRaw,
            RepresentationInstanceList.vrYieldRawMassFlow, RepresentationInstanceList.vrYieldRawMass);
        public static readonly RepresentationGroup rgSeedingMassData = new RepresentationGroup(RepresentationGroupList.rgSeedingMassData,
            RepresentationInstanceList.vrSeedRateMassMeasured);
    }

    public class RepresentationGroups
    {
        private static readonly RepresentationGroups _instance = new RepresentationGroups();
        private readonly Dictionary<RepresentationGroupList, RepresentationGroup> _groups;

        private RepresentationGroups()
        {
            // Every public field of RepresentationGroupInstanceList is cast to
            // RepresentationGroup, so a field of any other type there throws InvalidCastException.
            // Two groups with the same RepresentationGroupList value make ToDictionary throw.
            // Either failure surfaces as a TypeInitializationException on first use of Instance.
            _groups = typeof(RepresentationGroupInstanceList).GetFields()
                .Select(f => (RepresentationGroup)f.GetValue(null))
                .ToDictionary(g => g.RepresentationGroupList);
        }

        public static RepresentationGroups Instance
        {
            get { return _instance; }
        }

        public RepresentationGroup GetGroup(RepresentationGroupList representationGroupList)
        {
            // Throws KeyNotFoundException for a RepresentationGroupList member that has no field
            // in RepresentationGroupInstanceList, so adding an enum member means adding its group.
            return _groups[representationGroupList];
        }
    }

    /// <summary>
    /// A number of a representation in a unit. SetTarget picks the unit Value reads in; the
    /// number as logged stays in SourceValue and SourceUnitOfMeasure.
    /// </summary>
    public class VariableNumber
    {
        public VariableNumber(Representation representation, UnitOfMeasure unitOfMeasure, double value)
        {
            Representation = representation;
            SourceUnitOfMeasure = unitOfMeasure;
            SourceValue = value;
        }

        /// <summary>
        /// Single throws InvalidOperationException when no representation, or more than one, has
        /// this domain id. The unit lookup throws KeyNotFoundException for an unknown code. Both
        /// are exact, case-sensitive matches, e.g. ("vrVehicleSpeed", "km1hr-1", 10).
        /// </summary>
        public VariableNumber(string domainId, string unitOfMeasureCode, double value)
            : this(RepresentationInstanceList.All.Single(r => r.DomainId == domainId), UnitSystemManager.Instance.UnitOfMeasures[unitOfMeasureCode], value)
        {
        }

        public Representation Representation { get; private set; }
        public UnitOfMeasure SourceUnitOfMeasure { get; private set; }
        public double SourceValue { get; private set; }
        public UnitOfMeasure TargetUnitOfMeasure { get; private set; }

        /// <summary>
        /// Falls back to the source unit until SetTarget is called, so this always names the unit
        /// Value is in.
        /// </summary>
        public UnitOfMeasure UnitOfMeasure
        {
            get { return TargetUnitOfMeasure ?? SourceUnitOfMeasure; }
        }

        /// <summary>
        /// Value is converted on every read from SourceValue and never stored, so a second
        /// SetTarget starts again from the logged number. Example: 10 km1hr-1 with target m1sec-1
        /// reads (10 × 1000/3600 + 0 − 0) / 1 ≈ 2.778.
        /// </summary>
        public double Value
        {
            get { return TargetUnitOfMeasure == null ? SourceValue : SourceUnitOfMeasure.ConvertTo(SourceValue, TargetUnitOfMeasure); }
        }

        /// <summary>
        /// Only a unit of the same dimension is accepted. Checking here means the lazy conversion
        /// in Value cannot fail later. A failed call leaves the earlier target in place.
        /// </summary>
        public void SetTarget(UnitOfMeasure targetUnitOfMeasure)
        {
            if (!SourceUnitOfMeasure.CanConvertTo(targetUnitOfMeasure))
                throw new InvalidOperationException(string.Format("Cannot convert {0} to {1}.", SourceUnitOfMeasure.Code, targetUnitOfMeasure.Code));
            TargetUnitOfMeasure = targetUnitOfMeasure;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", Value, UnitOfMeasure.Code);
        }
    }
}

namespace RallaRia.Representation.UnitSystem
{
    /// <summary>The unit system a caller wants values in.</summary>
    public enum UnitSystem
    {
        Metric,
        Imperial,
        USCustomary
    }

    /// <summary>
    /// A unit of measure: a value in it times Scale plus Offset is the value in its dimension's
    /// base unit.
    /// </summary>
    public class UnitOfMeasure
    {
        public UnitOfMeasure(string code, string dimension, double scale, double offset = 0)
        {
            Code = code;
            Dimension = dimension;
            Scale = scale;
            Offset = offset;
        }

        public string Code { get; private set; }
        public string Dimension { get; private set; }
        public double Scale { get; private set; }
        public double Offset { get; private set; }

        /// <summary>
        /// Dimensions are compared as exact, case-sensitive strings; a null target never converts.
        /// </summary>
        public bool CanConvertTo(UnitOfMeasure target)
        {
            return target != null && target.Dimension == Dimension;
        }

        public double ConvertTo(double value, UnitOfMeasure target)
        {
            if (!CanConvertTo(target))
                throw new InvalidOperationException(string.Format("Cannot convert {0} to {1}.", Code, target == null ? "null" : target.Code));
            // Example: 2 ft to in is (2 × 0.3048 + 0 − 0) / 0.0254 = 24; 9 dlF to dlC is 9 × 5/9 /
            // 1 = 5. The target Scale must be nonzero, or the double division gives infinity or
            // NaN.
            return (value * Scale + Offset - target.Offset) / target.Scale;
        }

        public override string ToString()
        {
            return Code;
        }
    }

    /// <summary>A unit of one kind (its UnitType, e.g. "length").</summary>
    public class ScalarUnitOfMeasure : UnitOfMeasure
    {
        public ScalarUnitOfMeasure(string code, string dimension, double scale, double offset = 0) : base(code, dimension, scale, offset) { }

        public string UnitType
        {
            get { return Dimension; }
        }
    }

    /// <summary>A unit made of units with powers, e.g. kilograms per hectare.</summary>
    public class CompositeUnitOfMeasure : UnitOfMeasure
    {
        /// <summary>
        /// No offset is passed, so a composite unit's Offset is always 0. ConvertTo uses only Scale
        /// and Offset; Components play no part in conversion.
        /// </summary>
        public CompositeUnitOfMeasure(string code, string dimension, double scale, List<UnitOfMeasureComponent> components) : base(code, dimension, scale)
        {
            Components = components;
        }

        public List<UnitOfMeasureComponent> Components { get; private set; }
    }

    public class UnitOfMeasureComponent
    {
        public UnitOfMeasureComponent(UnitOfMeasure unit, int power)
        {
            Unit = unit;
            Power = power;
        }

        public UnitOfMeasure Unit { get; private set; }
        public int Power { get; private set; }
    }

    /// <summary>Looks units of measure up by their code.</summary>
    public class UnitSystemManager
    {
        private static readonly UnitSystemManager _instance = new UnitSystemManager();

        private UnitSystemManager()
        {
            // Scales are relative to the unit of scale 1 in each dimension. As derived examples,
            // kg1ha-1 is 1 kg over 10000 m2 = 0.0001, l1ha-1 is 0.001 m3 over 10000 m2 =
            // 0.0000001, and km1hr-1 is 1000 m over 3600 sec. Codes must be unique, or
            // ToDictionary throws while the singleton is built.
            UnitOfMeasures = new[]
            {
                new UnitOfMeasure("m", "length", 1), new UnitOfMeasure("mm", "length", 0.001), new UnitOfMeasure("cm", "length", 0.01),
                new UnitOfMeasure("km", "length", 1000), new UnitOfMeasure("in", "length", 0.0254), new UnitOfMeasure("ft", "length", 0.3048),
                new UnitOfMeasure("mi", "length", 1609.344),
                new UnitOfMeasure("m2", "area", 1), new UnitOfMeasure("ha", "area", 10000), new UnitOfMeasure("ac", "area", 4046.8564224),
                new UnitOfMeasure("l", "volume", 0.001), new UnitOfMeasure("m3", "volume", 1), new UnitOfMeasure("gal", "volume", 0.003785411784),
                new UnitOfMeasure("kg", "mass", 1), new UnitOfMeasure("g", "mass", 0.001), new UnitOfMeasure("mg", "mass", 0.000001),
                new UnitOfMeasure("t", "mass", 1000), new UnitOfMeasure("lb", "mass", 0.45359237),
                new UnitOfMeasure("sec", "time", 1), new UnitOfMeasure("ms", "time", 0.001), new UnitOfMeasure("min", "time", 60), new UnitOfMeasure("hr", "time", 3600),
                new UnitOfMeasure("m1sec-1", "speed", 1), new UnitOfMeasure("km1hr-1", "speed", 1000.0 / 3600), new UnitOfMeasure("mi1hr-1", "speed", 1609.344 / 3600),
                new UnitOfMeasure("kg1sec-1", "massflow", 1), new UnitOfMeasure("mg1sec-1", "massflow", 0.000001), new UnitOfMeasure("lb1sec-1", "massflow", 0.45359237),
                new UnitOfMeasure("l1sec-1", "volumeflow", 0.001), new UnitOfMeasure("gal1sec-1", "volumeflow", 0.003785411784),
                new UnitOfMeasure("kg1ha-1", "massperarea", 0.0001), new UnitOfMeasure("l1ha-1", "volumeperarea", 0.0000001),
                new UnitOfMeasure("arcdeg", "angle", 1), new UnitOfMeasure("arcdeg1sec-1", "angularspeed", 1),
                new UnitOfMeasure("dlK", "temperaturedifference", 1), new UnitOfMeasure("dlC", "temperaturedifference", 1), new UnitOfMeasure("dlF", "temperaturedifference", 5.0 / 9),
                new UnitOfMeasure("prcnt", "ratio", 0.01), new UnitOfMeasure("unitless", "ratio", 1),
                new UnitOfMeasure("count", "count", 1), new UnitOfMeasure("row", "count", 1), new UnitOfMeasure("seeds", "count", 1),
                new UnitOfMeasure("seeds1[m2]-1", "countperarea", 1), new UnitOfMeasure("seeds1ha-1", "countperarea", 0.0001),
                new UnitOfMeasure("seeds1ac-1", "countperarea", 1 / 4046.8564224)
            }.ToDictionary(u => u.Code);
            // Second pass: each unit is replaced by its typed form. The right side is built in
            // full against the first dictionary before the property is overwritten, and Typed
            // needs that dictionary to look up component codes. Component units are new instances,
            // not the ones stored here, so compare units by Code rather than by reference.
            UnitOfMeasures = UnitOfMeasures.Values.ToDictionary(u => u.Code, u => Typed(u, UnitOfMeasures));
        }

        /// <summary>
        /// A unit as a scalar unit, or as a composite one when its code is a product of unit codes
        /// with their powers ("kg1ha-1", "seeds1[m2]-1").
        /// </summary>
        private static UnitOfMeasure Typed(UnitOfMeasure unit, IDictionary<string, UnitOfMeasure> units)
        {
            // A part is a unit code followed by a signed integer power. The code is either
            // lowercase letters or any text in brackets. "kg1ha-1" gives kg^1 and ha^-1.
            // "seeds1[m2]-1" gives seeds^1 and m2^-1; the brackets keep the digit of m2 out of the
            // power.
            var parts = System.Text.RegularExpressions.Regex.Matches(unit.Code, @"(\[(?<u>[^\]]+)\]|(?<u>[a-z]+))(?<p>-?\d+)")
                .Cast<System.Text.RegularExpressions.Match>().ToList();
            // The unit stays scalar unless its code splits into at least two parts that cover it
            // with nothing left over and are all known codes. "m2" is a single part (m, power 2)
            // and stays scalar; "dlK" has no power and matches nothing.
            if (parts.Count < 2 || string.Concat(parts.Select(p => p.Value)) != unit.Code || parts.Any(p => !units.ContainsKey(p.Groups["u"].Value)))
                return new ScalarUnitOfMeasure(unit.Code, unit.Dimension, unit.Scale, unit.Offset);

            // Components are typed recursively. Each component code is strictly shorter than the
            // code it came from, so the recursion ends.
            var components = parts.Select(p => new UnitOfMeasureComponent(Typed(units[p.Groups["u"].Value], units), int.Parse(p.Groups["p"].Value))).ToList();
            return new CompositeUnitOfMeasure(unit.Code, unit.Dimension, unit.Scale, components);
        }

        public static UnitSystemManager Instance
        {
            get { return _instance; }
        }

        public IDictionary<string, UnitOfMeasure> UnitOfMeasures { get; private set; }
    }
}
