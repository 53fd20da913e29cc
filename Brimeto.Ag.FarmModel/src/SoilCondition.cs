namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Soil moisture during the work.
    /// </summary>
    public enum SoilCondition
    {
        Unknown,
        Dry,
        Damp,
        Wet,
        Very_Wet,
    }
}
