namespace Brimeto.Ag.FarmModel.FMX
{
    /// <summary>
    /// The writer's settings: the unit system of the prescriptions.
    /// </summary>
    public class FMXWriterSettings : Settings
    {
    }
}
