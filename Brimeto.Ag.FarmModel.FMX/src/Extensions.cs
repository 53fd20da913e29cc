/*
 * Extension helpers for the FMX layer. They read typed values from attribute dictionaries keyed by
 * column name, append dBase column definitions to a list, turn sky, soil and soil-condition values
 * and compass headings into lowercase words, and give default client and farm names for a field.
 * No method keeps state.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ag.FarmModel.Shared.ShapeFile;

namespace Brimeto.Ag.FarmModel.FMX
{
    public static class Extensions
    {
        /// <summary>
        /// Returns the "name" value only when it is a string. A missing key, or a value of another
        /// type such as a number or null, gives an empty string rather than null.
        /// </summary>
        public static string GetName(this IDictionary<string, object> dictionary)
        {
            object outputObject;

            if (dictionary.TryGetValue("name", out outputObject) && outputObject is string)
            {
                return (string) outputObject;
            }

            return string.Empty;
        }

        public static void AddDate(this List<DBaseColumn> list, string name)
        {
            // dBase date fields are eight characters wide (YYYYMMDD), so the width is fixed here.
            list.Add(new DBaseColumn(name, DBaseType.Date, 8));
        }

        public static void AddText(this List<DBaseColumn> list, string name, byte length)
        {
            list.Add(new DBaseColumn(name, DBaseType.Character, length));
        }

        /// <summary>
        /// With the defaults, AddNumber("Yield") adds a Number column 15 wide with 2 decimals. The
        /// DBaseColumn constructor takes length before decimals, the reverse of this method's
        /// parameter order.
        /// </summary>
        public static void AddNumber(this List<DBaseColumn> list, string name, byte decimals = 2, byte length = 15)
        {
            list.Add(new DBaseColumn(name, DBaseType.Number, length, decimals));
        }

        /// <summary>
        /// Any value outside the three listed, including one cast from an undefined number, gives
        /// an empty string.
        /// </summary>
        public static string ToString(this SkyCondition p)
        {
            switch (p)
            {
                case SkyCondition.Sunny:
                    return "sunny";
                case SkyCondition.Clouds:
                    return "cloudy";
                case SkyCondition.MostlyCloudy:
                    return "mostly cloudy";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Sand maps to "sandy" while the others use their plain names.
        /// </summary>
        public static string ToString(this SoilType p)
        {
            switch (p)
            {
                case SoilType.Clay:
                    return "clay";
                case SoilType.ClayLoam:
                    return "clay loam";
                case SoilType.Sand:
                    return "sandy";
                case SoilType.SandyLoam:
                    return "sandy loam";
                case SoilType.Silt:
                    return "silt";
                case SoilType.Loam:
                    return "loam";
                default:
                    return string.Empty;
            }
        }

        public static string ToString(this SoilCondition p)
        {
            switch (p)
            {
                case SoilCondition.Wet:
                    return "wet";
                case SoilCondition.Dry:
                    return "dry";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Matches only sixteen exact compass points, 22.5 degrees apart from north at 0. A heading
        /// between points, such as 10 or 22.4, or one outside the set, such as 360, returns an
        /// empty string.
        /// </summary>
        public static string ToDirection(this double heading)
        {
            if (heading == 0d)
            {
                return "north";    
            }
            if (heading == (22.5d))
            {
                return "north-northeast";
            }
            if (heading == (45d))
            {
                return "northeast";
            }
            if (heading == (67.5d))
            {
                return "east-northeast";
            }
            if (heading == (90d))
            {
                return "east";
            }
            if (heading == (112.5d))
            {
                return "east-southeast";
            }
            if (heading == (135d))
            {
                return "southeast";
            }
            if (heading == (157.5d))
            {
                return "south-southeast";
            }
            if (heading == (180d))
            {
                return "south";
            }
            if (heading == (202.5d))
            {
                return "south-southwest";
            }
            if (heading == (225d))
            {
                return "southwest";
            }
            if (heading == (247.5d))
            {
                return "west-southwest";
            }
            if (heading == (270d))
            {
                return "west";
            }
            if (heading == (292.5d))
            {
                return "west-northwest";
            }
            if (heading == (315d))
            {
                return "northwest";
            }
            if (heading == (337.5d))
            {
                return "north-northwest";
            }
            return string.Empty;
            //north 0
            //north-northeast 22.5
            //northeast 45 
            //east-northeast 67.5
            //east 90
            //east-southeast 112.5
            //southeast 135
            //south-southeast 157.5
            //south 180
            //south-southwest 202.5
            //southwest 225
            //west-southwest 247.5
            //west 270
            //west-northwest 292.5
            //northwest 315
            //north-northwest 337.5
        }

        /// <summary>
        /// Each overload returns missingValue only when the key is absent. A present key goes
        /// through Convert, so a stored null becomes 0 and an unconvertible value throws.
        /// </summary>
        public static double GetColumnValue(this IDictionary<string, object> dictionary, string columnName, double missingValue)
        {
            if (!dictionary.ContainsKey(columnName)) return missingValue;
            return Convert.ToDouble(dictionary[columnName]);
        }

        public static int GetColumnValue(this IDictionary<string, object> dictionary, string columnName, int missingValue)
        {
            if (!dictionary.ContainsKey(columnName)) return missingValue;
            return Convert.ToInt32(dictionary[columnName]);
        }

        public static string GetColumnValue(this IDictionary<string, object> dictionary, string columnName, string missingValue)
        {
            if (!dictionary.ContainsKey(columnName)) return missingValue;
            return Convert.ToString(dictionary[columnName]);
        }

        public static string GetClientName(this Field field)
        {
            // The null-conditional chain covers a field with no farm or a farm with no client.
            // Those cases and an empty name fall back to Helper.DefaultClient.
            return string.IsNullOrEmpty(field.Farm?.Client?.Name) ? Helper.DefaultClient : field.Farm.Client.Name;
        }

        public static string GetFarmName(this Field field)
        {
            return string.IsNullOrEmpty(field.Farm?.Name) ? Helper.DefaultFarm : field.Farm.Name;
        }
    }
}
