using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Brimeto.Ag.FarmModel.Spatial;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Dbf;
using NetTopologySuite.IO.Esri.Dbf.Fields;
using NetTopologySuite.IO.Esri.Shapefiles.Readers;
using NetTopologySuite.IO.Esri.Shapefiles.Writers;
using Nts = NetTopologySuite.Geometries;

namespace Brimeto.Ag.FarmModel.Shared.ShapeFile
{
    /// <summary>
    /// Kind of shapes a shapefile holds.
    /// </summary>
    public enum ShapeType
    {
        Point,
        Polyline,
        Polygon
    }

    public enum DBaseType
    {
        Character,
        Date,
        Number
    }

    /// <summary>
    /// A dBase column. The file keeps at most 10 characters of the name, so a longer name is
    /// read back shortened (DATE_CLOSED becomes DATE_CLOSE); values are matched to columns by the
    /// full name, ignoring case.
    /// </summary>
    public class DBaseColumn
    {
        /// <summary>
        /// Length is in characters for text and the total width for numbers. Date columns use
        /// neither Length nor Decimals.
        /// </summary>
        public DBaseColumn(string name, DBaseType type, byte length, byte decimals = 0)
        {
            Name = name;
            Type = type;
            Length = length;
            Decimals = decimals;
        }

        public string Name { get; private set; }
        public DBaseType Type { get; private set; }
        public byte Length { get; private set; }
        public byte Decimals { get; private set; }

        internal DbfField CreateField()
        {
            // Two names alike in their first 10 characters give the same field name.
            var name = Name.Length > 10 ? Name.Substring(0, 10) : Name;
            switch (Type)
            {
                case DBaseType.Date:
                    return new DbfDateField(name);
                case DBaseType.Number:
                    return new DbfNumericDoubleField(name, Length, Decimals);
                default:
                    return new DbfCharacterField(name, Length);
            }
        }

        /// <summary>
        /// The value in the form the column stores: text cut to the column length, a number or a
        /// date; anything that does not convert is left empty.
        /// </summary>
        internal object ToFieldValue(IDictionary<string, object> values)
        {
            // Matched on the full name, not the shortened one. A missing key gives the default
            // pair, whose value is null.
            var value = values.FirstOrDefault(o => string.Equals(o.Key, Name, StringComparison.OrdinalIgnoreCase)).Value;
            if (value == null)
            {
                return null;
            }

            switch (Type)
            {
                case DBaseType.Date:
                    // Text is parsed with the invariant culture; text that does not parse gives
                    // null.
                    return value is DateTime date ? date : DateTime.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : (DateTime?)null;
                case DBaseType.Number:
                    try
                    {
                        // Only format and cast failures are caught; other exceptions pass on to
                        // the caller.
                        return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    }
                    catch (Exception e) when (e is FormatException || e is InvalidCastException)
                    {
                        return null;
                    }
                default:
                    var text = Convert.ToString(value, CultureInfo.InvariantCulture);
                    // Example: with a length of 5, "Harvest" is stored as "Harve".
                    return text.Length > Length ? text.Substring(0, Length) : text;
            }
        }
    }

    /// <summary>
    /// Writes dBase records, one per Write.
    /// </summary>
    public class DBFBuilder : IDisposable
    {
        private readonly List<DBaseColumn> _columns;
        private readonly DbfWriter _writer;

        public DBFBuilder(string path, List<DBaseColumn> columns)
        {
            _columns = columns;
            // Fields are made in column order, and Write relies on that same order.
            _writer = new DbfWriter(path, columns.Select(o => o.CreateField()).ToList(), Encoding.UTF8);
        }

        public void Write(IDictionary<string, object> values)
        {
            // Every field is set on each call, so a value missing from values clears what the
            // previous record held.
            for (var i = 0; i < _columns.Count; i++)
            {
                _writer.Fields[i].Value = _columns[i].ToFieldValue(values);
            }
            _writer.Write();
        }

        public void Dispose()
        {
            _writer.Dispose();
        }
    }

    /// <summary>
    /// Writes a shapefile (.shp, .shx, .dbf). A geometry that does not fit the shape type is
    /// written as an empty shape, keeping its values.
    /// </summary>
    public class ShapeFileBuilder : IDisposable
    {
        private static readonly Nts.GeometryFactory Factory = new Nts.GeometryFactory();
        private readonly List<DBaseColumn> _columns;
        private readonly ShapeType _type;
        private readonly ShapefileWriter _writer;

