using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri.Dbf.Fields;
using NetTopologySuite.IO.Esri.Shapefiles.Writers;
using RallaRia.CommonDataFramework.Plugins.ShapeFileIO.Models;
using EsriShapeType = NetTopologySuite.IO.Esri.ShapeType;

namespace RallaRia.CommonDataFramework.Plugins.ShapeFileIO.Export
{
    public interface IShapeFileWriter
    {
        void Write(string filePath, IShapeLayer shapeLayer);
    }

    /// <summary>
    /// Writes a layer as a shape file (.shp, .shx and .dbf beside each other): each shape with the
    /// table row of the same index. A polygon shape's exterior parts each start a polygon and the
    /// interior parts after one are its holes.
    /// </summary>
    public class ShapeFileWriter : IShapeFileWriter
    {
        private readonly GeometryFactory _geometryFactory = new GeometryFactory();

        public void Write(string filePath, IShapeLayer shapeLayer)
        {
            // Checked before any file is opened, so an unsupported type creates no files.
            if (shapeLayer.ShapeFile.Type != Models.ShapeType.ShapePolygon)
                throw new NotSupportedException(string.Format("Shape type {0} is not supported.", shapeLayer.ShapeFile.Type));

            var columns = shapeLayer.Table.Columns;
            // Column types are validated here, also before the file is opened. An unsupported type
            // throws NotSupportedException.
            var fields = columns.Select(CreateField).ToArray();
            using (var writer = NetTopologySuite.IO.Esri.Shapefile.OpenWrite(filePath, new ShapefileWriterOptions(EsriShapeType.Polygon, fields)))
            {
                // A null shape list writes files with no records.
                var shapes = shapeLayer.ShapeFile.Shapes ?? new List<ShapeModel>();
                for (int i = 0; i < shapes.Count; i++)
                {
                    writer.Geometry = ToGeometry(shapes[i]);
                    // A table with fewer rows than shapes is allowed. The extra shapes are written
                    // with every field null.
                    var row = i < shapeLayer.Table.Rows.Count ? shapeLayer.Table.Rows[i] : null;
                    for (int c = 0; c < columns.Count; c++)
                        writer.Fields[c].Value = row == null ? null : ToFieldValue(columns[c], row[columns[c].Name]);
                    writer.Write();
                }
            }
        }

        private static DbfField CreateField(DbfColumn column)
        {
            switch (column.Type)
            {
                case 'N':
                    // Numeric columns are declared with the column width and zero decimal places.
                    return new DbfNumericDoubleField(column.Name, column.Width, 0);
                case 'C':
                    return new DbfCharacterField(column.Name, column.Width);
                default:
                    throw new NotSupportedException(string.Format("Column type '{0}' is not supported.", column.Type));
            }
        }

        private static object ToFieldValue(DbfColumn column, object value)
        {
            if (value == null)
                return null;
            // The invariant culture makes a text value such as "1.5" convert the same under any
            // machine locale.
            if (column.Type == 'N')
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            var text = Convert.ToString(value, CultureInfo.InvariantCulture);
            // Longer text is cut to the width. For example, width 4 turns "Boundary" into "Boun".
            // The width is compared with the character count.
            return text.Length > column.Width ? text.Substring(0, column.Width) : text;
        }

        private NetTopologySuite.Geometries.Geometry ToGeometry(ShapeModel shape)
        {
            var polygons = new List<Polygon>();
            LinearRing shell = null;
            var holes = new List<LinearRing>();
            // A null Parts list yields no polygons, and then an empty MultiPolygon below.
            foreach (var part in shape.Parts ?? new List<PartModel>())
            {
                var ring = ToRing(part);
                if (part.IsExterior)
                {
                    // A new exterior part closes the previous polygon with the holes collected
                    // since its shell.
                    if (shell != null)
                        polygons.Add(_geometryFactory.CreatePolygon(shell, holes.ToArray()));
                    shell = ring;
                    holes = new List<LinearRing>();
                }
                else if (shell != null)
                {
                    // Only holes that follow a shell are kept.
                    holes.Add(ring);
                }
            }
            // The last shell is still open after the loop, so it is added here.
            if (shell != null)
                polygons.Add(_geometryFactory.CreatePolygon(shell, holes.ToArray()));

            // One polygon is written as a plain Polygon. Zero or several become a MultiPolygon.
            return polygons.Count == 1 ? (NetTopologySuite.Geometries.Geometry)polygons[0] : _geometryFactory.CreateMultiPolygon(polygons.ToArray());
        }

        // Shape files hold x = longitude, y = latitude; a ring is closed if its last point is not its first.
        private LinearRing ToRing(PartModel part)
        {
            var coordinates = part.Points.Select(p => new Coordinate(p.Longitude, p.Latitude)).ToList();
            // A, B, C, A stays four coordinates, while A, B, C becomes A, B, C, A. Equals2D
            // ignores Z. The copy keeps first and last from sharing one mutable Coordinate. NTS
            // rejects a ring of one to three coordinates after closing.
            if (coordinates.Count > 0 && !coordinates[0].Equals2D(coordinates[coordinates.Count - 1]))
                coordinates.Add(coordinates[0].Copy());
            return _geometryFactory.CreateLinearRing(coordinates.ToArray());
        }
    }
}
