using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// GetArea adds every polygon's area, but GetPerimeter measures only the first polygon.
    /// </summary>
    public class MultiPolygon : List<Polygon>, IGeometry
    {
        public MultiPolygon()
        {
        }

        public MultiPolygon(IEnumerable<Polygon> polygons) : base(polygons)
        {
        }
    }
}
