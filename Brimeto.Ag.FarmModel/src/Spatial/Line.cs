using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Points in order; a ring repeats its first point at the end.
    /// </summary>
    public class Line : List<Point>, IGeometry
    {
        public Line()
        {
        }

        public Line(IEnumerable<Point> points) : base(points)
        {
        }
    }
}
