namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Kind of machine.
    /// </summary>
    public enum VehicleType
    {
        Unknown,
        Combine,
        Tractor,
        Sprayer,
        Special,
    }
}
