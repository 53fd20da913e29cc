// Stand-in for GeoAPI's geometry interfaces (GeoAPI.Geometries), through which NetTopologySuite 1.x
// geometries were handed around. Only the polygon that the GS4 card writer (005) names, with its
// rings as x/y coordinate pairs. NetTopologySuite 2 geometries, which the program's GIS library
// uses, do not implement it.
namespace GeoAPI.Geometries
{
    public interface ILinearRing
    {
        /// <summary>The ring's points as x (longitude), y (latitude) pairs; the last equals the first.</summary>
        double[][] Coordinates { get; }
    }

    public interface IPolygon
    {
        ILinearRing Shell { get; }
        ILinearRing[] Holes { get; }
    }
}
