using System;
using System.Linq;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Product kinds, object ids and log messages as the display plug-ins use them.
    /// </summary>
    public static class ModelExtensions
    {
        public static bool IsTankMix(this Product product) => product is TankMix;

        public static bool IsChemical(this Product product) => product is Chemical;

        /// <summary>
        /// Water is a carrier too.
        /// </summary>
        public static bool IsCarrier(this Product product) => product is Carrier || product is Water;

        /// <summary>
        /// Lime and manure count as fertilizers.
        /// </summary>
        public static bool IsFertilizer(this Product product) => product is Fertilizer || product is Lime || product is Manure;

        public static bool IsSeed(this Product product) => product is Seed;

        public static bool IsCommodity(this Product product) => product is Commodity;

        /// <summary>
        /// The object's Guid; an object without one is given a new one first, so later calls and
        /// lookups by Guid find the same value.
        /// </summary>
        public static Guid GetGuid(this BaseObject obj)
        {
            obj.Guid = obj.Guid ?? System.Guid.NewGuid();
            return obj.Guid.Value;
        }

        public static void AddLogMessage(this Summary summary, Exception exception, StatusCode statusCode, string fileName, string message)
        {
            summary.LogMessages.Add(new LogMessage { Exception = exception, StatusCode = statusCode, FileName = fileName, Message = message });
        }

        /// <summary>
        /// Adds the message unless one with the same status, file name and text is already there.
        /// </summary>
        public static void AddUniqueLogMessage(this Summary summary, Exception exception, StatusCode statusCode, string fileName, string message)
        {
            if (!summary.LogMessages.Any(o => o.StatusCode == statusCode && o.FileName == fileName && o.Message == message))
            {
                summary.AddLogMessage(exception, statusCode, fileName, message);
            }
        }
    }
}