        public ShapeFileBuilder(string path, List<DBaseColumn> columns, ShapeType type)
        {
            _columns = columns;
            _type = type;
            var shapeType = type == ShapeType.Point ? NetTopologySuite.IO.Esri.ShapeType.Point
                : type == ShapeType.Polyline ? NetTopologySuite.IO.Esri.ShapeType.PolyLine
                : NetTopologySuite.IO.Esri.ShapeType.Polygon;
            var options = new ShapefileWriterOptions(shapeType, columns.Select(o => o.CreateField()).ToArray()) { Encoding = Encoding.UTF8 };
            _writer = Shapefile.OpenWrite(path, options);
        }

        public void Write(IGeometry geometry, IDictionary<string, object> values)
        {
            // Each Write adds one record, with geometry and values kept together.
            _writer.Geometry = ToNts(geometry);
            for (var i = 0; i < _columns.Count; i++)
            {
                _writer.Fields[i].Value = _columns[i].ToFieldValue(values);
            }
            _writer.Write();
        }

        public void Dispose()
        {
            _writer.Dispose();
        }

        private Nts.Geometry ToNts(IGeometry geometry)
        {
            switch (geometry)
            {
                // A shape that matches the file's type is converted. Every other case, including
                // null, falls to the empty shape below.
                case Point o when _type == ShapeType.Point:
                    return Factory.CreatePoint(ToCoordinate(o));
                case Line o when _type == ShapeType.Polyline:
                    // Single lines and polygons are wrapped in their Multi forms.
                    return Factory.CreateMultiLineString(new[] { ToLineString(o) });
                case MultiLine o when _type == ShapeType.Polyline:
                    return Factory.CreateMultiLineString(o.Select(ToLineString).ToArray());
                case Polygon o when _type == ShapeType.Polygon:
                    return Factory.CreateMultiPolygon(new[] { ToPolygon(o) });
                case MultiPolygon o when _type == ShapeType.Polygon:
                    return Factory.CreateMultiPolygon(o.Select(ToPolygon).ToArray());
                default:
                    // An empty shape still writes a record, so the values are not dropped.
                    return _type == ShapeType.Point ? Factory.CreatePoint()
                        : _type == ShapeType.Polyline ? (Nts.Geometry)Factory.CreateMultiLineString()
                        : Factory.CreateMultiPolygon();
            }
        }

        private static Nts.Coordinate ToCoordinate(Point point)
        {
            // Longitude goes to X and latitude to Y. Z is set only when an altitude is given.
            return point.Altitude.HasValue
                ? new Nts.CoordinateZ(point.Longitude, point.Latitude, point.Altitude.Value)
                : new Nts.Coordinate(point.Longitude, point.Latitude);
        }

        private static Nts.LineString ToLineString(Line line)
        {
            return Factory.CreateLineString(line.Select(ToCoordinate).ToArray());
        }

        /// <summary>
        /// Rings are closed where the last point does not repeat the first.
        /// </summary>
        private static Nts.Polygon ToPolygon(Polygon polygon)
        {
            var rings = polygon.Select(ring =>
            {
                var coordinates = ring.Select(ToCoordinate).ToList();
                // Equals2D ignores Z, so a ring that closes only in X and Y is not closed again.
                // Example: A, B, C becomes A, B, C, A.
                if (coordinates.Count > 0 && !coordinates[0].Equals2D(coordinates[coordinates.Count - 1]))
                {
                    // A copy, so the two ends of the ring are separate coordinate objects.
                    coordinates.Add(coordinates[0].Copy());
                }
                return Factory.CreateLinearRing(coordinates.ToArray());
            }).ToList();
            // The first ring is the shell and the rest are holes. A polygon needs at least one
            // ring.
            return Factory.CreatePolygon(rings[0], rings.Skip(1).ToArray());
        }
    }

    /// <summary>
    /// Reads a shapefile record by record. Polygons come back as a MultiPolygon, lines as a
    /// MultiLine and points as a Point; an empty shape as an empty MultiPolygon or MultiLine.
    /// </summary>
    public class ShapeFileReader : IDisposable
    {
        private readonly ShapefileReader _reader;

