namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Soil texture. Sandy is the same member as Sand.
    /// </summary>
    public enum SoilType
    {
        Unknown,
        Clay,
        ClayLoam,
        Loam,
        Sand,
        Sandy = Sand,
        SandyLoam,
        Silt,
    }
}
