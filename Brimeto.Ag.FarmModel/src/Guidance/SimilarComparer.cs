/*
 * Compares patterns and groups by geometry: each one is flattened into numbers, with coordinates
 * scaled by 10^7. Two values match when their lists have equal length and every pair differs by
 * less than 0.5. Groups flatten each pattern in turn, each followed by a separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Guidance
{
    public class SimilarComparer : IEqualityComparer<Pattern>, IEqualityComparer<PatternGroup>
    {
        public static SimilarComparer Default { get; } = new SimilarComparer();

        public bool Equals(PatternGroup x, PatternGroup y)
        {
            return Equals(x, y, GetSimilarityValues);
        }

        public int GetHashCode(PatternGroup obj)
        {
            var result = new List<double>();
            GetSimilarityValues(obj, result);
            // The hash is the flattened count, which Equals also requires to be equal for any
            // match.
            return result.Count;
        }
        
        public bool Equals(Pattern x, Pattern y)
        {
            return Equals(x, y, GetSimilarityValues);
        }

        public int GetHashCode(Pattern obj)
        {
            var result = new List<double>();
            GetSimilarityValues(obj, result);
            return result.Count;
        }

        public static bool Equals<T>(T x, T y, Action<T, List<double>> getValues)
        {
            // Matches or Not
            var xValues = new List<double>();
            getValues(x, xValues);

            var yValues = new List<double>();
            getValues(y, yValues);

            if (xValues.Count != yValues.Count)
            {
                return false;
            }

            // Example: latitudes 45.12345671 and 45.12345674 scale to values 0.3 apart and match,
            // while a gap of 1e-7 or more in a raw coordinate does not.
            return xValues.Zip(yValues, (a, b) => Math.Abs(a - b)).All(diff => diff < .5);
        }

        public static void GetSimilarityValues(PatternGroup group, List<double> result)
        {
            foreach (var pattern in group.Patterns)
            {
                GetSimilarityValues(pattern, result);
                // The separator marks pattern boundaries, so the same points split differently
                // across patterns do not match.
                result.Add(double.MaxValue);
            }
        }

        private static void GetSimilarityValues(Pattern x, List<double> result)
        {
            // dynamic picks the most specific overload at run time: Headland gets its own
            // overload, while Spiral and MultiSwathLine use Curve's. A plain Pattern matches no
            // overload and throws.
            GetPatternValues((dynamic)x, result);
        }

        private static void GetPatternValues(ABLine x, List<double> result)
        {
            // Order matters, so a line with its ends swapped does not match.
            GetSimilarityValues(x.A, result);
            GetSimilarityValues(x.B, result);
        }

        private static void GetPatternValues(Curve x, List<double> result)
        {
            GetSimilarityValues(x.Points, result);
        }

        private static void GetPatternValues(Headland x, List<double> result)
        {
            GetSimilarityValues(Point.AsOpenRing(x.Points), result);
        }

        private static void GetPatternValues(Pivot x, List<double> result)
        {
            // Pivots compare by center only, not by radius, arms or direction.
            GetSimilarityValues(x.Center, result);
        }

        private static void GetSimilarityValues(IEnumerable<Point> points, List<double> result)
        {
            foreach (var point in points)
            {
                GetSimilarityValues(point, result);
            }
        }

        private static void GetSimilarityValues(Point point, List<double> result)
        {
            result.Add(point.Latitude * 10000000);
            result.Add(point.Longitude * 10000000);
        }
    }
}
