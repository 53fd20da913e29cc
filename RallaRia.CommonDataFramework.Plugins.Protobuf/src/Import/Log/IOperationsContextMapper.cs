using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600OperationsContext = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.OperationsContext;
using GS4_4600ReferenceDataContext = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ReferenceDataContext;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping operations contexts from GS4_4600 to ObjectModel.</summary>
    public interface IOperationsContextMapper
    {
        /// <summary>Maps a GS4_4600 operations context to an ObjectModel operations context.</summary>
        /// <param name="operationsContext">The GS4_4600 operations context to map.</param>
        /// <param name="referenceDataContext">The reference data context.</param>
        /// <param name="workingFunctions">List of working functions to reference.</param>
        /// <param name="importSettings">The import settings.</param>
        /// <returns>ObjectModel operations context.</returns>
        OperationsContext Map(GS4_4600OperationsContext operationsContext, GS4_4600ReferenceDataContext referenceDataContext, List<WorkingFunction> workingFunctions, ImportSettings importSettings);
    }
}
