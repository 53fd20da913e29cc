using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600CropInputIDMapEntry = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.CropInputIDMapEntry;
using GS4_4600ProtoPropertyData = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoPropertyData;
using GS4_4600ProtoWorkingData = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoWorkingData;
using GS4_4600ReferenceDataContext = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ReferenceDataContext;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping working data from GS4_4600 to ObjectModel.</summary>
    public interface IWorkingDataMapper
    {
        /// <summary>Maps GS4_4600 working data to ObjectModel working data.</summary>
        /// <param name="workingData">Collection of GS4_4600 working data items to map.</param>
        /// <param name="streamFactory">The stream factory for creating data streams.</param>
        /// <param name="referenceDataContext">The reference data context.</param>
        /// <param name="cropInputIdMapEntries">Collection of crop input ID mapping entries.</param>
        /// <param name="propertyData">Collection of GS4_4600 property data.</param>
        /// <returns>List of ObjectModel working data items.</returns>
        List<WorkingData> Map(IEnumerable<GS4_4600ProtoWorkingData> workingData, IStreamFactory streamFactory, GS4_4600ReferenceDataContext referenceDataContext, List<GS4_4600CropInputIDMapEntry> cropInputIdMapEntries, List<GS4_4600ProtoPropertyData> propertyData);
    }
}
