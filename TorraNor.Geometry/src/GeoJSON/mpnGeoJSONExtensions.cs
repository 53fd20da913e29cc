using System.Linq;
using GeoJSON.Net;
using GeoJSON.Net.Geometry;
using NetTopologySuite.Geometries;
using NTSPolygon = NetTopologySuite.Geometries.Polygon;

namespace TorraNor.Geometry.GeoJSON
{
    public static class mpnGeoJSONExtensions
    {
        /// <summary>
        /// The shape as a GeoJSON polygon or multi-polygon (x = longitude, y = latitude); other
        /// shapes give null.
        /// </summary>
        public static IGeometryObject ToGeoJSONObject(this NetTopologySuite.Geometries.Geometry geometry)
        {
            // Only polygonal shapes convert. Points, lines and collections give null, so callers
            // must check for it.
            if (geometry is NTSPolygon)
                return ToPolygon((NTSPolygon)geometry);
            if (geometry is NetTopologySuite.Geometries.MultiPolygon)
                return new global::GeoJSON.Net.Geometry.MultiPolygon(((NetTopologySuite.Geometries.MultiPolygon)geometry).Geometries.Cast<NTSPolygon>().Select(ToPolygon));
            return null;
        }

        private static global::GeoJSON.Net.Geometry.Polygon ToPolygon(NTSPolygon polygon)
        {
            // The exterior ring comes first, then the holes. Coordinates become [x, y] pairs and Z
            // is dropped.
            return new global::GeoJSON.Net.Geometry.Polygon(new[] { polygon.ExteriorRing }.Concat(polygon.InteriorRings)
                .Select(ring => ring.Coordinates.Select(c => new[] { c.X, c.Y })));
        }
    }
}
