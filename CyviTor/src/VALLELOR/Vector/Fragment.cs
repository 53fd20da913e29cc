/*
 * Turns traced boundary edges into tidy polylines. join splices one point list onto another at a
 * shared end, smooth applies a five-point moving average, and simplify drops points that lie close
 * to a straight chord. All three edit the point lists in place, and join also edits the fragment
 * passed to it, so Clone is used wherever one set of points must feed more than one result.
 */
using VALLELOR.Shp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VALLELOR.Vector
{
    class Fragment
    {
        public List<ShpPoint> points = new List<ShpPoint>();
        /// <summary>
        /// Largest distance a dropped point may lie from the chord in simplifyVector; when
        /// Vectorizer simplifies, points are still in raster grid units.
        /// </summary>
        double simplifyTolerance = .2;

        public Fragment()
        {

        }

        public Fragment(ShpPoint a, ShpPoint b)
        {
            points.Add(a);
            points.Add(b);
        }

        /// <summary>
        /// The clone gets new point objects, so smoothing or joining the clone leaves this
        /// fragment's points as they were.
        /// </summary>
        public Fragment Clone()
        {
            Fragment clone = new Fragment();
            foreach (ShpPoint p in points)
            {
                clone.points.Add(new ShpPoint(p.lon, p.lat));
            }
            return clone;
        }

        /// <summary>
        /// Checks the four end pairings in order, then orients both lists so this fragment's last
        /// point equals the other's first, drops that duplicate from the other and appends the
        /// rest. For example, [A,B] joined with [C,B] reverses the other to [B,C] and gives
        /// [A,B,C]. The other fragment is left reversed and shortened, and callers drop it after a
        /// successful join.
        /// </summary>
        public bool join(Fragment other)
        {
            bool joined = false;
            ShpPoint first = points[0];
            ShpPoint last = points[points.Count - 1];
            ShpPoint otherFirst = other.points[0];
            ShpPoint otherLast = other.points[other.points.Count - 1];

            if (last.Equals(otherFirst))
            {
                joined = true;
            }
            else if (last.Equals(otherLast))
            {
                joined = true;
                other.points.Reverse();
            }
            else if (first.Equals(otherFirst))
            {
                joined = true;
                points.Reverse();
            }
            else if (first.Equals(otherLast))
            {
                joined = true;
                points.Reverse();
                other.points.Reverse();
            }

            if (joined)
            {
                other.points.RemoveAt(0);
                int originalCount = other.points.Count();
                int originalCount2 = points.Count();


                points.AddRange(other.points);
            }
            return joined;
        }

        public void simplify()
        {
            if (points.Count < 3)
                return;

            ShpPoint first = points[0];
            ShpPoint last = points[points.Count - 1];
            // A closed ring would give a zero-length chord, which getDistance divides by, so the
            // closing point is taken off before simplifying and put back afterwards.
            bool isClosed = first.Equals(last);
            if (isClosed)
                points.RemoveAt(points.Count - 1);

            points = simplifyVector(points);
            if (isClosed)
                points.Add(last);
        }

        public void smooth()
        {
            // Fragments of seven points or fewer stay as they are, and the two points at each end
            // never move, so later joins still find matching ends.
            if (points.Count <= 7)
                return;

            for (int i = 0; i < points.Count; i++)
            {
                if (i >= 2 && i < points.Count - 2)
                {
                    // Because the update is in place, the two earlier neighbours already hold
                    // their averaged values when this point is computed.
                    points[i].lon = (points[i - 2].lon + points[i - 1].lon + points[i].lon + points[i + 1].lon + points[i + 2].lon) / 5;
                    points[i].lat = (points[i - 2].lat + points[i - 1].lat + points[i].lat + points[i + 1].lat + points[i + 2].lat) / 5;
                }
            }
        }

        /// <summary>
        /// Keeps only the chord ends unless the farthest point exceeds simplifyTolerance, in which
        /// case it splits there and recurses. For example, for (0,0),(1,0.1),(2,0) the largest
        /// distance is 0.1, so only (0,0) and (2,0) are returned.
        /// </summary>
        private List<ShpPoint> simplifyVector(List<ShpPoint> points)
        {
            if (points.Count <= 2)
                return points;

            double highestDistance = 0;
            int index = -1;
            ShpPoint firstPoint = points[0];
            ShpPoint lastPoint = points[points.Count - 1];
            for (int i = 1; i < points.Count - 1; i++)
            {
                ShpPoint currentPoint = points[i];
                double currentDistance = getDistance(firstPoint, lastPoint, currentPoint);
                if (highestDistance < currentDistance)
                {
                    highestDistance = currentDistance;
                    index = i;
                }
            }

            List<ShpPoint> results = new List<ShpPoint>();
            if (highestDistance > simplifyTolerance)
            {
                List<ShpPoint> subList1 = points.Take(index).ToList();
                List<ShpPoint> subList2 = points.Skip(index).ToList();

                List<ShpPoint> simplePart1 = simplifyVector(subList1);
                List<ShpPoint> simplePart2 = simplifyVector(subList2);

                results.AddRange(simplePart1);
                results.AddRange(simplePart2);
            }
            else
            {
                results.Add(firstPoint);
                results.Add(lastPoint);
            }
            return results;
        }

        /// <summary>
        /// Perpendicular distance from currentPoint to the line through the two ends, with lon as x
        /// and lat as y: twice the triangle area divided by the chord length.
        /// </summary>
        private double getDistance(ShpPoint firstPoint, ShpPoint lastPoint, ShpPoint currentPoint)
        {
            return (Math.Abs((lastPoint.lat - firstPoint.lat) * currentPoint.lon
                - (lastPoint.lon - firstPoint.lon) * currentPoint.lat
                + lastPoint.lon * firstPoint.lat
                - lastPoint.lat * firstPoint.lon)) / Math.Sqrt(Math.Pow(lastPoint.lat - firstPoint.lat, 2) + Math.Pow(lastPoint.lon - firstPoint.lon, 2));
        }
    }
}
