using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NetTopologySuite.Geometries;

namespace TorraNor.GIS.Data
{
    /// <summary>A feature of any feature set: its attribute values by attribute name.</summary>
    public interface mpnGISFeature
    {
        object this[string attributeName] { get; }
    }

    public partial class mpnGISVectorFeature : mpnGISFeature
    {
        /// <summary>The attributes the feature has a value for (numeric when the value is a number).</summary>
        public mpnGISFeatureAttributes Attributes
        {
            get
            {
                var attributes = new mpnGISFeatureAttributes();
                // Built anew on each call. Null values are left out and Length is always 0.
                attributes.AddRange(_values.Where(v => v.Value != null).Select(v => new mpnGISFeatureAttribute(v.Key, IsNumber(v.Value), 0)));
                return attributes;
            }
        }

        public object this[mpnGISFeatureAttribute attribute]
        {
            get { return this[attribute.Name]; }
        }

        private static bool IsNumber(object value)
        {
            // byte, uint, ulong and every other type count as non-numeric.
            return value is double || value is float || value is int || value is long || value is short || value is decimal;
        }
    }

    public partial class mpnGISFeatureAttribute
    {
        /// <summary>The unit of the attribute's values (e.g. "lb1ac-1"), where known.</summary>
        public string Unit { get; set; }

        /// <summary>The feature set the attribute belongs to, where known.</summary>
        public mpnGISFeatureSet FeatureSet { get; set; }

        /// <summary>Count, minimum, maximum and mean of the attribute's numeric values over its feature set.</summary>
        public mpnGISAttributeStats GetStats()
        {
            // Every non-null value must convert to double, and a text that is not a number throws.
            // With no FeatureSet the stats have Count 0.
            var values = FeatureSet == null ? new List<double>()
                : FeatureSet.Features().Select(f => f[Name]).Where(v => v != null && v != DBNull.Value).Select(Convert.ToDouble).ToList();
            return new mpnGISAttributeStats(values);
        }
    }

    public class mpnGISAttributeStats
    {
        public mpnGISAttributeStats(ICollection<double> values)
        {
            Count = values.Count;
            // With no values, Minimum, Maximum and Mean stay 0, so check Count before using them.
            if (Count > 0)
            {
                Minimum = values.Min();
                Maximum = values.Max();
                Mean = values.Average();
            }
        }

        public int Count { get; private set; }
        public double Minimum { get; private set; }
        public double Maximum { get; private set; }
        public double Mean { get; private set; }
    }

    public static class mpnGISFeatureSetExtensions
    {
        /// <summary>The features of any feature set (vector features, or the cells of a surface).</summary>
        public static IEnumerable<mpnGISFeature> Features(this mpnGISFeatureSet featureSet)
        {
            // Vector sets are checked first. Any other kind of feature set yields no features.
            var vector = featureSet as mpnGISVectorFeatureSet;
            if (vector != null)
                return vector;
            var surface = featureSet as mpnGISSurfaceFeatureSet;
            return surface != null ? surface.Cells : Enumerable.Empty<mpnGISFeature>();
        }

        public static IEnumerator GetEnumerator(this mpnGISFeatureSet featureSet)
        {
            return featureSet.Features().GetEnumerator();
        }
    }

    /// <summary>The bounding rectangle of a surface.</summary>
    public class mpnGISExtent
    {
        public mpnGISExtent(Envelope envelope)
        {
            MinX = envelope.MinX;
            MinY = envelope.MinY;
            MaxX = envelope.MaxX;
            MaxY = envelope.MaxY;
            // ToGeometry gives a point or a line instead of a polygon when the envelope has zero
            // width or height.
            Geometry = GeometryFactory.Default.ToGeometry(envelope);
        }

        public double MinX { get; private set; }
        public double MinY { get; private set; }
        public double MaxX { get; private set; }
        public double MaxY { get; private set; }
        public Geometry Geometry { get; private set; }
    }

