/*
 * Import-direction contract that reads a GeoJSON boundary and produces a list of the framework's
 * boundary attributes.
 */
using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers
{
    public interface IBoundaryAttributeMapper
    {
        List<BoundaryAttribute> Map(GeoJsonBoundary geoJsonBoundary);
    }
}
