using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson
{
    /// <summary>
    /// A boundary file (Gen4/Boundary&lt;Id&gt;.gjson): a GeoJSON feature collection whose features
    /// are the boundary's rings, its passable or impassable areas and its headlands.
    /// </summary>
    [DataContract]
    public class GeoJsonBoundary
    {
        [DataMember] public string type { get; set; }
        [DataMember] public List<Feature> features { get; set; }
    }

    [DataContract]
    public class Feature
    {
        [DataMember] public int id { get; set; }
        [DataMember] public string type { get; set; }
        [DataMember] public FeatureGeometry geometry { get; set; }
        [DataMember] public FeatureProperties properties { get; set; }
        [DataMember] public bool IsHeadLand { get; set; }
        [DataMember] public bool IsDrivenHeadLand { get; set; }
        [DataMember] public bool IsExterior { get; set; }
    }

    /// <summary>A GeoJSON polygon: rings of [longitude, latitude] positions, the outer ring first.</summary>
    [DataContract]
    public class FeatureGeometry
    {
        [DataMember] public string type { get; set; }
        [DataMember] public List<List<List<double>>> coordinates { get; set; }
    }

    [DataContract]
    public class FeatureProperties
    {
        [DataMember] public string name { get; set; }
        [DataMember] public bool ispassable { get; set; }
        [DataMember] public string offsetid { get; set; }
        [DataMember] public string signaltype { get; set; }
    }

    /// <summary>
    /// One ring (or headland) of a boundary as it is written to the boundary file: its feature id,
    /// what kind of ring it is and the attributes its properties carry.
    /// </summary>
    public class BoundaryFeature
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public bool IsPassable { get; set; }
        public string OffsetId { get; set; }
        public bool IsExterior { get; set; }
        public bool IsHeadLand { get; set; }
        public bool IsDrivenHeadLand { get; set; }
    }

    /// <summary>A guidance curve feature of an AB-curve file.</summary>
    [DataContract]
    public class ABCurveFeature
    {
        [DataMember] public string id { get; set; }
        [DataMember] public string type { get; set; }
        [DataMember] public FeatureProperties properties { get; set; }
    }
}
