// Stand-in for the ADAPT framework's shapes: points, line strings, rings, polygons, multi-polygons
// and bounding boxes.
using System.Collections.Generic;
using System.Threading;
using AgGateway.ADAPT.ApplicationDataModel.Representations;

namespace AgGateway.ADAPT.ApplicationDataModel.Shapes
{
    public abstract class Shape
    {
        private static int _lastId;

        protected Shape()
        {
            Id = Interlocked.Increment(ref _lastId);
        }

        public int Id { get; set; }
    }

    public class Point : Shape
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double? Z { get; set; }
    }

    public class LineString : Shape
    {
        public LineString()
        {
            Points = new List<Point>();
        }

        public List<Point> Points { get; set; }
    }

    public class LinearRing : Shape
    {
        public LinearRing()
        {
            Points = new List<Point>();
        }

        public List<Point> Points { get; set; }
    }

    public class Polygon : Shape
    {
        public Polygon()
        {
            InteriorRings = new List<LinearRing>();
        }

        public LinearRing ExteriorRing { get; set; }
        public List<LinearRing> InteriorRings { get; set; }
    }

    public class MultiPolygon : Shape
    {
        public MultiPolygon()
        {
            Polygons = new List<Polygon>();
        }

        public List<Polygon> Polygons { get; set; }
    }

    public class BoundingBox
    {
        public NumericRepresentationValue MinX { get; set; }
        public NumericRepresentationValue MinY { get; set; }
        public NumericRepresentationValue MaxX { get; set; }
        public NumericRepresentationValue MaxY { get; set; }
    }
}
