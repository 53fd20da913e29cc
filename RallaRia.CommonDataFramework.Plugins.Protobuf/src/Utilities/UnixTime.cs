/*
 * Returns the current UTC time as whole milliseconds since the Unix epoch, with the fraction
 * truncated.
 */
using System;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Utilities
{
    public static class UnixTime
    {
        public static long ReturnUnixMs()
        {
            var start = new DateTime(1970, 1, 1, 0, 0, 0);
            return (long) (DateTime.UtcNow.Subtract(start)).TotalMilliseconds;
        }
    }
}
