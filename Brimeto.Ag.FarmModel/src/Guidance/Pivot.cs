/*
 * Pivot pattern with a center, a radius, optional arm endpoints A and B, and a direction;
 * GuidanceUtilities.CreatePivotLine turns it into a line.
 */
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Guidance
{
    public class Pivot : Pattern
    {
        public Pivot(string key)
            : base(key)
        {
        }

        public Point Center { get; set; }

        public double Radius { get; set; }

        public Point A { get; set; }

        public Point B { get; set; }

        public PivotDirection Direction { get; set; }
    }
}
