using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Brimeto.Ag.FarmModel.FMX
{
    /// <summary>
    /// Value lookups and defaults the FMX readers and writer share.
    /// </summary>
    public static class Helper
    {
        public const string DefaultClient = "Default_Client";

        public const string DefaultFarm = "Default_Farm";

        public static double ToDouble(object obj)
        {
            return Scouting.Helper.ToDouble(obj);
        }

        public static T Lookup<T>(IDictionary<string, object> values, string key, T defaultValue)
        {
            object value;
            if (!values.TryGetValue(key, out value) || value == null)
            {
                return defaultValue;
            }

            try
            {
                return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// The date column (a date, or yyyyMMdd text) plus the time column's text; a missing date
        /// gives DateTime.MinValue.
        /// </summary>
        public static DateTime ParseDateTime(IDictionary<string, object> values, string dateColumn, string timeColumn, DateTimeKind kind)
        {
            object value;
            DateTime date;
            values.TryGetValue(dateColumn, out value);
            if (value is DateTime)
            {
                date = ((DateTime)value).Date;
            }
            else if (!DateTime.TryParseExact(Convert.ToString(value, CultureInfo.InvariantCulture), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return DateTime.MinValue;
            }

            TimeSpan time;
            if (values.TryGetValue(timeColumn, out value) && FMXDateTime.TryParseTime(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, out time))
            {
                date = date.Add(time);
            }

            return DateTime.SpecifyKind(date, kind);
        }

        /// <summary>
        /// Keeps a file's text with the object under the key; no file adds nothing.
        /// </summary>
        public static void AddFileToObjectsProperties(BaseObject obj, string path, string key)
        {
            if (path == null || !File.Exists(path))
            {
                return;
            }

            obj.Properties.Add(new KeyValuePair<string, object>(key, File.ReadAllText(path)));
        }
    }

    internal static class HelperExtensions
    {
        public static string Truncate(this string text, int length)
        {
            return text != null && text.Length > length ? text.Substring(0, length) : text;
        }

        /// <summary>
        /// Rounded to the nearest whole number of minutes given.
        /// </summary>
        public static TimeSpan RoundTo(this TimeSpan span, int minutes)
        {
            return TimeSpan.FromMinutes(Math.Round(span.TotalMinutes / minutes) * minutes);
        }
    }
}
