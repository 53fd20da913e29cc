using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Rings; the first is the outer boundary and the others are holes.
    /// </summary>
    public class Polygon : List<Line>, IGeometry
    {
        public Polygon()
        {
        }

        public Polygon(IEnumerable<Line> rings) : base(rings)
        {
        }
    }
}
