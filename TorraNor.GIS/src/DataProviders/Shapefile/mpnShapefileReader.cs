using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Dbf;
using NetTopologySuite.IO.Esri.Dbf.Fields;
using NetTopologySuite.IO.Esri.Shapefiles.Readers;
using TorraNor.GIS.Data;

namespace TorraNor.GIS.DataProviders.Shapefile
{
    public static class mpnShapefileReader
    {
        /// <summary>
        /// Reads the shapes of a .shp with the values of its .dbf; numeric columns become numeric
        /// attributes. Invalid shapes are read as they are (for the caller to clean).
        /// </summary>
        public static mpnGISVectorFeatureSet ReadIntoGISVectorFeatureSet(string shapefile)
        {
            var featureSet = new mpnGISVectorFeatureSet();
            using (var reader = NetTopologySuite.IO.Esri.Shapefile.OpenRead(shapefile,
                new ShapefileReaderOptions { GeometryBuilderMode = GeometryBuilderMode.IgnoreInvalidShapes }))
            {
                foreach (DbfField field in reader.Fields)
                {
                    featureSet.Attributes.Add(new mpnGISFeatureAttribute(field.Name,
                        field.FieldType == DbfType.Numeric || field.FieldType == DbfType.Float, field.Length));
                }
                while (reader.Read())
                {
                    var feature = featureSet.AddFeature(new mpnGeometry(reader.Geometry));
                    foreach (DbfField field in reader.Fields)
                    {
                        feature[field.Name] = field.Value;
                    }
                }
            }
            return featureSet;
        }
    }
}
