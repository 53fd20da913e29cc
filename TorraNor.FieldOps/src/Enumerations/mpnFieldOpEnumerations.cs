using System;

namespace TorraNor.FieldOps.Enumerations
{
    // The card managers were written against three versions of these enums; each holds every
    // member name the callers use.

    [Flags]
    public enum mpnFieldOpTaskTypes
    {
        /// <summary>
        /// Values are powers of two so one task can carry several, e.g. Applying | Spraying = 6.
        /// </summary>
        None = 0,
        Harvesting = 1,
        Applying = 2,
        Spraying = 4,
        ProductHarvesting = 8
    }

    /// <summary>
    /// Members take implicit values from 0; mpnFieldOpTask.GetHashCode packs them into 8-bit
    /// fields, so each enum should stay under 256 members.
    /// </summary>
    public enum mpnFCD
    {
        FCD,
        Category
    }

    public enum mpnTaskState
    {
        Completed,
        Recorded
    }

    public enum mpnTaskCategory
    {
        Unknown,
        TillagePrep,
        Harvest,
        SaP,
        Trace
    }

    /// <summary>
    /// Harvest, GrainHarvest, ForageHarvest and SeedCotton all count as harvesting in
    /// mpnFieldOpTask.TaskType.
    /// </summary>
    public enum mpnTask
    {
        Unknown,
        SeedCotton,
        GrainHarvest,
        ForageHarvest,
        Harvest,
        Planting,
        Tillage,
        Fertilizing,
        Spraying
    }

    /// <summary>Where a component's width or engaged state comes from.</summary>
    public enum mpnSourceModes
    {
        None,
        Spatial,
        ValueBased,
        Profile,
        Harvest,
        Planned,
        Section
    }

    public enum mpnSensorType
    {
        Default,
        Target,
        Point,
        Calculated,
        Measured,
        Measurement,
        Actual
    }

    public enum mpnProductType
    {
        None,
        Unknown,
        Seed,
        Seeding,
        Variety,
        Chemical,
        Fertilizer,
        Nutrient,
        Granular,
        Mix,
        Tank_Mix,
        Harvest,
        Commodity,
        SampleCollection,
        Product,
        Other
    }

    public enum mpnProductForm
    {
        None,
        Unknown,
        Eq,
        Liquid,
        Fluid,
        Bulk,
        Solid,
        Medicated
    }
}
