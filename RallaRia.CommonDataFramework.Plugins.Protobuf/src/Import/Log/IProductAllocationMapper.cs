using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600ProductAllocation = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProductAllocation;
using GS4_4600ReferenceDataContext = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ReferenceDataContext;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping product allocations from GS4_4600 to ObjectModel.</summary>
    public interface IProductAllocationMapper
    {
        /// <summary>Maps GS4_4600 product allocations to ObjectModel product allocations.</summary>
        /// <param name="productAllocations">List of GS4_4600 product allocations to map.</param>
        /// <param name="referenceDataContext">The reference data context.</param>
        /// <param name="workingFunctions">List of working functions to reference.</param>
        /// <param name="importSettings">The import settings.</param>
        /// <returns>List of ObjectModel product allocations.</returns>
        List<ProductAllocation> Map(List<GS4_4600ProductAllocation> productAllocations, GS4_4600ReferenceDataContext referenceDataContext, List<WorkingFunction> workingFunctions, ImportSettings importSettings);
    }
}
