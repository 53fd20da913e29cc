using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600ProtoWorkingFunction = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoWorkingFunction;
using GS4_4600ProductAllocation = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProductAllocation;
using GS4_4600ReferenceDataContext = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ReferenceDataContext;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping working functions from GS4_4600 to ObjectModel.</summary>
    public interface IWorkingFunctionMapper
    {
        /// <summary>Maps GS4_4600 working functions to ObjectModel working functions.</summary>
        /// <param name="workingFunctions">Collection of GS4_4600 working functions to map.</param>
        /// <param name="streamFactory">The factory which will create the stream.</param>
        /// <param name="referenceDataContext">The reference data context.</param>
        /// <param name="productAllocations">Collection of product allocations to process.</param>
        /// <returns>List of ObjectModel working functions.</returns>
        List<WorkingFunction> Map(IEnumerable<GS4_4600ProtoWorkingFunction> workingFunctions, IStreamFactory streamFactory, GS4_4600ReferenceDataContext referenceDataContext, List<GS4_4600ProductAllocation> productAllocations, uint? gpsId);
    }
}