    /// <summary>
    /// A surface: a grid of equal cells over an extent, each cell a feature with a value per
    /// attribute (null where it has none). Row 0 is the southern row.
    /// </summary>
    public abstract class mpnGISSurfaceFeatureSet : mpnGISFeatureSet
    {
        /// <summary>
        /// Keys ignore case, the same as the Attributes lookup. Each grid is indexed [x, y].
        /// </summary>
        private readonly Dictionary<string, double?[,]> _values = new Dictionary<string, double?[,]>(StringComparer.OrdinalIgnoreCase);

        protected mpnGISSurfaceFeatureSet(mpnGISExtent extent, int numXCells, int numYCells, double cellSize)
        {
            Extent = extent;
            NumXCells = numXCells;
            NumYCells = numYCells;
            CellSize = cellSize;
        }

        public mpnGISExtent Extent { get; private set; }
        public int NumXCells { get; private set; }
        public int NumYCells { get; private set; }
        /// <summary>Edge of a cell, metres.</summary>
        public double CellSize { get; private set; }

        public override int Count
        {
            get { return NumXCells * NumYCells; }
        }

        public override Geometry Geometry
        {
            get { return Extent.Geometry; }
        }

        public double CellWidth
        {
            // Taken from the extent in its own units, so it can differ from CellSize in metres. An
            // extent 0..10 with 4 cells gives 2.5.
            get { return (Extent.MaxX - Extent.MinX) / NumXCells; }
        }

        public double CellHeight
        {
            get { return (Extent.MaxY - Extent.MinY) / NumYCells; }
        }

        public Coordinate GetCellCenter(int x, int y)
        {
            // With MinX 0 and CellWidth 2.5, x = 1 gives a centre X of 3.75.
            return new Coordinate(Extent.MinX + (x + 0.5) * CellWidth, Extent.MinY + (y + 0.5) * CellHeight);
        }

        public double? GetValue(string attribute, int x, int y)
        {
            double?[,] values;
            // An unknown attribute gives null. An x or y outside the grid throws
            // IndexOutOfRangeException.
            return _values.TryGetValue(attribute, out values) ? values[x, y] : null;
        }

        public void SetValue(string attribute, int x, int y, double? value)
        {
            double?[,] values;
            if (!_values.TryGetValue(attribute, out values))
            {
                // The first value for an attribute allocates a full grid of nulls.
                _values.Add(attribute, values = new double?[NumXCells, NumYCells]);
                // An attribute already listed is left as is, so its FeatureSet is not set to this
                // surface.
                if (Attributes[attribute] == null)
                    Attributes.Add(new mpnGISFeatureAttribute(attribute, true, 0) { FeatureSet = this });
            }
            values[x, y] = value;
        }

        /// <summary>The cell (x, y) whose area holds the point, or null outside the extent.</summary>
        public Tuple<int, int> GetCell(Coordinate point)
        {
            // With MinX 0 and CellWidth 2.5, X = 5 falls in cell 2. A point exactly on MaxX gives
            // NumXCells and so counts as outside.
            int x = (int)Math.Floor((point.X - Extent.MinX) / CellWidth), y = (int)Math.Floor((point.Y - Extent.MinY) / CellHeight);
            return x < 0 || y < 0 || x >= NumXCells || y >= NumYCells ? null : Tuple.Create(x, y);
        }

        public IEnumerable<mpnGISFeature> Cells
        {
            get
            {
                // Rows run from y = 0, so cell (x, y) is item y * NumXCells + x. Merge relies on
                // this order.
                for (int y = 0; y < NumYCells; y++)
                    for (int x = 0; x < NumXCells; x++)
                        yield return new Cell(this, x, y);
            }
        }

        private class Cell : mpnGISFeature
        {
            private readonly mpnGISSurfaceFeatureSet _surface;
            private readonly int _x, _y;

            public Cell(mpnGISSurfaceFeatureSet surface, int x, int y)
            {
                _surface = surface;
                _x = x;
                _y = y;
            }

            public object this[string attributeName]
            {
                get { return _surface.GetValue(attributeName, _x, _y); }
            }
        }
    }

    /// <summary>A surface of square cells of cellSize metres over the extent of a shape (in longitude/latitude).</summary>
    public class mpnGISCartesianSurfaceFeatureSet : mpnGISSurfaceFeatureSet
    {
        private const double MetresPerDegree = 111320;

