using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.ShapeFileIO.Models
{
    /// <summary>The kinds of shape a layer can hold (the numbers are the shape-file type codes).</summary>
    public enum ShapeType
    {
        ShapePolygon = 5
    }

    public class PointModel
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class BoundingBox
    {
        public PointModel MinPoint { get; set; }
        public PointModel MaxPoint { get; set; }
    }

    /// <summary>One ring of a polygon: an exterior ring, or a hole in the exterior before it.</summary>
    public class PartModel
    {
        public bool IsExterior { get; set; }
        public List<PointModel> Points { get; set; }
    }

    /// <summary>One shape (one record of the shape file), made of its parts.</summary>
    public class ShapeModel
    {
        public ShapeType ShapeType { get; set; }
        public BoundingBox Box { get; set; }
        public List<PartModel> Parts { get; set; }
    }

    public class ShapeFile
    {
        public ShapeType Type { get; set; }
        public BoundingBox MinimumBoundingBox { get; set; }
        public List<ShapeModel> Shapes { get; set; }
    }

    /// <summary>A layer: its shapes and their attribute table, one row per shape in the same order.</summary>
    public interface IShapeLayer
    {
        ShapeFile ShapeFile { get; set; }
        ITable Table { get; set; }
    }

    public class ShapeLayer : IShapeLayer
    {
        public ShapeFile ShapeFile { get; set; }
        public ITable Table { get; set; }
    }
}
