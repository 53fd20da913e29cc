namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Severity of a log message.
    /// </summary>
    public enum StatusCode
    {
        Unknown,
        Warning,
        Error,
        Fail,
        Severe,
    }
}
