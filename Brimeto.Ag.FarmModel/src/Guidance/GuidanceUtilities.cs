/*
 * Builds polyline outlines of center pivots from points at distance radius from the center, spaced
 * at fixed angles. For a partial pivot with both arm endpoints away from the center, the line runs
 * from B through the center to A, out along A's heading to radius, around the arc in 10-degree
 * steps, then back in to B. Otherwise it traces the whole circle with 36 points.
 * CreatePartialPivotLine gives only a bare 20-point ring.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Guidance
{
    public static class GuidanceUtilities
    {
        public const double DefaultGuidanceDistance = 500;

        public static Spatial.Line CreatePivotLine(Pivot pivot)
        {
            // Missing arm endpoints default to the center, which sends the call to the full-circle
            // branch.
            return CreatePivotLine(pivot.Center, pivot.A ?? pivot.Center, pivot.B ?? pivot.Center, pivot.Radius, pivot.Direction);
        }

        public static Spatial.Line CreatePivotLine(Point center, double radius)
        {
            return CreatePivotLine(center, center, center, radius, PivotDirection.FullCircle);
        }

        public static Spatial.Line CreatePivotLine(Point center, Point a, Point b, double radius, PivotDirection direction)
        {
            if (center == null)
            {
                throw new ArgumentNullException("center");
            }
            if (a == null)
            {
                throw new ArgumentNullException("a");
            }
            if (b == null)
            {
                throw new ArgumentNullException("b");
            }

            var result = new List<Point>();

            result.Add(b);
            result.Add(center);
            result.Add(a);

            var segments = 36;
            var segmentWidth = Math.PI * 2 / segments;
            if (!Point.IsEquivalent(a, center) && !Point.IsEquivalent(b, center) && direction != PivotDirection.FullCircle)
            {
                var heading = SpatialUtilities.GetHeadingInRadians(center, a);
                var pointA = SpatialUtilities.CalculatePoint(center, SpatialUtilities.RadiansToDegrees(heading), radius);
                result.Add(pointA);
                var headingB = SpatialUtilities.GetHeadingInRadians(center, b);
                var pointB = SpatialUtilities.CalculatePoint(center, SpatialUtilities.RadiansToDegrees(headingB), radius);
                if (direction == PivotDirection.CounterClockwise)
                {
                    // Ceiling starts at the first 10-degree step at or past A's heading, and a
                    // lower end step moves up by 36 to wrap past zero. Example: headings of 1.0
                    // and 0.5 radians give steps 6 and 3, so the end becomes 39, and steps 6 to 38
                    // add 33 vertices.
                    var aIndex = (int)Math.Ceiling(heading / segmentWidth);
                    var bIndex = (int)Math.Ceiling(headingB / segmentWidth);
                    if (aIndex > bIndex)
                    {
                        bIndex += segments;
                    }

                    for (var index = aIndex; index < bIndex; index++)
                    {
                        var tempHeading = index * segmentWidth;
                        result.Add(SpatialUtilities.CalculatePoint(center, SpatialUtilities.RadiansToDegrees(tempHeading), radius));
                    }
                }
                else
                {
                    // Any other non-full direction walks downward using floor. Example: headings
                    // of 1.0 and 0.5 radians give steps 5 down to 3, which are 50, 40 and 30
                    // degrees, all between the two arms.
                    var aIndex = (int)Math.Floor(heading / segmentWidth);
                    var bIndex = (int)Math.Floor(headingB / segmentWidth);
                    if (bIndex > aIndex)
                    {
                        aIndex += segments;
                    }

                    for (var index = aIndex; index > bIndex; index--)
                    {
                        var tempHeading = index * segmentWidth;
                        result.Add(SpatialUtilities.CalculatePoint(center, SpatialUtilities.RadiansToDegrees(tempHeading), radius));
                    }
                }

                result.Add(pointB);
                result.Add(b);
            }
            else
            {
                // Keeps the three leading points, which coincide when A and B are missing, adds 36
                // circle points, repeats the first circle point to close the ring, and ends at the
                // line's first point.
                var temp = new List<Point>();
                for (var index = 0; index < segments; index++)
                {
                    var tempHeading = index * segmentWidth;
                    temp.Add(SpatialUtilities.CalculatePoint(center, SpatialUtilities.RadiansToDegrees(tempHeading), radius));
                }

                result.AddRange(temp);
                result.Add(temp.First());
                result.Add(result.First());
            }
            return new Spatial.Line(result);
        }

        /// <summary>
        /// Unlike CreatePivotLine, returns 20 points 18 degrees apart with no closing point
        /// repeated.
        /// </summary>
        public static Spatial.Line CreatePartialPivotLine(Point center, double radius)
        {
            var result = new List<Point>();

            var segments = 20;
            var segmentWidth = Math.PI * 2 / segments;
            for (var index = 0; index < segments; index++)
            {
                var tempHeading = index * segmentWidth;
                result.Add(SpatialUtilities.CalculatePoint(center, SpatialUtilities.RadiansToDegrees(tempHeading), radius));
            }
            
            return new Spatial.Line(result);
        }
    }
}
