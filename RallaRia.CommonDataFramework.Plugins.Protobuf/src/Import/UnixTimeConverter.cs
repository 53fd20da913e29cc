/*
 * Converts nullable Unix millisecond timestamps to UTC DateTime values, so 1500 gives the epoch
 * plus 1.5 seconds.
 */
using System;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import
{
    public static class UnixTimeConverter
    {
        public static DateTime Convert(long? unixTime)
        {
            if (!unixTime.HasValue)
            {
                // A missing value yields default(DateTime), equal to DateTime.MinValue.
                return new DateTime();
            }
            var time = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return time.AddMilliseconds(unixTime.Value);
        }
        
        public static DateTime Convert(ulong? unixTime)
        {
            // The unsigned overload casts to long and reuses the signed conversion.
            return unixTime.HasValue ? Convert((long?)unixTime.Value) : new DateTime();
        }
    }
}
