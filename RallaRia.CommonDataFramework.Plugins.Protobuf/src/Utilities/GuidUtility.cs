using System;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Utilities
{
    public static class GuidUtility
    {
        /// <summary>
        /// A parseable GUID comes back in lowercase hyphenated form without braces; other text and
        /// null are returned unchanged.
        /// </summary>
        public static string RemoveBraces(string value)
        {
            if (value == null)
            {
                return null;
            }

            Guid result;
            return Guid.TryParse(value, out result) ? result.ToString() : value;
        }
    }
}
