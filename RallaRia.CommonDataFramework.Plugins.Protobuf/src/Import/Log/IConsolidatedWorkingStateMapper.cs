using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600ConsolidatedWorkingStateModel = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoConsolidatedWorkingState;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping consolidated working states from GS4_4600 to ObjectModel.</summary>
    public interface IConsolidatedWorkingStateMapper
    {
        /// <summary>Maps GS4_4600 working states to ObjectModel consolidated working states.</summary>
        /// <param name="workingStates">Collection of GS4_4600 working states to map.</param>
        /// <param name="streamFactory">The stream factory for creating data streams.</param>
        /// <returns>List of ObjectModel consolidated working states.</returns>
        List<ConsolidatedWorkingState> Map(IEnumerable<GS4_4600ConsolidatedWorkingStateModel> workingStates, IStreamFactory streamFactory);

        /// <summary>Maps GS4_4600 working states to ObjectModel consolidated working states for files without ranks.</summary>
        /// <param name="workingStates">Collection of GS4_4600 working states to map.</param>
        /// <param name="streamFactory">The stream factory for creating data streams.</param>
        /// <returns>List of ObjectModel consolidated working states.</returns>
        List<ConsolidatedWorkingState> MapForNoRank(IEnumerable<GS4_4600ConsolidatedWorkingStateModel> workingStates, IStreamFactory streamFactory);
    }
}
