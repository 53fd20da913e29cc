// Stand-in for the spatial tools of the display vendor's card library (RallaRia.EIC.SpatialTools
// and .Interfaces): shape layers of shapes, parts and points with integer value columns, raster
// grid layers with value columns, and the spatial extent. Values are written and read through a
// cursor: a column's Value is the value of the current shape (the one made last, or the one a
// reader moved to) or the current cell. Only the members the callers use.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using RallaRia.EIC.SpatialTools.Interfaces;
using RallaRia.RepresentationSystem;
using RallaRia.UnitSystem;

namespace RallaRia.EIC.SpatialTools.Interfaces
{
    public interface ISpatialValue { }

    public interface ISpatialValueInt32 : ISpatialValue
    {
        int Value { get; set; }
    }

    public interface ISpatialRasterLayer { }

    public interface IPoint
    {
        double X { get; }
        double Y { get; }
        void SetXY(double x, double y);
    }

    public interface IPart
    {
        IPoint NewPoint();
        void ResetPointCursor();
        bool MoveToNextPoint();
        IPoint CurrentPoint { get; }
    }

    public interface IShape
    {
        IPart NewPart();
        void ResetPartCursor();
        bool MoveToNextPart();
        IPart CurrentPart { get; }
    }

    public interface IShapeIterator
    {
        void ResetShapeCursor();
        bool MoveToNextShape();
        IShape CurrentShape { get; }
    }
}

namespace RallaRia.EIC.SpatialTools
{
    public class GeographicProjection { }

    /// <summary>
    /// Items with a cursor: Next makes a new item the current one; the reader's cursor starts
    /// before the first item.
    /// </summary>
    internal class Cursor<T> where T : class, new()
    {
        internal readonly List<T> Items = new List<T>();
        private int _index = -1;

        internal T Current => _index >= 0 && _index < Items.Count ? Items[_index] : null;

        internal T Next()
        {
            Items.Add(new T());
            _index = Items.Count - 1;
            return Current;
        }

        internal void Reset() => _index = -1;

        internal bool MoveNext() => ++_index < Items.Count;
    }

    internal class Point : IPoint
    {
        public double X { get; private set; }
        public double Y { get; private set; }
        public void SetXY(double x, double y) { X = x; Y = y; }
    }

    internal class Part : IPart
    {
        internal readonly Cursor<Point> Points = new Cursor<Point>();
        public IPoint NewPoint() => Points.Next();
        public void ResetPointCursor() => Points.Reset();
        public bool MoveToNextPoint() => Points.MoveNext();
        public IPoint CurrentPoint => Points.Current;
    }

    internal class Shape : IShape
    {
        internal readonly Cursor<Part> Parts = new Cursor<Part>();
        internal readonly Dictionary<ISpatialValue, int> Values = new Dictionary<ISpatialValue, int>();
        public IPart NewPart() => Parts.Next();
        public void ResetPartCursor() => Parts.Reset();
        public bool MoveToNextPart() => Parts.MoveNext();
        public IPart CurrentPart => Parts.Current;
    }

    /// <summary>
    /// A value column of a layer: it reads and writes the layer's current shape or cell.
    /// </summary>
    internal class SpatialValueInt32 : ISpatialValueInt32
    {
        private readonly Dictionary<ISpatialValue, int> _empty = new Dictionary<ISpatialValue, int>();
        private readonly System.Func<Dictionary<ISpatialValue, int>> _current;

        internal SpatialValueInt32(System.Func<Dictionary<ISpatialValue, int>> current)
        {
            _current = current;
        }

        public int Value
        {
            get => (_current() ?? _empty).TryGetValue(this, out var value) ? value : 0;
            set => _current()[this] = value;
        }
    }

    public abstract class DefShapeLayerBase : IShapeIterator
    {
        internal readonly Cursor<Shape> Shapes = new Cursor<Shape>();

        protected DefShapeLayerBase(UnitOfMeasure xUnitOfMeasure, UnitOfMeasure yUnitOfMeasure)
        {
        }

        public GeographicProjection SourceProjection { get; set; }

        public ISpatialValueInt32 AddSpatialValueInt32() => new SpatialValueInt32(() => Shapes.Current?.Values);

        public ISpatialValueInt32 AddSpatialICValueInt32() => AddSpatialValueInt32();

        public IShape NewShape() => Shapes.Next();

        public void ResetShapeCursor() => Shapes.Reset();

        public bool MoveToNextShape() => Shapes.MoveNext();

        public IShape CurrentShape => Shapes.Current;
    }

    public class DefPolygonShapeLayer : DefShapeLayerBase
    {
        public DefPolygonShapeLayer(UnitOfMeasure xUnitOfMeasure, UnitOfMeasure yUnitOfMeasure)
            : base(xUnitOfMeasure, yUnitOfMeasure)
        {
        }
    }

    public class DefSpatialExtent
    {
        public BaseNumber North { get; set; }
        public BaseNumber East { get; set; }
        public BaseNumber South { get; set; }
        public BaseNumber West { get; set; }

        /// <summary>The unit the extent's bounds are wanted in.</summary>
        public UnitOfMeasure TargetUnitOfMeasure { get; set; }
    }

    /// <summary>
    /// A grid of columns by rows over the extent, row 0 at the south and column 0 at the west.
    /// </summary>
    public class DefRasterGridLayer : ISpatialRasterLayer
    {
        private readonly Dictionary<ISpatialValue, int>[,] _cells;
        private int _column;
        private int _row;

        public DefRasterGridLayer(DefSpatialExtent extent, int columns, int rows)
        {
            Extent = extent;
            _cells = new Dictionary<ISpatialValue, int>[columns, rows];
        }

        public DefSpatialExtent Extent { get; }

        public ISpatialValueInt32 AddSpatialValueInt32() => new SpatialValueInt32(() => _cells[_column, _row] ?? (_cells[_column, _row] = new Dictionary<ISpatialValue, int>()));

        public void SetCurrentCell(int column, int row)
        {
            if (column < 0 || row < 0 || column >= _cells.GetLength(0) || row >= _cells.GetLength(1))
            {
                throw new System.ArgumentOutOfRangeException(nameof(column), $"Cell {column},{row} is outside the {_cells.GetLength(0)} by {_cells.GetLength(1)} grid.");
            }

            _column = column;
            _row = row;
        }

        /// <summary>
        /// The grid's values of one column, one Row element a row from the south; "-" for a cell
        /// without a value.
        /// </summary>
        internal XElement ToXml(ISpatialValue value)
        {
            return new XElement("Grid",
                new XAttribute("North", Extent.North), new XAttribute("South", Extent.South), new XAttribute("East", Extent.East), new XAttribute("West", Extent.West),
                new XAttribute("Columns", _cells.GetLength(0)), new XAttribute("Rows", _cells.GetLength(1)),
                Enumerable.Range(0, _cells.GetLength(1)).Select(r => new XElement("Row", string.Join(" ", Enumerable.Range(0, _cells.GetLength(0)).Select(c => _cells[c, r] != null && value != null && _cells[c, r].TryGetValue(value, out var v) ? v.ToString(CultureInfo.InvariantCulture) : "-")))));
        }
    }
}
