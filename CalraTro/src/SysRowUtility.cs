using System;
using System.Linq;

namespace CalraTro
{
    /// <summary>
    /// Server row versions are 8-byte big-endian counters.
    /// </summary>
    public static class SysRowUtility
    {
        public static long ToInt64(this byte[] rowVersion)
        {
            return BitConverter.ToInt64(Enumerable.Reverse(rowVersion).ToArray(), 0);
        }

        public static string ToString(byte[] rowVersion)
        {
            return rowVersion == null ? "null" : "0x" + BitConverter.ToString(rowVersion).Replace("-", "");
        }

        /// <summary>
        /// Returns the later of the two arrays themselves (the first when they are equal); a
        /// missing version counts as the earliest.
        /// </summary>
        public static byte[] MaxRowVersion(byte[] first, byte[] second)
        {
            if (second == null)
                return first;
            if (first == null)
                return second;
            return first.ToInt64() >= second.ToInt64() ? first : second;
        }
    }
}
