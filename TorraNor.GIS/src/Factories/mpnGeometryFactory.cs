using NetTopologySuite.Geometries;

namespace TorraNor.GIS.Factories
{
    public static class mpnGeometryFactory
    {
        /// <summary>A map coordinate (x = longitude, y = latitude).</summary>
        public static Coordinate CreateCoordinate(double x, double y)
        {
            return new Coordinate(x, y);
        }
    }
}
