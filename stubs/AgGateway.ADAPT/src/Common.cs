// Stand-in for the ADAPT framework's common model types (identifiers, time scopes, units of
// measure as the model carries them, context items and the shared enumerations).
using System;
using System.Collections.Generic;
using System.Threading;

namespace AgGateway.ADAPT.ApplicationDataModel.Common
{
    /// <summary>
    /// The id of a model object: a reference id unique within the process, given out in order,
    /// plus any number of outside ids.
    /// </summary>
    public class CompoundIdentifier
    {
        private static int _lastReferenceId;

        public CompoundIdentifier()
            : this(Interlocked.Increment(ref _lastReferenceId))
        {
        }

        public CompoundIdentifier(int referenceId)
        {
            ReferenceId = referenceId;
            UniqueIds = new List<UniqueId>();
        }

        public int ReferenceId { get; set; }
        public List<UniqueId> UniqueIds { get; set; }
    }

    public class UniqueId
    {
        public string Id { get; set; }
        public IdTypeEnum IdType { get; set; }
        public string Source { get; set; }
        public IdSourceTypeEnum SourceType { get; set; }
    }

    public enum IdTypeEnum
    {
        UUID,
        String,
        LongInt,
        URI
    }

    public enum IdSourceTypeEnum
    {
        URI
    }

    public class TimeScope
    {
        public DateTime? TimeStamp1 { get; set; }
        public DateTime? TimeStamp2 { get; set; }
        public DateContextEnum DateContext { get; set; }
    }

    public enum DateContextEnum
    {
        Unknown,
        ActualStart,
        ActualEnd,
        ValidityRange,
        CropSeason,
        GrowingSeason,
        StartTimeStamp,
        OperationStart,
        OperationStop,
        Planned
    }

    /// <summary>A unit of measure as the model holds it: its code and its dimension.</summary>
    public class UnitOfMeasure
    {
        public string Code { get; set; }
        public UnitOfMeasureDimensionEnum Dimension { get; set; }

        public override string ToString()
        {
            return Code;
        }
    }

    public enum UnitOfMeasureDimensionEnum
    {
        Unknown,
        Angle,
        Area,
        AreaPerTime,
        AreaPerVolume,
        Count,
        Density,
        Distance,
        DistancePerQuantity,
        Force,
        Frequency,
        Mass,
        MassPerArea,
        MassPerAreaPerTime,
        MassPerQuantity,
        MassPerTime,
        PlantsPerArea,
        Power,
        Pressure,
        Proportion,
        Quantity,
        QuantityPerTime,
        Seed,
        Temperature,
        Time,
        UnitsPerArea,
        Velocity,
        Voltage,
        Volume,
        VolumePerArea,
        VolumePerAreaPerTime,
        VolumePerMass,
        VolumePerQuantity,
        VolumePerTime
    }

    public enum OperationTypeEnum
    {
        Unknown,
        Fertilizing,
        SowingAndPlanting,
        CropProtection,
        Tillage,
        Baling,
        Mowing,
        Wrapping,
        Harvesting,
        ForageHarvesting,
        Transport,
        Swathing,
        Planting,
        Spraying
    }

    /// <summary>A coded value attached to a model object.</summary>
    public class ContextItem
    {
        public string Code { get; set; }
        public string Value { get; set; }
        public string ValueUOM { get; set; }
    }
}
