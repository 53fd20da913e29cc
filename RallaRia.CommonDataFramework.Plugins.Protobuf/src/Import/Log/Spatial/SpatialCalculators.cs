using System;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Converters;
using RallaRia.Representation.RepresentationSystem;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Spatial
{
    /// <summary>The point midway between a rank's left and right ends.</summary>
    public class CenterPointCalculator : ICenterPointCalculator
    {
        public Point Calculate(double leftLatitude, double leftLongitude, double rightLatitude, double rightLongitude)
        {
            // This is the plain mean of the coordinates, not a midpoint on the sphere. Point takes
            // longitude first. For example, ends (50.0, 8.0) and (50.0, 8.002) give longitude
            // 8.001, latitude 50.0.
            return new Point((leftLongitude + rightLongitude) / 2, (leftLatitude + rightLatitude) / 2);
        }
    }

    /// <summary>
    /// The direction a rank travels: square to the line from its left end to its right end, in
    /// degrees clockwise from north.
    /// </summary>
    public class HeadingCalculator : IHeadingCalculator
    {
        public VariableNumber Calculate(double leftLatitude, double leftLongitude, double rightLatitude, double rightLongitude)
        {
            var leftToRight = Geodesy.Bearing(leftLatitude, leftLongitude, rightLatitude, rightLongitude);
            // Turns the left-to-right bearing back by 90 degrees. A due-east bearing of 90 gives
            // heading 0 (north), and a bearing of 30 gives 300. The added 360 keeps the operand of
            // % non-negative.
            var heading = (leftToRight - 90 + 360) % 360;
            return VariableNumberConverter.Convert(heading, RepresentationInstanceList.vrHeading, "arcdeg");
        }
    }

    /// <summary>The distance between two points along the earth's surface, in metres (none without a start).</summary>
    public class DistanceCalculator : IDistanceCalculator
    {
        public VariableNumber Calculate(Point start, Point end)
        {
            // A missing point gives 0 m rather than null.
            var distance = start == null || end == null ? 0 : Geodesy.Distance(start.Latitude, start.Longitude, end.Latitude, end.Longitude);
            return VariableNumberConverter.Convert(distance, RepresentationInstanceList.vrDistanceTraveled, "m");
        }
    }

    internal static class Geodesy
    {
        /// <summary>
        /// Mean earth radius in metres, used because distances are taken on a sphere.
        /// </summary>
        private const double EarthRadiusMeters = 6371008.8;

        public static double Distance(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            var phi1 = ToRadians(latitude1);
            var phi2 = ToRadians(latitude2);
            var deltaPhi = ToRadians(latitude2 - latitude1);
            var deltaLambda = ToRadians(longitude2 - longitude1);
            // Haversine term, giving the great-circle distance.
            var a = Math.Sin(deltaPhi / 2) * Math.Sin(deltaPhi / 2) + Math.Cos(phi1) * Math.Cos(phi2) * Math.Sin(deltaLambda / 2) * Math.Sin(deltaLambda / 2);
            return EarthRadiusMeters * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        public static double Bearing(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            var phi1 = ToRadians(latitude1);
            var phi2 = ToRadians(latitude2);
            var deltaLambda = ToRadians(longitude2 - longitude1);
            var y = Math.Sin(deltaLambda) * Math.Cos(phi2);
            var x = Math.Cos(phi1) * Math.Sin(phi2) - Math.Sin(phi1) * Math.Cos(phi2) * Math.Cos(deltaLambda);
            // Atan2 gives -180 to 180 degrees. Adding 360 and taking % 360 maps the result to [0,
            // 360), so -45 becomes 315.
            return (Math.Atan2(y, x) * 180 / Math.PI + 360) % 360;
        }

        private static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180;
        }
    }
}
