using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600Frame = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoFrame;
using GS4_4600ProductAllocation = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProductAllocation;
using GS4_4600ReferenceDataContext = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ReferenceDataContext;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping frames from GS4_4600 to ObjectModel.</summary>
    public interface IFrameMapper
    {
        /// <summary>Maps GS4_4600 frames to ObjectModel frames.</summary>
        /// <param name="frames">Collection of GS4_4600 frames to map.</param>
        /// <param name="streamFactory">The factory which will create the stream.</param>
        /// <param name="referenceDataContext">The reference data context.</param>
        /// <param name="productAllocations">Collection of product allocations to process.</param>
        /// <param name="sessionGuid">The context id to use.</param>
        /// <returns>List of ObjectModel frames.</returns>
        List<Frame> Map(IEnumerable<GS4_4600Frame> frames, IStreamFactory streamFactory, GS4_4600ReferenceDataContext referenceDataContext, List<GS4_4600ProductAllocation> productAllocations, System.Guid sessionGuid);
    }
}
