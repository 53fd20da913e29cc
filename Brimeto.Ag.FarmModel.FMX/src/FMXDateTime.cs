/*
 * Parses a time of day, first with the standard TimeSpan parser. For 12-hour text such as "1.05.00
 * pm" it falls back to a regex for hour, minute, second and an a/p letter, giving a 24-hour
 * TimeSpan.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Brimeto.Ag.FarmModel.FMX
{
    public static class FMXDateTime
    {
        public static bool TryParseTime(string s, IFormatProvider provider, out TimeSpan result)
        {
            //we might have luck trying the standard parse method
            if (TimeSpan.TryParse(s, provider, out result))
            {
                return true;
            }

            //some instances the time is written in the soil data file as one of these
            //12:15:54 P
            //12:15:54 PM

            var match = Regex
                .Matches(s, @"(\d+)[\:\.](\d+)[\:\.](\d+)\s*([ap])", RegexOptions.IgnoreCase)
                .OfType<Match>()
                .FirstOrDefault();
            // Group 0 is the Match itself, so skipping it leaves the four captures at indexes 0 to
            // 3. With no match, every value below is null.
            var groups = match?
                .Groups
                .OfType<Group>()
                .SkipWhile(g => g is Match);

            var hour = ConvertInt(groups?.ElementAtOrDefault(0)?.Value);
            var minute = ConvertInt(groups?.ElementAtOrDefault(1)?.Value);
            var second = ConvertInt(groups?.ElementAtOrDefault(2)?.Value);
            var ampmIndicator = groups?.ElementAtOrDefault(3)?.Value;
            // P adds 12 only below noon, so "1:05:00 p" gives 13 and "12:15:54 PM" stays 12. A
            // turns 12 into 0, midnight.
            if (ampmIndicator?.ToLower().Contains("p") == true)
            {
                if (hour < 12)
                {
                    hour += 12;
                }
            }
            else if (ampmIndicator?.ToLower().Contains("a") == true)
            {
                if (hour == 12)
                {
                    hour = 0;
                }
            }

            if (hour.HasValue && minute.HasValue)
            {
                result = new TimeSpan(hour.Value, minute.Value, (second ?? 0));
                return true;
            }

            result = TimeSpan.Zero;
            return false;
        }

        /// <summary>
        /// Unparsable or out-of-range digits give defaultValue instead of throwing.
        /// </summary>
        private static int? ConvertInt(string s, int? defaultValue = null)
        {
            var result = 0;
            return int.TryParse(s, out result) 
                ? result 
                : defaultValue;
        }
    }
}
