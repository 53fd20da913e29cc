using System;

namespace Brimeto.Ag.FarmModel
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The nearest whole second, half a second rounding up; a time too near the end of the
        /// calendar to round up is returned as it is.
        /// </summary>
        public static DateTime RoundToSecond(this DateTime time)
        {
            var ticks = time.Ticks + TimeSpan.TicksPerSecond / 2;
            return ticks > DateTime.MaxValue.Ticks ? time : new DateTime(ticks - ticks % TimeSpan.TicksPerSecond, time.Kind);
        }
    }
}
