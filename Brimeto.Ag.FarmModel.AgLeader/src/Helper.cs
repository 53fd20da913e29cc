using System;
using System.Diagnostics;
using System.Globalization;
using AgLeader.VersaComponent.BaseTypes;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.AgLeader
{
    /// <summary>
    /// Conversions to the setup SDK's types and the writer's messages.
    /// </summary>
    internal static class Helper
    {
        public static void LogMessage(Summary summary, string message)
        {
            summary.LogMessages.Add(new LogMessage { StatusCode = StatusCode.Warning, Message = message });
        }

        public static AgLVGeodeticPoint ToAgLeader(Point point)
        {
            return new AgLVGeodeticPoint(point.Longitude, point.Latitude, point.Altitude ?? 0);
        }

        public static AgLVMonitorCompatibility ToAgLeader(MonitorCompatibility compatibility)
        {
            switch (compatibility)
            {
                case MonitorCompatibility.Integra:
                    return AgLVMonitorCompatibility.Integra;
                case MonitorCompatibility.InCommand:
                    return AgLVMonitorCompatibility.InCommand;
                default:
                    return AgLVMonitorCompatibility.AllDisplays;
            }
        }

        /// <summary>
        /// string.Contains with a comparison, which .NET Framework does not have.
        /// </summary>
        public static bool Contains(this string text, string value, StringComparison comparison)
        {
            return text.IndexOf(value, comparison) >= 0;
        }
    }

    internal static class DebugLog
    {
        public static void Log(string format, params object[] args)
        {
            Trace.WriteLine(args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args), "ALWriter");
        }
    }

    /// <summary>
    /// The SDK's crop type of a crop name (the type's name, in any case); null for a crop it has
    /// no type for.
    /// </summary>
    internal class ALCropData
    {
        public AgLVProductCropType Type { get; private set; }

        public static ALCropData GetCropData(string cropName)
        {
            return Enum.TryParse(cropName, true, out AgLVProductCropType type) && type != AgLVProductCropType.NotApplicable && !char.IsDigit(cropName[0])
                ? new ALCropData { Type = type }
                : null;
        }
    }
}
