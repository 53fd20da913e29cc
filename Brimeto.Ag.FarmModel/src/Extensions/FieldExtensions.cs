using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class FieldExtensions
    {
        /// <summary>
        /// Returns the field's own origin when valid, otherwise the best point from boundary, then
        /// guidance patterns, then landmarks. Returns null when no source yields a point; the
        /// result is always a new Point, never the stored one.
        /// </summary>
        public static Point GetOrCreateOrigin(this Field field, bool altitudeRequired)
        {
            Point originPoint = null;

            if (Point.IsValid(field.Origin))
            {
                originPoint = field.Origin;
            }
            else
            {
                // Try to create an origin from the field boundary.
                if (field.Boundary != null)
                {
                    // originPoint is still null here, so this takes the first boundary point with
                    // altitude, else the first valid boundary point.
                    originPoint = FindBestOrigin(originPoint, () => GetGeometryPoints(field.Boundary).Where(point => Point.IsValid(point)));
                }

                // If an origin was not set from the field boundary, try to find the best origin
                // from the geometry of each guidance group and pattern.
                if (field.GuidanceGroups != null && field.GuidanceGroups.Any())
                {
                    // Runs only to replace an origin that is missing or has no altitude; a
                    // boundary point that already has altitude is kept.
                    originPoint = FindBestOrigin(originPoint, () => field.GuidanceGroups
                        .SelectMany(guidanceGroup => guidanceGroup.Patterns, (guidanceGroup, pattern) => new { guidanceGroup, pattern })
                        .Select(a => new { a, patternPoints = GetPatternPoints(a.pattern) })
                        .SelectMany(a => a.patternPoints, (a, point) => new { a, point })
                        .Where(a => Point.IsValid(a.point))
                        .Select(a => a.point));
                }

                // If an origin was not set from the field boundary or pattern, try to find the best origin
                // from the geometry of each landmark.
                if (field.Landmarks != null && field.Landmarks.Any())
                {
                    // Landmarks are the last source, so they only matter when earlier sources gave
                    // no point, or none with altitude.
                    originPoint = FindBestOrigin(originPoint, () => field.Landmarks
                        .Where(landmark => landmark.Geometry != null)
                        .SelectMany(landmark => GetGeometryPoints(landmark.Geometry), (landmark, point) => new { landmark, point })
                        .Where(a => Point.IsValid(a.point))
                        .Select(a => a.point));
                }
            }

            if (originPoint == null)
            {
                return null;
            }

            return new Point
            {
                Latitude = originPoint.Latitude,
                Longitude = originPoint.Longitude,
                Altitude = originPoint.Altitude ?? (altitudeRequired ? (double?)0 : null)
            };
        }

        /// <summary>
        /// A point with altitude always wins over the current origin, but a valid origin without
        /// altitude is never replaced by one that also lacks altitude.
        /// </summary>
        private static Point FindBestOrigin(Point currentOrigin, Func<IEnumerable<Point>> getPoints)
        {
            // If the current origin is not valid or does not have an altitude, find
            // a valid point in the collection with an altitude.
            if (!Point.IsValid(currentOrigin) || !currentOrigin.Altitude.HasValue)
            {
                // The points are produced lazily and may be enumerated twice below, once for an
                // altitude point and once for a first point.
                var points = getPoints();

                var point = points.FirstOrDefault(o => o.Altitude.HasValue);
                if (point != null)
                {
                    currentOrigin = point;
                }
                else if (!Point.IsValid(currentOrigin))
                {
                    // If a point with an altitude is not found, use the first point in the collection.
                    currentOrigin = points.FirstOrDefault();
                }
            }

            return currentOrigin;
        }

        private static IEnumerable<Point> GetGeometryPoints(IGeometry geometry)
        {
            switch (geometry)
            {
                case Point o:
                    return new List<Point> { o };

                case MultiPoint o:
                    return o;

                case Line o:
                    return o;

                case MultiLine o:
                    // Flattens each inner line into a single point sequence.
                    return o.SelectMany(o2 => o2);

                case Polygon o:
                    return o.SelectMany(o2 => o2);

                case MultiPolygon o:
                    // Flattens polygons, then their rings, into one point sequence.
                    return o.SelectMany(o2 => o2).SelectMany(o2 => o2);

                default:
                    return Enumerable.Empty<Point>();
            }
        }

        /// <summary>
        /// Only the point-based pattern types yield points; any other pattern adds nothing to the
        /// origin search.
        /// </summary>
        private static IEnumerable<Point> GetPatternPoints(Pattern pattern)
        {
            switch (pattern)
            {
                case ABLine o:
                    return new List<Point> { o.A, o.B };

                case Curve o:
                    return o.Points;

                case Pivot o:
                    return new List<Point> { o.Center, o.A, o.B };

                default:
                    return Enumerable.Empty<Point>();
            }
        }
    }
}
