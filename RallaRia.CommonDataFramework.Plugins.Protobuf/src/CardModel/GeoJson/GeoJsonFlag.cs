/*
 * Data-contract shape for a GeoJSON-style flag feature: a type string plus a FlagShape geometry,
 * each serialized as a data member.
 */
using System.Runtime.Serialization;
using RallaRia.CommonDataFramework.Plugins.ShapeFileIO;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson
{
    [DataContract]
    public class GeoJsonFlag
    {
        [DataMember]
        public string type { get; set; }

        [DataMember]
        public FlagShape geometry { get; set; }
    }
}
