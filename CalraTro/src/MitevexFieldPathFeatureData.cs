/*
 * Models a path feature, made of a type, a geometry and style properties, in two shapes. The
 * current shape holds a list of lines plus length and area. The Old shape holds a single line and
 * is kept so data stored earlier can still be read. Both shapes serialize with the same settings,
 * which write enums as names and points through MitevexGeometryPoint's converter. The constructors
 * that take Old objects migrate them: the single line becomes the only line of a multi-line,
 * Polygon stays Polygon, and every other type becomes MultiLineString. IsSimilar compares only
 * type and coordinates, within 0.000001, and never style.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CalraTro
{
    public class MitevexFieldPathFeatureData
    {
        /// <summary>
        /// Fresh settings are built on each call. StringEnumConverter writes enum values as names,
        /// so a Polygon geometry serializes as "Polygon" and not as a number.
        /// </summary>
        public static JsonSerializerSettings GetJsonSettings()
        {
            return new JsonSerializerSettings
            {
                Converters = { new MitevexGeometryPointConverter(), new StringEnumConverter() }
            };
        }

        /// <summary>
        /// Defaults are a white fill and stroke at 0.3 opacity and an empty multi-line; the
        /// geometry Type keeps the enum's default value.
        /// </summary>
        public MitevexFieldPathFeatureData()
        {
            Type = MitevexFieldPathFeatureDataType.Feature;
            Properties = new MitevexFieldPathProperties();
            Geometry = new MitevexFieldPathGeometry();
        }

        /// <summary>
        /// A null Properties or Geometry on oldData throws NullReferenceException inside the nested
        /// constructors.
        /// </summary>
        public MitevexFieldPathFeatureData(OldMitevexFieldPathFeatureData oldData)
        {
            Type = MitevexFieldPathFeatureDataType.Feature;
            Properties = new MitevexFieldPathProperties(oldData.Properties);
            Geometry = new MitevexFieldPathGeometry(oldData.Geometry);
        }

        public MitevexFieldPathFeatureDataType Type { get; set; }
        
        public MitevexFieldPathGeometry Geometry { get; set; }
        
        public MitevexFieldPathProperties Properties { get; set; }

        public bool IsPolyline()
        {
            // In the current shape, a polyline is a MultiLineString, even when it holds only one
            // line.
            return Geometry != null && Geometry.Type == MitevexFieldPathGeometryType.MultiLineString;
        }

        public bool IsPolygon()
        {
            return Geometry != null && Geometry.Type == MitevexFieldPathGeometryType.Polygon;
        }

        public String ToJson()
        {
            return JsonConvert.SerializeObject(this, MitevexFieldPathFeatureData.GetJsonSettings());
        }

        public bool IsSimilar(MitevexFieldPathFeatureData compare)
        {
            // Properties are not compared, so paths that differ only in color or opacity count as
            // similar. A null Geometry throws.
            return Type == compare.Type && Geometry.IsSimilar(compare.Geometry);
        }
    }

    public class MitevexFieldPathProperties
    {
        public MitevexFieldPathProperties()
        {
            Fill = "#FFFFFF";
            FillOpacity = "0.3";
            Stroke = "#FFFFFF";
            PathLength = 0;
            PolygonArea = 0;
        }

        public MitevexFieldPathProperties(OldMitevexFieldPathProperties oldProperties)
        {
            Fill = oldProperties.Fill;
            FillOpacity = oldProperties.FillOpacity;
            Stroke = oldProperties.Stroke;
            // The old shape had no length or area, so both start at 0.
            PathLength = 0;
            PolygonArea = 0;
        }

        public String Fill { get; set; }
        public String FillOpacity { get; set; }
        public String Stroke { get; set; }
        public double PathLength { get; set; }
        public double PolygonArea { get; set; }
    }

    public class MitevexFieldPathGeometry
    {
        public MitevexFieldPathGeometry()
        {
            Coordinates = new MitevexGeometryMultiLine();
        }

        /// <summary>
        /// Real-time migration from original data to new data
        /// </summary>
        public MitevexFieldPathGeometry(OldMitevexFieldPathGeometry oldGeometry)
        {
            // Old LineString, and any other old value apart from Polygon, maps to MultiLineString.
            Type = oldGeometry.Type == OldMitevexFieldPathGeometryType.Polygon ? MitevexFieldPathGeometryType.Polygon : MitevexFieldPathGeometryType.MultiLineString;
            // The collection initializer calls Add once, so the result holds exactly one line: the
            // old coordinate list itself.
            Coordinates = new MitevexGeometryMultiLine() { oldGeometry.Coordinates };
        }

        public MitevexFieldPathGeometryType Type { get; set; }
        public MitevexGeometryMultiLine Coordinates { get; set; }

        public bool IsSimilar(MitevexFieldPathGeometry compare)
        {
            // The count checks matter because Zip stops at the shorter sequence; without them, a
            // path would match any longer path that starts with it. Two empty geometries of the
            // same type count as similar.
            if (Type == compare.Type && Coordinates.Count == compare.Coordinates.Count)
            {
                for (int i = 0; i < Coordinates.Count; i++)
                {
                    if (Coordinates[i].Count != compare.Coordinates[i].Count)
                    {
                        return false;
                    }

                    // Zip pairs point i of one line with point i of the other. Example: if a
                    // single latitude differs by 0.000002, the result is false.
                    foreach (var point in Coordinates[i].Zip(compare.Coordinates[i], Tuple.Create))
                    {
                        if (Math.Abs(point.Item1.Latitude - point.Item2.Latitude) > 0.000001 ||
                            Math.Abs(point.Item1.Longitude - point.Item2.Longitude) > 0.000001)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Maintained for real-time conversion to new format.
    /// </summary>
    public class OldMitevexFieldPathFeatureData
    {
        /// <summary>
        /// Geometry is left null here, so a default old feature is neither a polyline nor a
        /// polygon.
        /// </summary>
        public OldMitevexFieldPathFeatureData()
        {
            Type = OldMitevexFieldPathFeatureDataType.Feature;
            Properties = new OldMitevexFieldPathProperties()
            {
                Fill = "#FFFFFF",
                FillOpacity = "0.3",
                Stroke = "#FFFFFF",
            };
        }

        public OldMitevexFieldPathFeatureDataType Type { get; set; }

        public OldMitevexFieldPathGeometry Geometry { get; set; }

        public OldMitevexFieldPathProperties Properties { get; set; }

        public bool IsPolyline()
        {
            // In the old shape, a polyline is a single LineString.
            return Geometry != null && Geometry.Type == OldMitevexFieldPathGeometryType.LineString;
        }

        public bool IsPolygon()
        {
            return Geometry != null && Geometry.Type == OldMitevexFieldPathGeometryType.Polygon;
        }

        public String ToJson()
        {
            // The old shape uses the same settings as the current shape, so enums and points
            // serialize the same way.
            return JsonConvert.SerializeObject(this, MitevexFieldPathFeatureData.GetJsonSettings());
        }

        public bool IsSimilar(OldMitevexFieldPathFeatureData compare)
        {
            return Type == compare.Type && Geometry.IsSimilar(compare.Geometry);
        }
    }

    public class OldMitevexFieldPathProperties
    {
        public String Fill { get; set; }
        public String FillOpacity { get; set; }
        public String Stroke { get; set; }
    }

    public class OldMitevexFieldPathGeometry
    {
        public OldMitevexFieldPathGeometry()
        {
            Coordinates = new MitevexGeometryLine();
        }

        /// <summary>
        /// Type currently must be Polygon or LineString
        /// </summary>
        public OldMitevexFieldPathGeometryType Type { get; set; }

        public MitevexGeometryLine Coordinates { get; set; }

        public bool IsSimilar(OldMitevexFieldPathGeometry compare)
        {
            // Equal counts are required before Zip, because Zip would otherwise compare only the
            // shorter prefix.
            if (Type == compare.Type && Coordinates.Count == compare.Coordinates.Count)
            {
                foreach (var point in Coordinates.Zip(compare.Coordinates, Tuple.Create))
                {
                    if (Math.Abs(point.Item1.Latitude - point.Item2.Latitude) > 0.000001 ||
                        Math.Abs(point.Item1.Longitude - point.Item2.Longitude) > 0.000001)
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }
    }
}
