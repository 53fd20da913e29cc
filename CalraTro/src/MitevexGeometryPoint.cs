/*
 * Geometry types built as nested lists of latitude/longitude points: a line is a list of points, a
 * multi-line or polygon is a list of lines, and a multi-polygon is a list of polygons. Inheriting
 * List lets collection initializers and LINQ work on them directly, and Json.NET writes them as
 * nested arrays. Each constructor that takes a sequence copies its items into the new list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CalraTro
{
    public class MitevexGeometryPoint : IMitevexGeometry
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
    public class MitevexGeometryMultiPoint : List<MitevexGeometryPoint>, IMitevexGeometry
    {
        public MitevexGeometryMultiPoint() { }

        public MitevexGeometryMultiPoint(IEnumerable<MitevexGeometryPoint> points) : base(points) { }
    }

    public class MitevexGeometryLine : List<MitevexGeometryPoint>, IMitevexGeometry
    {
        public MitevexGeometryLine() { }
        public MitevexGeometryLine(IEnumerable<MitevexGeometryPoint> points) : base(points) { }
    }
    public class MitevexGeometryMultiLine : List<MitevexGeometryLine>, IMitevexGeometry
    {
        public MitevexGeometryMultiLine() { }

        public MitevexGeometryMultiLine(IEnumerable<MitevexGeometryLine> lines) : base(lines) { }
    }

    /// <summary>
    /// It has the same shape as a multi-line; only the type tells them apart.
    /// </summary>
    public class MitevexGeometryPolygon : List<MitevexGeometryLine>, IMitevexGeometry
    {
        public MitevexGeometryPolygon() { }

        public MitevexGeometryPolygon(IEnumerable<MitevexGeometryLine> lines) : base(lines) { }
    }

    public class MitevexGeometryMultiPolygon : List<MitevexGeometryPolygon>, IMitevexGeometry
    {
        public MitevexGeometryMultiPolygon() { }

        public MitevexGeometryMultiPolygon(IEnumerable<MitevexGeometryPolygon> polygons) : base(polygons) { }
    }
}
