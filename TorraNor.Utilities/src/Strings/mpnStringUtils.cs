namespace TorraNor.Utilities.Strings
{
    public static class mpnStringUtils
    {
        /// <summary>The first length characters, or the whole string when it is shorter.</summary>
        public static string Left(string value, int length)
        {
            if (value == null || value.Length <= length)
                return value;
            return value.Substring(0, length);
        }
    }
}
