/*
 * Converts AB lines, curves and pivots into Line geometry, and returns null when the source lacks
 * the points or values needed to build one.
 */
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class GuidanceExtensions
    {
        public static Line ToLine(this ABLine abLine)
        {
            if (abLine.A != null && abLine.B != null)
            {
                return new Line { abLine.A, abLine.B };
            }

            return null;
        }

        public static Line ToLine(this Curve curve)
        {
            Line line = null;

            // A line needs at least two points, so a curve with zero or one point yields null
            // rather than an empty or one-point Line.
            if (curve.Points.Count >= 2)
            {
                line = new Line();
                line.AddRange(curve.Points);
            }

            return line;
        }

        public static Line ToLine(this Pivot pivot, string propertyName)
        {
            // First try to get the partial pivot line from the specified property.
            Line line = pivot.Properties.GetValue<Line>(propertyName);
            if (line == null)
            {
                // If not specified, then calculate it.
                if (pivot.Center != null && pivot.Radius > 0)
                {
                    line = GuidanceUtilities.CreatePartialPivotLine(pivot.Center, pivot.Radius);
                }
            }

            return line;
        }
    }
}
