namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Kind of field work, as flags; FinalizeSummary infers the type of a task left at None.
    /// </summary>
    [System.Flags]
    public enum TaskType
    {
        None = 0,
        Harvest = 1,
        Planting = 2,
        Plant = Planting,
        Spreading = 4,
        Spraying = 8,
        HasPlanterDownforce = 16,
        Grain = 32,
        Combine = 64,
        PrimaryTillage = 128,
        AppChemical = 256,
        AppCrop = 512,
        AgChemical = 1024,
        Fertilize = 2048,
        Tillage = 8192,
        Traffic = 16384,
        ApplicationTask = 32768,
        Seeding = 65536,
        TillageHarvest = 131072,
        UnknownFieldActivity = 262144,
        UnknownType = 524288,
        Unknown = 1048576,
        NA = 2097152,
    }
}
