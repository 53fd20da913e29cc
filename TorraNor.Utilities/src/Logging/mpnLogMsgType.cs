namespace TorraNor.Utilities.Logging
{
    /// <summary>What a logged message is about.</summary>
    public enum mpnLogMsgType
    {
        General,
        File
    }
}
