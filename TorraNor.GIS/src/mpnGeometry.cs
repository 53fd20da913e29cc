using NetTopologySuite.Geometries;

namespace TorraNor.GIS
{
    /// <summary>The program's geometry: a shape in map coordinates (x = longitude, y = latitude).</summary>
    public class mpnGeometry
    {
        public mpnGeometry(Geometry geometry)
        {
            Geometry = geometry;
        }

        public Geometry Geometry { get; }
    }
}
