/*
 * Import-direction contract that builds a list of framework headland groups from two inputs taken
 * together: a GeoJSON boundary and a list of card-model headland offsets.
 */
using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers
{
    public interface IHeadlandGroupMapper
    {
        List<HeadlandGroup> Map(GeoJsonBoundary geoJsonBoundary, List<HeadlandOffset> headlandOffsets);
    }
}
