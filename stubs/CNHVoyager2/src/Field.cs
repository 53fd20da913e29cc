// Stand-in for the field records of the display vendor's component library (CNHVoyager2): the
// boundary, obstacles, guidance lines, prescriptions (polygons or grids) and variety zones of a
// field, kept for the card's setup.xml. Only the members the callers use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace CNHVoyager2
{
    internal class CNHV2Field : CNHV2Record, ICNHV2SetupField, ICNHV2SetupBoundary, ICNHV2SetupObstacleColl, ICNHV2SetupGuidanceColl, ICNHV2SetupPrescriptionColl
    {
        private readonly List<Func<XElement>> _items = new List<Func<XElement>>();

        public ICNHV2SetupBoundary SetupBoundary => this;

        public ICNHV2SetupGuidanceColl SetupGuidanceCollection => this;

        public ICNHV2SetupPrescriptionColl SetupPrescriptionCollection => this;

        public object GetAdditionalInterface(CNHV2DAdditionalInterface kind)
        {
            return kind == CNHV2DAdditionalInterface.D_SETUP_OBSTACLE_COLL ? this : null;
        }

        public ICNHV2SetupBoundaryPolygon NewSetupBoundaryPolygon(CNHV2PolygonType type) => Add(new CNHV2BoundaryPolygon { Type = type }, "BoundaryPolygon");

        public ICNHV2SetupObstacle NewSetupObstacle(CNHV2PolygonType type) => Add(new CNHV2BoundaryPolygon { Type = type }, "Obstacle");

        public ICNHV2SetupGuidance NewSetupGuidance() => Add(new CNHV2Guidance(), "Guidance");

        public ICNHV2SetupPrescription NewTypedPrescription(CNHV2PrescriptionType type) => Add(new CNHV2Prescription { Type = type }, "Prescription");

        public ICNHV2VarietyZones CreateVarietyZones(double bottom, double left, double cellWidth, double cellHeight, int rows, int columns)
        {
            var zones = new CNHV2VarietyZones(new CNHV2Grid(bottom, left, cellWidth, cellHeight, rows, columns));
            _items.Add(() => zones.Grid.ToXml("VarietyZones", o => ((ICNHV2SetupProduct)o)?.SUID ?? "-", zones.Products));
            return zones;
        }

        internal override XElement ToXml(string name) => CNHV2SetupCard.Element(name, this, _items.Select(o => o()));

        private T Add<T>(T item, string name) where T : CNHV2Item
        {
            _items.Add(() => item.ToXml(name));
            return item;
        }
    }

    /// <summary>
    /// A part of a field, written with its values and its points.
    /// </summary>
    internal abstract class CNHV2Item : ICNHV2SpatialPolygon, ICNHV2SpatialPointColl
    {
        private readonly List<string> _points = new List<string>();

        public ICNHV2SpatialPointColl SpatialPointCollection => this;

        public void NewPoint(double latitude, double longitude, ref ICNHV2SpatialPoint point)
        {
            if (latitude < -90 || latitude > 90 || longitude < -180 || longitude > 180)
            {
                throw new ArgumentOutOfRangeException(nameof(latitude), $"{latitude} {longitude} is no position.");
            }

            _points.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1}", latitude, longitude));
            point = null;
        }

        internal virtual XElement ToXml(string name) => CNHV2SetupCard.Element(name, this, _points.Count > 0 ? new XElement("Points", string.Join(", ", _points)) : null);
    }

    internal class CNHV2BoundaryPolygon : CNHV2Item, ICNHV2SetupObstacle
    {
        public CNHV2PolygonType Type { get; set; }
        public string Name { get; set; }
        public CNHV2ObstacleType ObstacleType { get; set; }
        public CNHV2BoundaryObstacleType ObstacleSubType { get; set; }
        public ICNHV2SpatialPolygon SpatialPolygon => this;
    }

    internal class CNHV2Guidance : CNHV2Item, ICNHV2SetupGuidance
    {
        public string SUID { get; } = Guid.NewGuid().ToString("B").ToUpperInvariant();
        public string Name { get; set; }
        public CNHV2SwathType SwathType { get; set; }
        public string SwathGroup { get; set; }
        public double SwathWidth { get; set; }
        public int SwathNumber { get; set; }
        public int NumberOfHeadlands { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateModified { get; set; }
    }

    internal class CNHV2Prescription : CNHV2Item, ICNHV2SetupPrescription
    {
        private readonly List<CNHV2Item> _polygons = new List<CNHV2Item>();
        private readonly Dictionary<int, object> _values = new Dictionary<int, object>();
        private CNHV2Grid _grid;

        public CNHV2PrescriptionType Type { get; set; }
        public string Name { get; set; }
        public string ProductSUID { get; set; }
        public CNHV2ProductForm ProductForm { get; set; }
        public double DefaultApplicationRate { get; set; }

        public ICNHV2SpatialPolygon NewPolygon(double rate)
        {
            var polygon = new CNHV2RatePolygon { Rate = rate };
            _polygons.Add(polygon);
            return polygon;
        }

        public ICNHV2Grid NewGrid(double bottom, double left, double cellWidth, double cellHeight, int rows, int columns)
        {
            return _grid = new CNHV2Grid(bottom, left, cellWidth, cellHeight, rows, columns);
        }

        public void SetAttributeValue(int index, double value)
        {
            _grid.Check(index);
            _values[index] = value;
        }

        internal override XElement ToXml(string name) => CNHV2SetupCard.Element(name, this, _polygons.Select(o => o.ToXml("Polygon")), _grid?.ToXml("Grid", o => ((double)o).ToString(CultureInfo.InvariantCulture), _values));
    }

    internal class CNHV2RatePolygon : CNHV2Item
    {
        public double Rate { get; set; }
    }

    internal class CNHV2VarietyZones : ICNHV2VarietyZones
    {
        public CNHV2VarietyZones(CNHV2Grid grid)
        {
            Grid = grid;
        }

        ICNHV2Grid ICNHV2VarietyZones.Grid => Grid;

        internal CNHV2Grid Grid { get; }

        internal Dictionary<int, object> Products { get; } = new Dictionary<int, object>();

        public void AssignProduct(int index, ICNHV2SetupProduct product)
        {
            Grid.Check(index);
            Products[index] = product;
        }
    }

    /// <summary>
    /// Rows by columns of cells from the south-west corner (bottom, left); a cell's index is
    /// row * columns + column. Cells start invalid.
    /// </summary>
    internal class CNHV2Grid : ICNHV2Grid
    {
        private readonly bool[] _valid;

        public CNHV2Grid(double bottom, double left, double cellWidth, double cellHeight, int rows, int columns)
        {
            if (rows <= 0 || columns <= 0 || !(cellWidth > 0) || !(cellHeight > 0))
            {
                throw new ArgumentException($"A grid of {rows} by {columns} cells of {cellWidth} by {cellHeight} is empty.");
            }

            Bottom = bottom;
            Left = left;
            CellWidth = cellWidth;
            CellHeight = cellHeight;
            Rows = rows;
            Columns = columns;
            _valid = new bool[rows * columns];
        }

        public double Bottom { get; }
        public double Left { get; }
        public double CellWidth { get; }
        public double CellHeight { get; }
        public int Rows { get; }
        public int Columns { get; }

        public int IndexForCell(int row, int column)
        {
            if (row < 0 || row >= Rows || column < 0 || column >= Columns)
            {
                throw new ArgumentOutOfRangeException(nameof(row), $"Cell {row},{column} is outside the {Rows} by {Columns} grid.");
            }

            return row * Columns + column;
        }

        public void SetCellValid(int index, bool valid)
        {
            Check(index);
            _valid[index] = valid;
        }

        internal void Check(int index)
        {
            if (index < 0 || index >= _valid.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(index), $"No cell {index} in the {Rows} by {Columns} grid.");
            }
        }

        /// <summary>
        /// One Row element a row, from the south: a valid cell's value, "-" for a cell that is
        /// invalid or has none.
        /// </summary>
        internal XElement ToXml(string name, Func<object, string> format, IDictionary<int, object> values)
        {
            return CNHV2SetupCard.Element(name, this, Enumerable.Range(0, Rows).Select(r => new XElement("Row", string.Join(" ", Enumerable.Range(0, Columns).Select(c => _valid[r * Columns + c] && values.TryGetValue(r * Columns + c, out var value) ? format(value) : "-")))));
        }
    }
}
