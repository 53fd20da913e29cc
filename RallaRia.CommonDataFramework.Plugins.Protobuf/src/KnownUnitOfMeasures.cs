/*
 * Holds unit-of-measure objects looked up by code in the unit system manager's catalog, so mappers
 * can refer to a field instead of repeating code strings. Every field has a static readonly
 * initializer, so all lookups run together once, when the class is first initialized. An exception
 * thrown by any single lookup surfaces as a TypeInitializationException and makes every field of
 * the class unusable, not only the failing one.
 */
using RallaRia.Representation.UnitSystem;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers
{
    /// <summary>
    /// The fields are read-only references, so changing a unit means changing the key passed to the
    /// catalog, not reassigning the field.
    /// </summary>
    public static class KnownUnitOfMeasures
    {
        /// <summary>
        /// Each key must match a code in the catalog exactly, and the field keeps whatever the
        /// indexer returns for it.
        /// </summary>
        public static readonly UnitOfMeasure MeterUom = UnitSystemManager.Instance.UnitOfMeasures["m"];
        public static readonly UnitOfMeasure MillimeterUom = UnitSystemManager.Instance.UnitOfMeasures["mm"];
        public static readonly UnitOfMeasure PercentUom = UnitSystemManager.Instance.UnitOfMeasures["prcnt"];
        public static readonly UnitOfMeasure KilometerPerHourUom = UnitSystemManager.Instance.UnitOfMeasures["km1hr-1"];
        public static readonly UnitOfMeasure KilogramPerSecondUom = UnitSystemManager.Instance.UnitOfMeasures["kg1sec-1"];
        public static readonly UnitOfMeasure ArcDegreeUom = UnitSystemManager.Instance.UnitOfMeasures["arcdeg"];
        public static readonly UnitOfMeasure ArcDegreePerSecondUom = UnitSystemManager.Instance.UnitOfMeasures["arcdeg1sec-1"];
        public static readonly UnitOfMeasure KilogramUom = UnitSystemManager.Instance.UnitOfMeasures["kg"];
        public static readonly UnitOfMeasure SecondsUom = UnitSystemManager.Instance.UnitOfMeasures["sec"];
        /// <summary>
        /// Temperature differences come as three separate units, one per scale, each resolved under
        /// its own key rather than derived from another.
        /// </summary>
        public static readonly UnitOfMeasure DeltaKelvinUom = UnitSystemManager.Instance.UnitOfMeasures["dlK"];
        public static readonly UnitOfMeasure DeltaCelciusUom = UnitSystemManager.Instance.UnitOfMeasures["dlC"];
        public static readonly UnitOfMeasure DeltaFerenheitUom = UnitSystemManager.Instance.UnitOfMeasures["dlF"];
        public static readonly UnitOfMeasure UnitlessUom = UnitSystemManager.Instance.UnitOfMeasures["unitless"];
        /// <summary>
        /// Compound units are resolved by their full compound key, and no parsing of the key is
        /// done here.
        /// </summary>
        public static readonly UnitOfMeasure SeedsPerMeterSquaredUom = UnitSystemManager.Instance.UnitOfMeasures["seeds1[m2]-1"];
        public static readonly UnitOfMeasure MilligramsPerSecondUom = UnitSystemManager.Instance.UnitOfMeasures["mg1sec-1"];
        public static readonly UnitOfMeasure InchUom = UnitSystemManager.Instance.UnitOfMeasures["in"];
        public static readonly UnitOfMeasure FeetUom = UnitSystemManager.Instance.UnitOfMeasures["ft"];
        public static readonly UnitOfMeasure RowUom = UnitSystemManager.Instance.UnitOfMeasures["row"];
        public static readonly UnitOfMeasure MeterSquaredUom = UnitSystemManager.Instance.UnitOfMeasures["m2"];
        public static readonly UnitOfMeasure LiterUom = UnitSystemManager.Instance.UnitOfMeasures["l"];
        public static readonly UnitOfMeasure AcreUom = UnitSystemManager.Instance.UnitOfMeasures["ac"];
        public static readonly UnitOfMeasure MeterPerSecondUom = UnitSystemManager.Instance.UnitOfMeasures["m1sec-1"];
        public static readonly UnitOfMeasure HourUom = UnitSystemManager.Instance.UnitOfMeasures["hr"];
        public static readonly UnitOfMeasure LiterPerSecondUom = UnitSystemManager.Instance.UnitOfMeasures["l1sec-1"];
        public static readonly UnitOfMeasure GallonPerSecondUom = UnitSystemManager.Instance.UnitOfMeasures["gal1sec-1"];
    }
}