        public mpnGISCartesianSurfaceFeatureSet(Geometry geometry, double cellSize)
            : base(GetExtent(geometry, cellSize), CellCount(geometry, cellSize, true), CellCount(geometry, cellSize, false), cellSize)
        {
        }

        private static double CellDegreesX(Envelope envelope, double cellSize)
        {
            // A degree of longitude shrinks with the cosine of latitude. At 60° a cell spans twice
            // the longitude degrees it spans at the equator.
            return cellSize / (MetresPerDegree * Math.Cos(envelope.Centre.Y * Math.PI / 180));
        }

        private static int CellCount(Geometry geometry, double cellSize, bool x)
        {
            Envelope envelope = geometry.EnvelopeInternal;
            double size = x ? envelope.Width / CellDegreesX(envelope, cellSize) : envelope.Height / (cellSize / MetresPerDegree);
            // Subtracting 1e-9 keeps a size that is whole but for rounding from adding a cell,
            // while 2.3 still becomes 3. A zero-size envelope still gets one cell.
            return Math.Max(1, (int)Math.Ceiling(size - 1e-9));
        }

        private static mpnGISExtent GetExtent(Geometry geometry, double cellSize)
        {
            Envelope envelope = geometry.EnvelopeInternal;
            // The extent grows from the min corner to whole cells. A height of 0.0025° with 100 m
            // cells (0.000898°) gives 3 cells, about 0.002695°.
            double width = CellCount(geometry, cellSize, true) * CellDegreesX(envelope, cellSize);
            double height = CellCount(geometry, cellSize, false) * cellSize / MetresPerDegree;
            return new mpnGISExtent(new Envelope(envelope.MinX, envelope.MinX + width, envelope.MinY, envelope.MinY + height));
        }
    }

    /// <summary>Puts the values of a feature set onto a surface, within a shape.</summary>
    public class mpnGISSpatialMerger
    {
        private readonly Geometry _geometry;

        public mpnGISSpatialMerger(Geometry geometry)
        {
            _geometry = geometry;
        }

        /// <summary>
        /// Each cell of the destination whose centre lies in the shape takes the numeric values of
        /// the source feature (or source cell) at its centre.
        /// </summary>
        public void Merge(mpnGISSurfaceFeatureSet destination, mpnGISFeatureSet source)
        {
            // Only numeric attributes are carried over.
            var attributes = source.Attributes.Where(a => a.IsNumeric).ToList();
            var vector = source as mpnGISVectorFeatureSet;
            var surface = source as mpnGISSurfaceFeatureSet;
            for (int y = 0; y < destination.NumYCells; y++)
            {
                for (int x = 0; x < destination.NumXCells; x++)
                {
                    Coordinate centre = destination.GetCellCenter(x, y);
                    Point point = GeometryFactory.Default.CreatePoint(centre);
                    // Cells whose centre lies outside the shape keep whatever they held. A centre
                    // on the shape's boundary is not contained.
                    if (!_geometry.Contains(point))
                        continue;

                    mpnGISFeature feature = null;
                    if (vector != null)
                    {
                        // The first feature whose geometry contains the centre wins. A centre on a
                        // shared edge may match none.
                        feature = vector.FirstOrDefault(f => f.Geometry != null && f.Geometry.Contains(point));
                    }
                    else if (surface != null)
                    {
                        var cell = surface.GetCell(centre);
                        // ElementAt walks the cells in row order up to y * NumXCells + x.
                        feature = cell == null ? null : surface.Cells.ElementAt(cell.Item2 * surface.NumXCells + cell.Item1);
                    }
                    foreach (var attribute in attributes)
                    {
                        // When no feature holds the centre, null is written, replacing any earlier
                        // value.
                        object value = feature == null ? null : feature[attribute.Name];
                        destination.SetValue(attribute.Name, x, y, value == null ? (double?)null : Convert.ToDouble(value));
                        // SetValue has just added the attribute if it was missing, so this lookup
                        // finds it.
                        destination.Attributes[attribute.Name].Unit = attribute.Unit;
                    }
                }
            }
        }
    }
}