        public ShapeFileReader(string path)
        {
            _reader = Shapefile.OpenRead(path);
        }

        /// <summary>
        /// The next record's geometry, or null after the last record.
        /// </summary>
        public IGeometry Read()
        {
            // Moves to the next record; GetValues then gives that record's values.
            if (!_reader.Read())
            {
                return null;
            }

            // A shape that does not convert, including an empty point, becomes an empty MultiLine
            // in line files and an empty MultiPolygon otherwise.
            return FromNts(_reader.Geometry) ?? (_reader.ShapeType.IsPolyLine() ? new MultiLine() : (IGeometry)new MultiPolygon());
        }

        /// <summary>
        /// The current record's values by column name, ignoring case.
        /// </summary>
        public Dictionary<string, object> GetValues()
        {
            return DBaseReader.ToValues(_reader.Fields);
        }

        public void Dispose()
        {
            _reader.Dispose();
        }

        private static IGeometry FromNts(Nts.Geometry geometry)
        {
            switch (geometry)
            {
                // An empty point falls to the default case and returns null.
                case Nts.Point o when !o.IsEmpty:
                    return ToPoint(o.Coordinate);
                case Nts.MultiPoint o:
                    return new MultiPoint(o.Coordinates.Select(ToPoint));
                case Nts.LineString o:
                    // A single line or polygon is still returned in its Multi form.
                    return new MultiLine { ToLine(o) };
                case Nts.MultiLineString o:
                    return new MultiLine(o.Geometries.Cast<Nts.LineString>().Select(ToLine));
                case Nts.Polygon o:
                    return new MultiPolygon { ToPolygon(o) };
                case Nts.MultiPolygon o:
                    return new MultiPolygon(o.Geometries.Cast<Nts.Polygon>().Select(ToPolygon));
                default:
                    return null;
            }
        }

        private static Point ToPoint(Nts.Coordinate coordinate)
        {
            // A NaN Z, as read from 2D files, means there is no altitude.
            return new Point(coordinate.X, coordinate.Y) { Altitude = double.IsNaN(coordinate.Z) ? (double?)null : coordinate.Z };
        }

        private static Line ToLine(Nts.LineString line)
        {
            return new Line(line.Coordinates.Select(ToPoint));
        }

        private static Polygon ToPolygon(Nts.Polygon polygon)
        {
            // Shell first, then holes: the same ring order the builder's ToPolygon takes.
            return new Polygon(new[] { polygon.Shell }.Concat(polygon.Holes).Select(ToLine));
        }
    }

    /// <summary>
    /// Reads dBase records one by one. Numbers come back as double, dates as DateTime and text
    /// trimmed.
    /// </summary>
    public class DBaseReader : IDisposable
    {
        private readonly DbfReader _reader;
        private readonly Stream _stream;

        public DBaseReader(string path)
        {
            _reader = new DbfReader(path, null);
        }

        /// <summary>
        /// With disposeStream the stream is closed with the reader.
        /// </summary>
        public DBaseReader(Stream stream, bool disposeStream)
        {
            _reader = new DbfReader(stream, null);
            _stream = disposeStream ? stream : null;
        }

        public bool Read()
        {
            return _reader.Read();
        }

        public Dictionary<string, object> GetValues()
        {
            return ToValues(_reader.Fields);
        }

        public void Dispose()
        {
            // The reader is disposed first, then the stream under it.
            _reader.Dispose();
            _stream?.Dispose();
        }

        internal static Dictionary<string, object> ToValues(DbfFieldCollection fields)
        {
            // Names ignore case, so two fields that differ only in case keep the later value.
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (var i = 0; i < fields.Count; i++)
            {
                var value = fields[i].Value;
                if (value == null && fields[i].FieldType == DbfType.Character)
                {
                    // A blank text field holds spaces.
                    value = string.Empty;
                }
                else if (value is string text)
                {
                    value = text.Trim();
                }
                else if (value != null && !(value is DateTime) && !(value is bool))
                {
                    // Any other non-null value is turned into a double. A value Convert cannot
                    // turn into a double throws here.
                    value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                }
                // Keyed by the name as stored, which is at most 10 characters.
                values[fields[i].Name] = value;
            }

            return values;
        }
    }
}
