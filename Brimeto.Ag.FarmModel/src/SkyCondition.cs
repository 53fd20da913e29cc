namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Cloud cover. Names that callers spell another way are the same member.
    /// </summary>
    public enum SkyCondition
    {
        Unknown,
        Sunny,
        Clear = Sunny,
        Cloudy,
        Clouds = Cloudy,
        PartlyCloudy,
        Partly_Cloudy = PartlyCloudy,
        MostlyCloudy = PartlyCloudy,
        Overcast,
        Lightning,
    }
}
