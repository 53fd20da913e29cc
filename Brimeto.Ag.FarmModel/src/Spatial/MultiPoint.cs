using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Holds points as a plain list; duplicates and any order are accepted.
    /// </summary>
    public class MultiPoint : List<Point>, IGeometry
    {
        public MultiPoint()
        {
        }

        public MultiPoint(IEnumerable<Point> points) : base(points)
        {
        }
    }
}
