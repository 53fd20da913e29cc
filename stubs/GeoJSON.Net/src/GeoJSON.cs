// Stand-in for the GeoJSON.Net library: the GeoJSON object types, features and feature collections,
// and the polygon geometries, written as GeoJSON (RFC 7946) by Newtonsoft.Json. Only the members
// that the callers use.
using System.Collections.Generic;
using GeoJSON.Net.Geometry;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GeoJSON.Net
{
    public enum GeoJSONObjectType
    {
        Polygon,
        MultiPolygon,
        Feature,
        FeatureCollection
    }

    public abstract class GeoJSONObject
    {
        [JsonProperty("type", Order = -2)]
        [JsonConverter(typeof(StringEnumConverter))]
        public abstract GeoJSONObjectType Type { get; }
    }
}

namespace GeoJSON.Net.Geometry
{
    public interface IGeometryObject
    {
        GeoJSONObjectType Type { get; }
    }

    /// <summary>A polygon: its rings (outer first) of [longitude, latitude] positions.</summary>
    public class Polygon : GeoJSONObject, IGeometryObject
    {
        /// <summary>
        /// Rings are taken as given here; GeoJSON.Net's Polygon rejects a ring that is not closed
        /// or has fewer than four positions.
        /// </summary>
        public Polygon(IEnumerable<IEnumerable<double[]>> rings)
        {
            Coordinates = new List<List<double[]>>();
            foreach (IEnumerable<double[]> ring in rings)
                Coordinates.Add(new List<double[]>(ring));
        }

        public override GeoJSONObjectType Type { get { return GeoJSONObjectType.Polygon; } }

        [JsonProperty("coordinates")]
        public List<List<double[]>> Coordinates { get; private set; }
    }

    public class MultiPolygon : GeoJSONObject, IGeometryObject
    {
        public MultiPolygon(IEnumerable<Polygon> polygons)
        {
            Polygons = new List<Polygon>(polygons);
        }

        public override GeoJSONObjectType Type { get { return GeoJSONObjectType.MultiPolygon; } }

        [JsonIgnore]
        public List<Polygon> Polygons { get; private set; }

        [JsonProperty("coordinates")]
        public List<List<List<double[]>>> Coordinates
        {
            get { return Polygons.ConvertAll(p => p.Coordinates); }
        }
    }
}

namespace GeoJSON.Net.Feature
{
    public class Feature : GeoJSONObject
    {
        public Feature(IGeometryObject geometry, IDictionary<string, object> properties = null)
        {
            Geometry = geometry;
            Properties = properties ?? new Dictionary<string, object>();
        }

        public override GeoJSONObjectType Type { get { return GeoJSONObjectType.Feature; } }

        [JsonProperty("geometry")]
        public IGeometryObject Geometry { get; private set; }

        [JsonProperty("properties")]
        public IDictionary<string, object> Properties { get; private set; }
    }

    public class FeatureCollection : GeoJSONObject
    {
        public FeatureCollection()
        {
            Features = new List<Feature>();
        }

        public override GeoJSONObjectType Type { get { return GeoJSONObjectType.FeatureCollection; } }

        [JsonProperty("features")]
        public List<Feature> Features { get; private set; }
    }
}
