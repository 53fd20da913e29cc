using System;
using System.Linq;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Dbf.Fields;
using NetTopologySuite.IO.Esri.Shapefiles.Writers;
using TorraNor.GIS.Data;

namespace TorraNor.GIS.DataProviders.Shapefile
{
    public static class mpnShapefileWriter
    {
        /// <summary>
        /// Writes the features as a .shp/.shx/.dbf; the shape type is taken from the first
        /// feature that has a shape (polygon when there is none); a feature without a shape is
        /// written as a null shape record.
        /// </summary>
        public static void Write(string shapefile, mpnGISVectorFeatureSet featureSet)
        {
            // Only a non-empty shape decides the file's type. In a set of mixed types, every shape
            // is written under the first one's type.
            var first = featureSet.Select(f => f.Geometry).FirstOrDefault(g => g != null && !g.IsEmpty);
            // Polygon, MultiPolygon, other shapes and "no shape at all" all fall through to
            // Polygon.
            var shapeType = first is Point ? ShapeType.Point
                : first is MultiPoint ? ShapeType.MultiPoint
                : first is LineString || first is MultiLineString ? ShapeType.PolyLine
                : ShapeType.Polygon;
            // This is an empty shape of the file's type, written for features without a shape as a
            // null record.
            var empty = shapeType == ShapeType.Point ? Point.Empty
                : shapeType == ShapeType.MultiPoint ? MultiPoint.Empty
                : shapeType == ShapeType.PolyLine ? MultiLineString.Empty
                : (Geometry)MultiPolygon.Empty;
            // Numeric attributes always become double columns. Character columns take 254 when no
            // length is known.
            var fields = featureSet.Attributes.Select(a => a.IsNumeric
                ? (DbfField)new DbfNumericDoubleField(a.Name)
                : new DbfCharacterField(a.Name, a.Length > 0 ? a.Length : 254)).ToArray();

            // The output folder is created first so that OpenWrite does not fail on a missing
            // directory.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(shapefile)));
            using (var writer = NetTopologySuite.IO.Esri.Shapefile.OpenWrite(shapefile, new ShapefileWriterOptions(shapeType, fields)))
            {
                foreach (var feature in featureSet)
                {
                    writer.Geometry = feature.Geometry ?? empty;
                    for (int i = 0; i < fields.Length; i++)
                    {
                        var value = feature[fields[i].Name];
                        if (value != null)
                        {
                            value = featureSet.Attributes[i].IsNumeric ? (object)Convert.ToDouble(value) : value.ToString();
                        }
                        writer.Fields[i].Value = value;
                    }
                    writer.Write();
                }
            }
        }
    }
}
