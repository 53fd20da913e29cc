/*
 * A fixed table that links farm-model Units values to ADAPT unit codes. Each entry looks up its
 * code in InternalUnitSystemManager when it is constructed, and keeps both the internal unit and
 * its application-model form. GetUofM and GetModelUofM search the table by Units, and implicit
 * operators let an entry be used wherever either unit type is expected.
 */
using AgGateway.ADAPT.Representation.UnitSystem;
using AgGateway.ADAPT.Representation.UnitSystem.ExtensionMethods;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.ADAPT
{
    internal class AdaptUnitOfMeasure
    {
        public string Code { get; private set; }
        public Units FarmModelUnit { get; private set; }
        /// <summary>
        /// Every constructor path shown passes 1.0 here and 0.0 for Offset, so all entries carry an
        /// identity scale and offset.
        /// </summary>
        public double Scale { get; private set; }
        public double Offset { get; private set; }
        public UnitOfMeasure InternalUofM { get; private set; }
        public AgGateway.ADAPT.ApplicationDataModel.Common.UnitOfMeasure ModelUofM { get; private set; }

        /// <summary>
        /// Unknown, Hectare and KilometerPerHour all carry Units.Unknown, because Hectare and
        /// KilometerPerHour use the one-argument constructor. Unknown is listed first, so
        /// GetUofM(Units.Unknown) returns it.
        /// </summary>
        public static readonly AdaptUnitOfMeasure Unknown = new AdaptUnitOfMeasure(string.Empty, Units.Unknown);
        public static readonly AdaptUnitOfMeasure Hectare = new AdaptUnitOfMeasure("ha");
        public static readonly AdaptUnitOfMeasure Celsius = new AdaptUnitOfMeasure("C", Units.DegreesCelsius);
        public static readonly AdaptUnitOfMeasure KilometerPerHour = new AdaptUnitOfMeasure("km1hr-1");
        public static readonly AdaptUnitOfMeasure Second = new AdaptUnitOfMeasure("sec", Units.Seconds);
        public static readonly AdaptUnitOfMeasure MilliliterPerSquareMeter = new AdaptUnitOfMeasure("ml1[m2]-1", Units.MilliliterPerSquareMeter);
        public static readonly AdaptUnitOfMeasure KilogramPerSquareMeter = new AdaptUnitOfMeasure("kg1[m2]-1", Units.KilogramsPerSquareMeter);
        public static readonly AdaptUnitOfMeasure SeedPerSquareMeter = new AdaptUnitOfMeasure("seeds1[m2]-1", Units.SeedsPerSquareMeter);
        public static readonly AdaptUnitOfMeasure Meter = new AdaptUnitOfMeasure("m", Units.Meters);
        public static readonly AdaptUnitOfMeasure Degrees = new AdaptUnitOfMeasure("arcdeg", Units.Degrees);

        /// <summary>
        /// Static initializers run in textual order, so the named fields above already exist when
        /// this list is built; if the list were declared above them, those slots would hold null.
        /// Lookup returns the first match, and several codes repeat ("kg", "kg1[m2]-1") under
        /// different Units, so each Units value still maps to its own entry. Kilowatt and
        /// Horsepower share the empty code. A Units value that is not listed makes GetUofM return
        /// null.
        /// </summary>
        private static readonly IList<AdaptUnitOfMeasure> AdaptUnits = new List<AdaptUnitOfMeasure>()
        {
            Unknown,
            Hectare,
            Celsius,
            KilometerPerHour,
            Second,
            MilliliterPerSquareMeter,
            KilogramPerSquareMeter,
            SeedPerSquareMeter,
            Meter,
            Degrees,
            new AdaptUnitOfMeasure("kg", Units.Kilograms),
            new AdaptUnitOfMeasure("prcnt", Units.Percentage), // % for Percentage
            new AdaptUnitOfMeasure("m2", Units.SquareMeters),
            new AdaptUnitOfMeasure("rad", Units.Radian),
            new AdaptUnitOfMeasure("Pa", Units.Pressure),
            new AdaptUnitOfMeasure("m1sec-1", Units.MetersPerSecond),
            new AdaptUnitOfMeasure("kg1sec-1", Units.KilogramsPerSecond),
            new AdaptUnitOfMeasure("l", Units.Volume),
            new AdaptUnitOfMeasure("m3", Units.VolumeInCubicMeter),
            new AdaptUnitOfMeasure("l1[m3]-1", Units.VolumePerVolume),
            new AdaptUnitOfMeasure("g1kg-1", Units.VolumePerWeight),
            new AdaptUnitOfMeasure("l1kg-1", Units.VolumePerKilogram),
            new AdaptUnitOfMeasure("l1sec-1", Units.VolumePerSecond),
            new AdaptUnitOfMeasure("kg1l-1", Units.WeightPerVolume),
            new AdaptUnitOfMeasure("[m2]1sec-1", Units.AreaPerSecond),

            new AdaptUnitOfMeasure("count", Units.CountInteger),
            new AdaptUnitOfMeasure("count1[m2]-1", Units.CountDensity),
            new AdaptUnitOfMeasure("count1sec-1", Units.CountPerSecond),
            new AdaptUnitOfMeasure("l1count-1", Units.VolumePerCount),
            new AdaptUnitOfMeasure("kg1count-1", Units.WeightPerCount),
            new AdaptUnitOfMeasure("RPM", Units.RotationsPerMinute),
            new AdaptUnitOfMeasure("N", Units.Newtons),
            new AdaptUnitOfMeasure("V", Units.Volts),
            new AdaptUnitOfMeasure("kg1[m2]-1", Units.WeightPerArea),
            new AdaptUnitOfMeasure("hz", Units.Frequency),
            new AdaptUnitOfMeasure("kg1[m3]-1", Units.WeightPerCubicMeter),
            new AdaptUnitOfMeasure("bu1ac-1", Units.BushelsPerAcre),
            new AdaptUnitOfMeasure("lb1ac-1", Units.PoundsPerAcre),
            new AdaptUnitOfMeasure("gal1ac-1", Units.GallonsPerAcre),
            new AdaptUnitOfMeasure("seeds", Units.Seeds),
            new AdaptUnitOfMeasure("bu", Units.Bushels),
            new AdaptUnitOfMeasure("bale", Units.Bale),
            new AdaptUnitOfMeasure("t", Units.Tonnes),
            new AdaptUnitOfMeasure("lb", Units.Pounds),
            new AdaptUnitOfMeasure("lb1bu-1", Units.LbPerBushel),
            new AdaptUnitOfMeasure("[m2]1l-1", Units.AreaPerVolume),
            new AdaptUnitOfMeasure(string.Empty, Units.Kilowatt),
            new AdaptUnitOfMeasure(string.Empty, Units.Horsepower),
            new AdaptUnitOfMeasure("l1hr-1", Units.VolumePerHour),
            new AdaptUnitOfMeasure("ha1l-1", Units.HectarePerLiter),
            new AdaptUnitOfMeasure("[m2]1hr-1", Units.AreaPerHour),
            new AdaptUnitOfMeasure("m1seeds-1", Units.MetersPerSeeds),
            new AdaptUnitOfMeasure("bag", Units.Bag),
            new AdaptUnitOfMeasure("kg", Units.MassInKilograms),
        };

        private AdaptUnitOfMeasure(string code)
            : this(code, Units.Unknown)
        {
        }

        private AdaptUnitOfMeasure(string code, Units fmUnits)
            : this(code, fmUnits, 1.0d, 0.0d)
        {
        }

        private AdaptUnitOfMeasure(string key, Units fmUnits, double scale, double offset)
        {
            this.Code = key;
            this.FarmModelUnit = fmUnits;
            this.Scale = scale;
            this.Offset = offset;
            // ToModelUom is called only when the indexer yields a non-null unit; otherwise
            // ModelUofM stays null.
            this.InternalUofM = InternalUnitSystemManager.Instance.UnitOfMeasures[this.Code];
            this.ModelUofM = this.InternalUofM?.ToModelUom();
        }

        /// <summary>
        /// Linear first-match search over the table; returns null when the unit is not listed.
        /// </summary>
        public static AdaptUnitOfMeasure GetUofM(Units unit)
        {
            return AdaptUnits.FirstOrDefault(o => o.FarmModelUnit == unit);
        }

        /// <summary>
        /// Returns null either when the unit is not listed or when its entry has no model unit.
        /// </summary>
        public static AgGateway.ADAPT.ApplicationDataModel.Common.UnitOfMeasure GetModelUofM(Units unit)
        {
            var adaptUnit = GetUofM(unit);
            return adaptUnit?.ModelUofM;
        }

        /// <summary>
        /// This conversion lets SensorUofM assign a table entry directly to an internal
        /// UnitOfMeasure.
        /// </summary>
        public static implicit operator UnitOfMeasure(AdaptUnitOfMeasure uofm)
        {
            return uofm.InternalUofM;
        }

        public static implicit operator AgGateway.ADAPT.ApplicationDataModel.Common.UnitOfMeasure(AdaptUnitOfMeasure uofm)
        {
            return uofm.ModelUofM;
        }
    }
}
