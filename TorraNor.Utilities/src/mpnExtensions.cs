using System;
using System.Text;

namespace TorraNor.Utilities
{
    /// <summary>Extension methods on strings and exceptions used throughout the program.</summary>
    public static class mpnExtensions
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNotNullOrEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        /// <summary>The last <paramref name="length"/> characters, or the whole string when it is shorter.</summary>
        public static string Right(this string value, int length)
        {
            if (value == null || value.Length <= length)
                return value;
            return value.Substring(value.Length - length);
        }

        /// <summary>The message of the exception followed by the messages of its inner exceptions.</summary>
        public static string GetMessage(this Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                if (sb.Length > 0)
                    sb.Append(" --> ");
                sb.Append(e.Message);
            }
            return sb.ToString();
        }
    }
}
