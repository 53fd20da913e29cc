using System;
using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600ProtoEquipmentModel = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoEquipmentModel;
using GS4_4600ReferenceDataContext = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ReferenceDataContext;
using GS4_46ProductAllocation = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProductAllocation;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping equipment models from GS4_4600 to ObjectModel.</summary>
    public interface IEquipmentModelMapper
    {
        /// <summary>Maps GS4_4600 equipment model to ObjectModel equipment model.</summary>
        /// <param name="equipmentModel">The equipmentModel to map.</param>
        /// <param name="streamFactory">The factory which will create the stream.</param>
        /// <param name="referenceDataContext">The reference data context.</param>
        /// <param name="productAllocations1">Collection of product allocations to process.</param>
        /// <param name="sessionGuid">The context id to use.</param>
        /// <returns>ObjectModel equipment model.</returns>
        EquipmentModel Map(GS4_4600ProtoEquipmentModel equipmentModel, IStreamFactory streamFactory, GS4_4600ReferenceDataContext referenceDataContext, List<GS4_46ProductAllocation> productAllocations1, Guid sessionGuid);
    }
}
