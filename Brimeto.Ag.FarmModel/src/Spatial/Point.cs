using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// A WGS84 position in degrees, with an optional altitude in metres.
    /// </summary>
    public class Point : IGeometry
    {
        public Point()
        {
        }

        public Point(double longitude, double latitude)
        {
            Longitude = longitude;
            Latitude = latitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public double? Altitude { get; set; }

        /// <summary>
        /// A point is valid when it is not null and lies within the latitude and longitude ranges.
        /// </summary>
        public static bool IsValid(Point point)
        {
            return point != null
                && point.Latitude >= -90 && point.Latitude <= 90
                && point.Longitude >= -180 && point.Longitude <= 180;
        }

        /// <summary>
        /// True when both are null or both have the same latitude and longitude.
        /// </summary>
        public static bool IsEquivalent(Point a, Point b)
        {
            if (a == null || b == null)
            {
                return a == b;
            }

            return a.Latitude == b.Latitude && a.Longitude == b.Longitude;
        }

        /// <summary>
        /// The ring without its closing point, when the last point repeats the first.
        /// </summary>
        public static IEnumerable<Point> AsOpenRing(IEnumerable<Point> points)
        {
            var list = points.ToList();
            if (list.Count > 1 && IsEquivalent(list[0], list[list.Count - 1]))
            {
                list.RemoveAt(list.Count - 1);
            }

            return list;
        }
    }
}
